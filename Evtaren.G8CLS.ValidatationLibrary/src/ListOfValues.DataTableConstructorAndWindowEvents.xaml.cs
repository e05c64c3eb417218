/*
 * Shows a list-of-values picker for a GsTextBox, built from a DataTable that is passed in or
 * fetched through SearchLOV(""). The constructor branches on the row count. With more than one row
 * it binds the list so the user can pick. With exactly one row it writes that row into the text
 * box and related grid or description fields, then closes the window before it is shown. With no
 * rows it shows a no-records message and closes. The Loaded handler sizes the window and seeds the
 * find box, and the Closed handler clears the shared fields and returns focus to the text box.
 */
using Microsoft.Win32;
using Evtaren.G8CLS.ClientLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class ListOfValues : Window
    {
        public ListOfValues(GsTextBox objTextBox, DataTable objDataTableToSearch,
            string stringColumnID, string stringColumnName, string[] stringLocColumnNames)
        {
            // Holds the caption text while it is built; the finally block resets it to null.
            string stringWindowName = null;
            try
            {
                InitializeComponent();

                stringLocationColumns = stringLocColumnNames;
                stringID = stringColumnID;
                stringName = stringColumnName;
                this.objGsTextBox = objTextBox;
                // Spaces are removed, so a field source "Item Code" gives "ItemCode". This value
                // is later used as the table key in CommonFunctions.objDatasetLOV.
                stringTitle = objTextBox.GsFieldSource.ToString().Replace(" ", "");
                // Colons are stripped from the field name, so "Customer:" becomes "Customer". When
                // there is no field name, the field source text is used unchanged.
                stringWindowName = objTextBox.GsFieldName != null ? objTextBox.GsFieldName.Replace(":","") : objTextBox.GsFieldSource.ToString();
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    string stringPageName = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                    if (stringPageName.EndsWith("R1V1"))
                    {
                        stringPageName = stringPageName.Replace("R1V1", "");
                    }
                    else
                    {
                        stringPageName = stringPageName.Replace(CommonFunctions.stringApplicationName.Replace("G8CLS", ""), "");
                    }
                    // Removes the upper-cased page tag plus one space from the caption. With tag
                    // "Orders", "ORDERS CUSTOMER" becomes "CUSTOMER"; the match is case-sensitive.
                    stringWindowName = stringWindowName.Replace(CommonFunctions.objPageCurrent.Tag.ToString().ToUpper() + " ", "");
                }
                // This title may be replaced below by localized text when the list is shown.
                this.Title = CommonFunctions.ChangeInitCaps(stringWindowName);
                // With no table supplied, the window queries its own data using an empty search
                // string.
                if (objDataTableToSearch == null)
                {
                    objDataTableToSearch = SearchLOV("");
                }
                if (objDataTableToSearch != null)
                {
                    objDataTableToFind = objDataTableToSearch;
                    this.objDataTable = objDataTableToSearch;
                    // More than one row: the list is displayed for selection and the window stays
                    // open.
                    if (this.objDataTable != null && this.objDataTable.Rows.Count > 1)
                    {
                        AddGridviewColumn(objDataTableToSearch);
                        if (CommonFunctions.objDatasetLocalization != null)
                        {
                            // Binds the layout to the localization table named by the current page
                            // tag, so that table must exist whenever the localization dataset is
                            // set.
                            LayoutRoot.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);
                            if (CommonFunctions.objTextBoxCurrent != null
                                && CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains(CommonFunctions.objTextBoxCurrent.Name))
                            {
                                // The localized caption comes from row 0, in the column named
                                // after the current text box.
                                Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0][CommonFunctions.objTextBoxCurrent.Name].ToString();
                            }
                        }
                        // If any row has a non-null ref3, rows sort by ref3 and then ID. Otherwise
                        // they sort by ID ascending, except a table named UserWarehouses, which
                        // keeps its source order.
                        if (this.objDataTable.Columns.Contains("ref3") && this.objDataTable.Select("ref3 is not null").Length > 0)
                        {
                            objDataTable.DefaultView.Sort = "ref3, ID";
                        }
                        else if (this.objDataTable.Columns.Contains("ID") && this.objDataTable.TableName != "UserWarehouses")
                        {
                            objDataTable.DefaultView.Sort = "ID ASC";
                        }
                        listviewHelp.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(this.objDataTable);
                        // Preselects the first row so a selection exists before the Loaded handler
                        // runs.
                        listviewHelp.SelectedIndex = 0;
                        // Only this branch sets boolClose to true; the single-row and empty
                        // branches set it to false before closing.
                        boolClose = true;
                    }
                    else if (this.objDataTable != null && this.objDataTable.Rows.Count == 1)
                    {
                        // A single row whose VALID_STATUS is "Y" only raises the warning. Nothing
                        // is assigned or validated, but the window still closes below.
                        if (objDataTable.Columns.Contains("VALID_STATUS") 
                            && objDataTable.Rows[0]["VALID_STATUS"].ToString() == "Y")
                        {
                                MessageBox.Show("Valid till date Expired", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                        else if (objGsTextBox.GsDBConnection == true)
                        {
                            // With no ID or name column given, the first cell of the row becomes
                            // the text box value. It is then copied into the selected grid row, in
                            // the column named by the text box Tag, only if the two differ.
                            if (stringID == null && stringName == null)
                            {
                                objGsTextBox.Text = this.objDataTable.Rows[0][0].ToString(); ;
                                if (CommonFunctions.objDataGridCurrent != null)
                                {
                                   if (CommonFunctions.objDataGridCurrent.SelectedItem != null)
                                    { 
                                        if(((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()].ToString() != objGsTextBox.Text.Trim())
                                        {
                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()] = objGsTextBox.Text.Trim();
                                        }
                                    }
                                }
                                // A description is copied only if the table has more than one
                                // column, no row delegate is attached, and a grid row is selected.
                                // NAME is preferred over DESCRIPTION; the check runs on the cached
                                // LOV table keyed by stringTitle, but the value is read from
                                // objDataTable.
                                if (this.objDataTable.Columns.Count > 1 && this.delPassDataRow == null
                                    && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null)
                                {
                                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME")
                                        && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" && objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["NAME"].ToString();
                                    }
                                    else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION")
                                        && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" && objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                    }
                                }
                            }
                            else
                            {
                                // When ID or name columns are given, the current text is recorded
                                // as both the validation value and the lost-focus value.
                                CommonFunctions.stringValidation = objGsTextBox.Text;
                                CommonFunctions.stringLostFocusValue = objGsTextBox.Text;
                            }
                            
                            // Both helpers receive the same single row: the first with the ID and
                            // name columns, the second with the text box Tag.
                            CommonFunctions.AssignRowValues(objDataTable, objDataTable.Rows[0], stringID, stringName);
                            GSValidatation.PickRowValues(objDataTable, objDataTable.Rows[0], objGsTextBox.Tag.ToString());
                            this.objGsTextBox.GsValidated = true;
                            // Focus moves to the next control so entry continues without the
                            // picker appearing.
                            this.objGsTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        }
                        else 
                        {
                            // Without a database connection, the description is written straight
                            // into GsDescription, preferring NAME over DESCRIPTION, under the same
                            // column-count and delegate conditions.
                            if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Count > 1 && this.delPassDataRow == null)
                            {
                                if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME"))
                                {
                                    objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                }
                                else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION"))
                                {
                                    objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                }
                            }
                            this.objGsTextBox.GsValidated = true;
                            this.objGsTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                            // Flags that a control value changed; this is set only in the
                            // non-database single-row path.
                            GsControlUpdated.boolUpdate = true;
                        }
                        boolClose = false;
                        // Closing inside the constructor means the window is never shown for
                        // single-row results.
                        this.Close();
                    }
                    else
                    {
                        // Zero rows: after the message the window closes without changing the text
                        // box.
                        CommonFunctions.ShowWindowMessage(MessageWindowTypes.NoRecords);
                        boolClose = false;
                        this.Close();

                    }
                }
                
                // Runs after every branch, including those that already closed the window.
                objFrameworkElementCurrent = CommonFunctions.objFrameworkElementFocus;
            }
            catch (Exception exception)
            {
                // Exceptions are reported and swallowed, so the caller receives a window object
                // even if setup failed partway.
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                stringWindowName = null;
            }
        }

        private void WndHelp_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                double doubleTop;
                // On NT 5 systems the full maximized height is used; on others 10 is subtracted,
                // so 1040 becomes 1030.
                if (Environment.OSVersion.VersionString.Contains("Microsoft Windows NT 5"))
                {
                    doubleTop = SystemParameters.MaximizedPrimaryScreenHeight;
                }
                else
                {
                    doubleTop = SystemParameters.MaximizedPrimaryScreenHeight - 10;
                }
                if (enumSize == wndsize.Large)
                {
                    wndHelpWindow1.Width = 1000;
                    wndHelpWindow1.Height = 450;
                    // Vertically centred: with an available height of 1030 and a window height of
                    // 450, Top = (1030 − 450) / 2 = 290.
                    wndHelpWindow1.Top = (doubleTop - wndHelpWindow1.Height) / 2;
                    // Horizontally centred: a screen width of 1920 gives Left = (1920 − 1000) / 2
                    // = 460.
                    wndHelpWindow1.Left = (SystemParameters.MaximizedPrimaryScreenWidth - wndHelpWindow1.Width) / 2;
                }
                else if (enumSize == wndsize.Medium)
                {
                    // Medium changes only the width; the height keeps its markup value and is
                    // still used for centring.
                    wndHelpWindow1.Width = 700;
                    wndHelpWindow1.Top = (doubleTop - wndHelpWindow1.Height) / 2;
                    wndHelpWindow1.Left = (SystemParameters.MaximizedPrimaryScreenWidth - wndHelpWindow1.Width) / 2;
                }
                if (CommonFunctions.stringFontName != null)
                {

                    // Applies the application-wide font only when a font name is configured.
                    this.FontFamily = new FontFamily(CommonFunctions.stringFontName);
                    this.FontSize = CommonFunctions.doubleFontSize;
                }
                // Runs the selection handler once for the preselected row, passing null for sender
                // and args, so that handler must tolerate nulls.
                Listview_SelectionChanged(null, null);
                // PackingBoxes opens with an empty find box.
                if (objDataTableToFind != null && objDataTableToFind.TableName != null && objDataTableToFind.TableName.Length > 0 && objDataTableToFind.TableName.ToString() == "PackingBoxes")
                {
                    txtFind.Text = "";
                    txtFind.Focus();
                }
                else
                {
                    // Other tables open with "%%" and the caret placed between the two percent
                    // signs (Length − 1 = 1), so typed text lands inside the wildcards.
                    txtFind.Text = "%%";
                    txtFind.Focus();
                    txtFind.CaretIndex = txtFind.Text.Length - 1;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Shows the wait cursor while the F7 settings action runs; any other key just
                // toggles the cursor back.
                this.Cursor = System.Windows.Input.Cursors.Wait;
                if (e.Key == Key.F7)
                {
                    UserSettings();
                }
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        private void WndHelpWindow1_Closed(object sender, EventArgs e)
        {
            try
            {
                // Releases the selected row, search strings, title and table so they are not held
                // after the window closes.
                objDatarowSelected = null;
                stringSearch = null;
                stringExpression = null;
                stringTitle = null;
                stringColumn = null;
                objDataTable = null;
                stringExpressionFilter = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                // Runs in finally, so focus returns to the originating text box even if clearing
                // the fields throws.
                objGsTextBox.Focus();
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

    }
}
