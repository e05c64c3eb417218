/*
 * Handles a double-click on the list-of-values list, or a direct call with null arguments. It
 * checks the selected DataRowView row against page-specific rules. It then copies the row's values
 * to the text box that opened the window, or passes the row to the delPassDataRow delegate, and
 * closes the window. Pages are told apart by prefixes of CommonFunctions.objPageCurrent.Tag, and
 * fields by the text box's Tag and GsFieldSource. A rejected pick shows a message and returns with
 * the window still open. Three parallel paths cover FOP, FWM and FBL pages, a group of four key
 * tags, and every other case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evtaren.UserControls;
using System.Windows.Markup;
using System.Data;
using System.Windows.Resources;
using Microsoft.Win32;
using Evtaren.G8CLS.ClientLibrary;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for ListOfValues.xaml
    /// </summary>
    public partial class ListOfValues : Window
    {
        /// <summary>
        /// Reads the window's fields listviewHelp, objGsTextBox, delPassDataRow, objDataTableToFind
        /// and stringName, along with static state on CommonFunctions and GSValidatation. The
        /// current page, current grid, dataset to save and remembered values found there decide
        /// which checks and which assignment route apply. Where any of them is null, the
        /// dereferences throw and the handlers at the end report the exception.
        /// </summary>
        private void LstvHelp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Key of the chosen row, taken from the first of ID, EXT_SYS_REF_NO or BL_NO that
            // exists; BL_NO counts only on FWM0331 pages. It stays null otherwise. It is compared
            // with CommonFunctions.stringRemoveChildValue and with the box's current text to tell
            // whether the key changed.
            string stringID = null;
            // Holds the answer to the FBL0304 replace question in the general path.
            MessageBoxResult msgbxResult;
            // Becomes true only when the user declines that question; it then skips the
            // assignment, while the window still closes.
            bool boolPagCur = false;
            try
            {
                // Without a selected item nothing happens and the window stays open. Every later
                // cast of listviewHelp.SelectedItem to DataRowView depends on this check and on
                // the list being bound to DataRowView items.
                if (listviewHelp.SelectedItem != null)
                {
                    // CheckDoubleClick filters the mouse event. A call with a null sender or null
                    // event arguments skips that filter, so code can call this handler directly
                    // with nulls and run the same selection without a real double-click.
                    if (((CommonFunctions.CheckDoubleClick(e)) || (sender == null) || (e == null)))
                    {
                        // Rows from a source that has a VALID_STATUS column are refused when that
                        // column holds "Y". A warning is shown and the method returns before
                        // Close, so the user can pick another row.
                        if ((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("VALID_STATUS")) && ((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["VALID_STATUS"]).ToString() == "Y"))
                        {
                            MessageBox.Show("Valid till date Expired", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        // Duplicate guard for SERVICES rows picked into datagridLevel3 on pages
                        // tagged FCL0213R1V14. It runs only when the dataset to save already holds
                        // rows in table t3. It expects table t3 to exist once the dataset has any
                        // table, because the t3 row count is read through the name indexer without
                        // a Contains check.
                        if (((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.TableName.ToString()).ToUpper() == "SERVICES") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0213R1V14") && CommonFunctions.objDataGridCurrent.Name.ToString() == "datagridLevel3" && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0)
                        {
                            // Looks for a t3 row whose BEI_ID matches the row selected in
                            // datagridLevel2 and whose BESER_ID matches the picked service's ID.
                            // Each value has its single quotes doubled so it stays one literal
                            // inside the DataTable.Select filter; for example, an ID of A'B
                            // becomes 'A''B' in the expression.
                            DataRow[] objDataRowBEIValues = CommonFunctions.objDatasetTosave.Tables["t3"].Select("BEI_ID = '" + ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView)["BEI_ID"].ToString().Replace("'", "''") + "' AND BESER_ID = '" + ((DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString().Replace("'", "''") + "'");
                            // Any match means this service is already attached for the same
                            // datagridLevel2 row.
                            if (objDataRowBEIValues.Length > 0)
                            {
                                // The message is shown and the early return keeps the list open
                                // for another choice; nothing in the text box or dataset changes.
                                CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00768", "This service is already choosen. Please select other service.");
                                return;
                            }
                        }
                        // Same duplicate guard for FSL0116 pages editing datagridLevel1, this time
                        // against table t1 and only by BESER_ID. A service can therefore appear
                        // only once in t1, whatever its other columns hold.
                        if (((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.TableName.ToString()).ToUpper() == "SERVICES") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0116") && CommonFunctions.objDataGridCurrent.Name.ToString() == "datagridLevel1" && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                        {
                            DataRow[] objDataRowBEIValues = CommonFunctions.objDatasetTosave.Tables["t1"].Select("BESER_ID = '" + ((DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString().Replace("'", "''") + "'");
                            // A match blocks the pick and keeps the window open, exactly as in the
                            // guard above.
                            if (objDataRowBEIValues.Length > 0)
                            {

                                CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00768", "This service is already choosen. Please select other service.");
                                return;
                            }
                        }
                        // For SERVICES rows, the third duplicate guard covers the listed FSL0104
                        // variants and the FSL0117 and FSL0111 pages. It applies when editing
                        // datagridLevel2 and checks BESER_ID in table t2.
                        if (((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.TableName.ToString()).ToUpper() == "SERVICES"))
                        {
                            if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0104R1V14") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0104R1V23") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0104R1V22") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0117") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0111")) && CommonFunctions.objDataGridCurrent.Name.ToString() == "datagridLevel2" && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                            {
                                DataRow[] objDataRowBEIValues = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BESER_ID = '" + ((DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString().Replace("'", "''") + "'");
                                // A service already present in t2 is refused with the same message
                                // id as the other two guards.
                                if (objDataRowBEIValues.Length > 0)
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00768", "This service is already choosen. Please select other service.");
                                    return;
                                }
                            }
                        }
                        // Currency guard that applies only when the application name starts with
                        // G8CLSR1V21. The list source objDataTableToFind must be named PONumbers
                        // or GRNPONos, and the page must be tagged FOP0103 or FOP0133.
                        if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21"))
                        {
                            if (objDataTableToFind.TableName.ToString() == "PONumbers" || objDataTableToFind.TableName.ToString() == "GRNPONos")
                            {
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0133"))
                                {
                                    // Requires rows already in both t1 and t2, and a BECUR_ID
                                    // column on both the current grid row and the picked row. If
                                    // the two BECUR_ID values differ as strings, the pick is
                                    // refused with SYS_MSG_CLS_00877. With t1 or t2 still empty,
                                    // no comparison is made and any order can be picked.
                                    if (CommonFunctions.objDataGridCurrent.Name.ToString() == "datagridLevel1" && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0 && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUR_ID") && ((DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("BECUR_ID") && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["BECUR_ID"].ToString() != ((DataRowView)(listviewHelp.SelectedItem)).Row["BECUR_ID"].ToString())
                                    {
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00877", "GRN With multiple currency is not allowed.please create separate GRN for This PO.");
                                        return;
                                    }
                                }
                            }
                        }
                        // Chooses the key for stringID in a fixed order: ID wins over
                        // EXT_SYS_REF_NO, which wins over BL_NO. A row with both ID and
                        // EXT_SYS_REF_NO therefore yields the ID value.
                        if (((DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("ID"))
                        {
                            stringID = ((DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                        }
                        else if (((DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("EXT_SYS_REF_NO"))
                        {
                            // Used only when the row has no ID column.
                            stringID = ((DataRowView)(listviewHelp.SelectedItem)).Row["EXT_SYS_REF_NO"].ToString();
                        }
                        else if( ((DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("BL_NO") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0331"))
                        {
                            // BL_NO is used only on FWM0331 pages. Elsewhere, a row with neither
                            // earlier column leaves stringID null.
                            stringID = ((DataRowView)(listviewHelp.SelectedItem)).Row["BL_NO"].ToString();
                        }
                        else if (GSValidatation.stringFilterCondition != null && GSValidatation.stringFilterCondition.Length > 0 && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0305"))
                        {
                            // On FWM0305 pages, when a filter condition is already set and no key
                            // column matched, the shared GSValidatation.stringFilterCondition is
                            // replaced by the row's STRG_CONTRACT_ID. stringID stays null in this
                            // case.
                            GSValidatation.stringFilterCondition = ((DataRowView)(listviewHelp.SelectedItem)).Row["STRG_CONTRACT_ID"].ToString();
                        }
                        // First main path: FOP, FWM and FBL pages, except those tagged FBL0202,
                        // which continue to the later paths. Every way through this block ends in
                        // a return, either the declined confirmation or Close and return at its
                        // bottom. Pages handled here therefore never reach the two later paths.
                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL"))
                        {
                            if (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202"))
                            {
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL"))
                                {
                                    // The child-removal route needs a current grid. Without one,
                                    // control falls to the plain assignment at the end of this
                                    // path.
                                    if (CommonFunctions.objDataGridCurrent != null)
                                    {
                                        // That route is limited to grids whose name starts with
                                        // datagridLevel1 and excludes the listed FOP job pages. It
                                        // also needs a non-empty value already in the text box, so
                                        // a first pick into an empty box skips it.
                                        if (CommonFunctions.objDataGridCurrent.Name.StartsWith("datagridLevel1") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") && ((TextBox)objGsTextBox).Text.Length > 0)
                                        {
                                            // Only these key fields qualify: BECUS_ID, BEPDTT_ID,
                                            // BECTY_ID, BECTYL_ID, BEDC_ID, TO_BEDC_ID and
                                            // BESUP_ID, plus BL_NO on FWM0331 pages.
                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECUS_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BEPDTT_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECTY_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECTYL_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BEDC_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "TO_BEDC_ID" || ((((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "BELOC_ID_1") && (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "BEDC_ID_1") && (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BL_NO") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0331")) || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BESUP_ID")
                                            {
                                                if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "SCHEDULE_SESSION" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "IN_WO_ID")
                                                {
                                                    if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "TYPE_OF_TRANSPORT" || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V14"))
                                                    {
                                                        // The route is also skipped when
                                                        // CommonFunctions.ShowSingleWindow returns true for
                                                        // "wndProductSelectionWindow". That call sits last
                                                        // in the condition, so it runs only after every tag
                                                        // test before it has passed.
                                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "REFERENCE_4" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "BESP_ID" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "BESP_ID_2" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "BESP_ID_1" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "SERP_ID" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "REQUESTOR_ID" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "PROCESS_STATUS" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "BELCAT_ID_1" && !CommonFunctions.ShowSingleWindow("wndProductSelectionWindow"))
                                                        {

                                                            if (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || ((((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "REFERENCE_7")))
                                                            {
                                                                // Child rows are cleared only when a value was
                                                                // remembered in
                                                                // CommonFunctions.stringRemoveChildValue and the new
                                                                // key differs from it. Picking the same key again
                                                                // goes straight to the assignment at BreakFirstPage.
                                                                if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.stringRemoveChildValue != null && stringID != CommonFunctions.stringRemoveChildValue)
                                                                {
                                                                    // Asks SYS_MSG_00146 when the grid's selected item
                                                                    // is not a DataRowView, or when CheckChildRows
                                                                    // reports children for its row. Any answer other
                                                                    // than Yes returns with the window open and nothing
                                                                    // changed. A DataRowView row for which
                                                                    // CheckChildRows is false goes on without a prompt,
                                                                    // because the prompt call is short-circuited.
                                                                    if (((!((CommonFunctions.objDataGridCurrent.SelectedItem) is DataRowView)) || (CommonFunctions.CheckChildRows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row))) && CommonFunctions.ShowConfirmMessage("SYS_MSG_00146") != MessageBoxResult.Yes)
                                                                        return;
                                                                    // Chooses how children are removed, by text box Tag
                                                                    // and page prefix. The two string arrays passed to
                                                                    // RemoveChild1Rows, under parent table t1, are
                                                                    // paired by position: each table name goes with the
                                                                    // entry at the same index in the second array.
                                                                    if (CommonFunctions.stringRemoveChildValue != null && stringID != CommonFunctions.stringRemoveChildValue)
                                                                    {
                                                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "TO_BEDC_ID")
                                                                        {
                                                                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333"))
                                                                            {
                                                                                // TO_BEDC_ID on FWM0301 or FWM0333 pages clears t2
                                                                                // through Child0 for the current grid row.
                                                                                GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t2" }, new string[] { "Child0" });
                                                                                // With the remembered value cleared, the test above
                                                                                // fails for later picks until something sets it
                                                                                // again, so no further removal or prompt happens.
                                                                                CommonFunctions.stringRemoveChildValue = null;
                                                                                CommonFunctions.stringRemoveChildValue = null;
                                                                                // Jumps past the remaining branches. Without it,
                                                                                // this tag would fall into the else branch below and
                                                                                // also reach CommonFunctions.RemoveChildRows for the
                                                                                // same row.
                                                                                goto BreakFirstPage;
                                                                            }
                                                                        }
                                                                        // BECUS_ID on any FWM03 page clears only t2 through
                                                                        // Child0.
                                                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECUS_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM03"))
                                                                        {
                                                                            GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t2" }, new string[] { "Child0" });
                                                                            CommonFunctions.stringRemoveChildValue = null;
                                                                            CommonFunctions.stringRemoveChildValue = null;
                                                                        }
                                                                        else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECUS_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL02"))
                                                                        {
                                                                            // Same single-table clear for BECUS_ID on FBL02
                                                                            // pages.
                                                                            GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t2" }, new string[] { "Child0" });
                                                                            CommonFunctions.stringRemoveChildValue = null;
                                                                            CommonFunctions.stringRemoveChildValue = null;
                                                                        }
                                                                        else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BESUP_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL05"))
                                                                        {
                                                                            // BESUP_ID on FBL05 pages also clears only t2.
                                                                            GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t2" }, new string[] { "Child0" });
                                                                            CommonFunctions.stringRemoveChildValue = null;
                                                                            CommonFunctions.stringRemoveChildValue = null;
                                                                        }
                                                                        else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "TERMINAL_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103"))
                                                                        {
                                                                            // TERMINAL_ID on FOP0103 pages clears t2 and t3,
                                                                            // paired with Child0 and Child1.
                                                                            GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t2", "t3" }, new string[] { "Child0", "Child1" });
                                                                            CommonFunctions.stringRemoveChildValue = null;
                                                                            CommonFunctions.stringRemoveChildValue = null;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECUS_ID")
                                                                            {
                                                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM06"))
                                                                                {
                                                                                    // BECUS_ID on FOP0201 or FWM06 pages clears three
                                                                                    // tables; t4 is paired with Child1/GrandChild1.
                                                                                    GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t2", "t3", "t4" }, new string[] { "Child0", "Child1", "Child1/GrandChild1" });
                                                                                    CommonFunctions.stringRemoveChildValue = null;
                                                                                    CommonFunctions.stringRemoveChildValue = null;
                                                                                    // FOP0201 also starts with FOP0, so without this
                                                                                    // jump the seven-table clear below would run again
                                                                                    // for the same pick.
                                                                                    goto BreakFirstPage;
                                                                                }
                                                                            }
                                                                            // BECUS_ID on any other FOP0 page clears t2 through
                                                                            // t8. The second array lists the seven entries in
                                                                            // the same order: for example, t3 goes with
                                                                            // Child0/GrandChild, t5 with Child1/GrandChild1, and
                                                                            // t8 with Child4.
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECUS_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0"))
                                                                            {
                                                                                GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t2", "t3", "t4", "t5", "t6", "t7", "t8" }, new string[] { "Child0", "Child0/GrandChild", "Child1", "Child1/GrandChild1", "Child2", "Child3", "Child4" });
                                                                                CommonFunctions.stringRemoveChildValue = null;
                                                                                CommonFunctions.stringRemoveChildValue = null;
                                                                            }
                                                                            else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL"))
                                                                            {
                                                                                // Any FSL page reaching this point clears t2 and t3
                                                                                // paired with Child0 and Child1, regardless of the
                                                                                // tag.
                                                                                GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t2", "t3" }, new string[] { "Child0", "Child1" });
                                                                                CommonFunctions.stringRemoveChildValue = null;
                                                                                CommonFunctions.stringRemoveChildValue = null;
                                                                            }
                                                                            else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "DISC_METHODS" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "TERMS")
                                                                            {
                                                                                // For remaining tags other than DISC_METHODS and
                                                                                // TERMS, the generic CommonFunctions.RemoveChildRows
                                                                                // handles the current grid row.
                                                                                CommonFunctions.RemoveChildRows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row);
                                                                                CommonFunctions.stringRemoveChildValue = null;
                                                                            }
                                                                            else
                                                                            {
                                                                                // DISC_METHODS and TERMS keep their child rows and
                                                                                // zero discounts instead. When both columns exist,
                                                                                // the current row's DISC_AMT and OTHER_DISC_AMT are
                                                                                // set to 0, then DISC_AMT on every t2 row.
                                                                                if (((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISC_AMT")) && ((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("OTHER_DISC_AMT")))
                                                                                {
                                                                                    (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["DISC_AMT"] = 0;
                                                                                    (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["OTHER_DISC_AMT"] = 0;
                                                                                    // The name indexer returns null when the dataset has
                                                                                    // no t2 table, so this check keeps a missing t2 from
                                                                                    // being read. A t2 without DISC_AMT, or with no
                                                                                    // rows, is skipped as well.
                                                                                    if ((CommonFunctions.objDatasetTosave.Tables["t2"] != null) && (CommonFunctions.objDatasetTosave.Tables["t2"].Columns.Contains("DISC_AMT")) && (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0))
                                                                                    {
                                                                                        foreach (DataRow objDtrowDiscountForAccounting in CommonFunctions.objDatasetTosave.Tables["t2"].Rows)
                                                                                        {
                                                                                            objDtrowDiscountForAccounting["DISC_AMT"] = 0;
                                                                                        }
                                                                                    }
                                                                                }
                                                                                else if ((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISC_AMT") && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("LOCAL_DISC_AMT"))
                                                                                {
                                                                                    (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["DISC_AMT"] = 0;
                                                                                    (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["LOCAL_DISC_AMT"] = 0;
                                                                                    // The second layout, with LOCAL_DISC_AMT instead of
                                                                                    // OTHER_DISC_AMT, gets the same treatment, including
                                                                                    // the t2 sweep.
                                                                                    if ((CommonFunctions.objDatasetTosave.Tables["t2"] != null) && (CommonFunctions.objDatasetTosave.Tables["t2"].Columns.Contains("DISC_AMT")) && (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0))
                                                                                    {
                                                                                        foreach (DataRow objDtrowDiscountForAccounting in CommonFunctions.objDatasetTosave.Tables["t2"].Rows)
                                                                                        {
                                                                                            objDtrowDiscountForAccounting["DISC_AMT"] = 0;
                                                                                        }
                                                                                    }
                                                                                }
                                                                                // Reached for either discount layout or neither. A
                                                                                // row with neither column pair keeps its amounts but
                                                                                // still has the remembered value cleared.
                                                                                CommonFunctions.stringRemoveChildValue = null;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            // Every route through the removal logic lands here,
                                                            // including the jumps and the case with no
                                                            // remembered value. From here the box is filled or
                                                            // the delegate is called, and then the window
                                                            // closes.
                                                            BreakFirstPage: //SRService validation should not met the conditions
                                                                if (listviewHelp.Items.Count > 0 && delPassDataRow == null)
                                                                {
                                                                    // Writes directly into the box when it has no
                                                                    // database connection, or on the listed FAD0101,
                                                                    // FCL0106, FCL0111, FBL0101 and FBL0106 pages.
                                                                    // Otherwise the row is routed through
                                                                    // AssignRowValues and PickRowValues below.
                                                                    if (!objGsTextBox.GsDBConnection || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0106"))
                                                                    {
                                                                        // Sets the shared GsControlUpdated.boolUpdate flag
                                                                        // before Text changes; every direct-write branch in
                                                                        // this method does the same.
                                                                        GsControlUpdated.boolUpdate = true;
                                                                        // Prefers the column named by the text box Tag. For
                                                                        // example, with Tag BECUS_ID and a row holding a
                                                                        // BECUS_ID column, Text becomes that column's value.
                                                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag != null && (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains(((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString())))
                                                                            objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString()].ToString();
                                                                        else
                                                                        {
                                                                            // AR Invoice Nos lookups on ARI_ID boxes of FBL0101
                                                                            // and FBL0106 pages get special handling when the
                                                                            // row has ID and TRANS_TYPE columns. ID goes into
                                                                            // this box and TRANS_TYPE into the page's
                                                                            // txtTransType box.
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag != null && (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "ARI_ID" && objGsTextBox.GsFieldSource != null && objGsTextBox.GsFieldSource == "AR Invoice Nos" && objGsTextBox.GsFieldSource != null))
                                                                            {
                                                                                if (CommonFunctions.objPageCurrent != null && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0106")))
                                                                                {
                                                                                    if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("ID") && ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("TRANS_TYPE"))
                                                                                    {
                                                                                        objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                                                                                        (CommonFunctions.objPageCurrent.FindName("txtTransType") as GsTextBox).Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["TRANS_TYPE"].ToString();
                                                                                        // Goes on to the description step, so the ID and
                                                                                        // first-column fallback below is not applied.
                                                                                        goto PageBreak;
                                                                                    }
                                                                                }
                                                                            }
                                                                            // Fallback when the row has no column named by the
                                                                            // Tag: ID if present, otherwise the first column.
                                                                            if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("ID"))
                                                                            {
                                                                                objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                                                                                // Location Types sources replace the ID just written
                                                                                // with the second column's value, whatever that
                                                                                // column is named.
                                                                                if (objGsTextBox.GsFieldSource.ToString() == "Location Types")
                                                                                {
                                                                                    objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[1].ToString();
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[0].ToString();
                                                                            }
                                                                        }
                                                                    // The description follows a fixed preference: NAME,
                                                                    // then DESCRIPTION, then the second column. With a
                                                                    // single-column row, GsDescription keeps its earlier
                                                                    // value. Focus then moves to the next control, as a
                                                                    // Tab key press would.
                                                                    PageBreak:
                                                                        if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("NAME"))
                                                                            objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["NAME"].ToString();
                                                                        else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("DESCRIPTION"))
                                                                            objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["DESCRIPTION"].ToString();
                                                                        else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Count > 1)
                                                                            objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[1].ToString();
                                                                        ((System.Windows.UIElement)(objGsTextBox)).MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
                                                                    }
                                                                    else
                                                                    {
                                                                        // Locations lookups on FWM0306 pages remove the
                                                                        // BEDC_ID column from the picked row's own table and
                                                                        // assign nothing else in this branch. The text box
                                                                        // keeps its current text, which is then stored
                                                                        // below.
                                                                        if (objGsTextBox.GsFieldSource.ToString() == "Locations" && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0306"))
                                                                        {
                                                                            if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("BEDC_ID"))
                                                                            {
                                                                                ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Remove("BEDC_ID");
                                                                            }
                                                                        }
                                                                        else if (objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "")
                                                                        {
                                                                            // When the box already has a description, two
                                                                            // lookups call ChangeRowColumnName first: BEO_ID
                                                                            // from Customer Consignees on FOP0224, and BEI_ID
                                                                            // from Userpdt on FPU0202. The call passes the Tag
                                                                            // of CommonFunctions.objTextBoxCurrent rather than
                                                                            // this box's Tag.
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BEO_ID" && objGsTextBox.GsFieldSource.ToString() == "Customer Consignees" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0224"))
                                                                            {
                                                                                GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                            }
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BEI_ID" && objGsTextBox.GsFieldSource.ToString() == "Userpdt" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0202"))
                                                                            {
                                                                                GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                            }
                                                                            // The row then goes to AssignRowValues with the
                                                                            // current GsDescription, and to PickRowValues, both
                                                                            // keyed by this box's Tag. With an empty
                                                                            // description, the branches below pass stringName
                                                                            // instead.
                                                                            CommonFunctions.AssignRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), objGsTextBox.GsDescription);
                                                                            GSValidatation.PickRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                                                        }
                                                                        else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESP_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESER_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_SERG_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESP_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESERPO_ID")
                                                                        {
                                                                            // COST_ tags use the cost-price assignment with
                                                                            // stringName and, on this path, no PickRowValues
                                                                            // call.
                                                                            CommonFunctions.AssignCostPriceRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), stringName);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Without a description, specific field, source and
                                                                            // page combinations call ChangeRowColumnName and
                                                                            // jump to PageBreak1, bypassing the later
                                                                            // combination checks.
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BATCH_NO" && objGsTextBox.GsFieldSource.ToString() == "MasterAirwayDetails")
                                                                            {
                                                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0113") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0112"))
                                                                                {
                                                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                                    goto PageBreak1;
                                                                                }
                                                                            }
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECUS_ID" && objGsTextBox.GsFieldSource.ToString() == "User Customers")
                                                                            {
                                                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0120") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0121"))
                                                                                {
                                                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                                    goto PageBreak1;
                                                                                }
                                                                            }
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "DRIVER_1" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "DRIVER")
                                                                            {
                                                                                if (objGsTextBox.GsFieldSource.ToString() == "MasterDrivers")
                                                                                {
                                                                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                                                                    {
                                                                                        GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                                        goto PageBreak1;
                                                                                    }
                                                                                }
                                                                            }
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "TERMINAL_ID" && objGsTextBox.GsFieldSource.ToString() == "TERMINALS")
                                                                            {
                                                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0120"))
                                                                                {
                                                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                                    goto PageBreak1;
                                                                                }
                                                                            }
                                                                            // BELOC_ID_1 on FWM0331 is the one case in this
                                                                            // branch whose ChangeRowColumnName call is paired
                                                                            // with ChangeRowColumnNameReverse after the values
                                                                            // are assigned.
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BELOC_ID_1" && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0331")))
                                                                            {
                                                                                GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                            }
                                                                            else
                                                                            {
                                                                                // REFERENCE_3 from SR PO Nos on FWM0507 calls
                                                                                // ChangeRowColumnName with no jump. Nothing sits
                                                                                // between it and PageBreak1, so it reaches the same
                                                                                // assignment.
                                                                                if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "REFERENCE_3" && objGsTextBox.GsFieldSource.ToString() == "SR PO Nos" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0507"))
                                                                                {
                                                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                                }
                                                                            }
                                                                        // Every branch without a description meets here.
                                                                        // AssignRowValues receives stringName, then
                                                                        // PickRowValues runs, both keyed by this box's Tag.
                                                                        PageBreak1:
                                                                            CommonFunctions.AssignRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), stringName);
                                                                            GSValidatation.PickRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                                                            // For BELOC_ID_1 on FWM0331, undoes the earlier call
                                                                            // once assignment has used it, with the same
                                                                            // selected index and tag.
                                                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BELOC_ID_1" && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0331")))
                                                                            {
                                                                                GSValidatation.ChangeRowColumnNameReverse(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                                            }
                                                                        }
                                                                        // After a database-backed pick, the box's final text
                                                                        // is stored in CommonFunctions.stringValidation and
                                                                        // stringLostFocusValue. The direct-write branch
                                                                        // above does not set them.
                                                                        CommonFunctions.stringValidation = ((TextBox)objGsTextBox).Text;
                                                                        CommonFunctions.stringLostFocusValue = ((TextBox)objGsTextBox).Text;
                                                                    }

                                                                }
                                                                else if (delPassDataRow != null)
                                                                {
                                                                    // With a delegate set, the picked row is kept in
                                                                    // objDataRowToSend and handed over instead of being
                                                                    // written into any box.
                                                                    objDataRowToSend = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row;
                                                                    delPassDataRow(objDataRowToSend);
                                                                }
                                                                // Closing and returning here stops the plain
                                                                // assignment below, and the later paths, from
                                                                // running a second time for this pick.
                                                                this.Close();
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }

                                // Plain assignment for FOP, FWM and FBL pages that did not take
                                // the child-removal route. Its direct-write list is FAD0101,
                                // FCL0106 and FCL0111, without the two FBL pages the route above
                                // accepts.
                                if (listviewHelp.Items.Count > 0 && delPassDataRow == null)
                                {
                                    if (!objGsTextBox.GsDBConnection || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0111"))
                                    {
                                        GsControlUpdated.boolUpdate = true;
                                        // With GSValidatation.boolSelectWndLov set, boxes whose
                                        // name ends in Desc or Name receive the row's text instead
                                        // of its key: NAME, then DESCRIPTION, then the second
                                        // column. Every case jumps to SecondPage, so a one-column
                                        // row leaves both Text and GsDescription unchanged.
                                        if (GSValidatation.boolSelectWndLov && ((System.Windows.Controls.TextBox)objGsTextBox) != null)
                                        {
                                            if (((((System.Windows.FrameworkElement)objGsTextBox).Name.ToString()).EndsWith("Desc") || (((System.Windows.FrameworkElement)objGsTextBox).Name.ToString()).EndsWith("Name")))
                                            {
                                                if ((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("NAME")))
                                                {
                                                    objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["NAME"].ToString();
                                                    goto SecondPage;
                                                }

                                                else if ((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("DESCRIPTION")))
                                                {
                                                    objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["DESCRIPTION"].ToString();
                                                    goto SecondPage;
                                                }

                                                else if ((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Count > 1))
                                                {
                                                    objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[1].ToString();
                                                    goto SecondPage;
                                                }
                                                else
                                                    goto SecondPage;
                                            }
                                        }
                                        // Otherwise the key goes in: the Tag-named column first,
                                        // then ID (replaced by the second column for Location
                                        // Types), then QTN_ID, then the first column.
                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag != null && (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains(((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString())))
                                            objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString()].ToString();
                                        else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("ID"))
                                        {
                                            objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                                            if (objGsTextBox.GsFieldSource.ToString() == "Location Types")
                                            {
                                                objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[1].ToString();
                                            }
                                        }
                                        else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("QTN_ID"))
                                        {
                                            objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["QTN_ID"].ToString();
                                        }
                                        else
                                        {
                                            objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[0].ToString();
                                        }
                                    // The description step is reached both by the key write and by
                                    // the Desc/Name jumps, with the same NAME, DESCRIPTION,
                                    // second-column preference.
                                    SecondPage:
                                        if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("NAME"))
                                            objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["NAME"].ToString();
                                        else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("DESCRIPTION"))
                                            objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["DESCRIPTION"].ToString();
                                        else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Count > 1)
                                            objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[1].ToString();
                                        // On the listed FOP job pages, a pick from a JOBQTNDETAILS
                                        // table (name compared in upper case) that has CONTRACT_ID
                                        // is recorded. The contract ID, the whole row and
                                        // boolFirstQtnID = true are stored in static
                                        // GSValidatation fields for other code to read.
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                        {
                                            if (((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.TableName.ToString()).ToUpper() == "JOBQTNDETAILS") && ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("CONTRACT_ID"))
                                            {
                                                GSValidatation.stringJobClosingContractID = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["CONTRACT_ID"].ToString();
                                                GSValidatation.objDataRowJobClosingJob = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row;
                                                GSValidatation.boolFirstQtnID = true;
                                            }
                                        }



                                        ((System.Windows.UIElement)(objGsTextBox)).MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
                                    }
                                    else
                                    {
                                        // Database-backed assignment for this path. Locations on
                                        // FWM0306 again only removes BEDC_ID from the picked row's
                                        // table.
                                        if (objGsTextBox.GsFieldSource.ToString() == "Locations" && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0306"))
                                        {
                                            if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("BEDC_ID"))
                                            {
                                                ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Remove("BEDC_ID");
                                            }

                                        }
                                        else if (((((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "RATE_TYPE") && (objGsTextBox.GsFieldSource.ToString() == "LISTREFERENCE")) && CommonFunctions.objPageCurrent.Tag != null && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132")))
                                        {
                                            if ((((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("ID")))
                                                objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                                        }
                                        else if (objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "")
                                        {
                                            // With a description, ChangeRowColumnName here
                                            // receives this box's own Tag, and no reverse call
                                            // follows the assignment.
                                            GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(objGsTextBox)).Tag.ToString());
                                            CommonFunctions.AssignRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), objGsTextBox.GsDescription);
                                            GSValidatation.PickRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                        }
                                        else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESP_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESER_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_SERG_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESP_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESERPO_ID")
                                        {
                                            // Cost-price tags without a description go to
                                            // AssignCostPriceRowValues with stringName.
                                            CommonFunctions.AssignCostPriceRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), stringName);
                                        }
                                        else
                                        {
                                            // TERMINAL_ID on the listed FOP pages calls
                                            // ChangeRowColumnName with this box's Tag and carries
                                            // on through the checks below. Those checks pass
                                            // CommonFunctions.objTextBoxCurrent's Tag instead.
                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "TERMINAL_ID")
                                            {
                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0105") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131"))
                                                {
                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(objGsTextBox)).Tag.ToString());
                                                }
                                            }
                                            // EXT_SYS_REF_NO from OrderNos on FOP0101 or FOP0126
                                            // pages.
                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "EXT_SYS_REF_NO" && objGsTextBox.GsFieldSource.ToString() == "OrderNos")
                                            {
                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                                                {
                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                    // Targets the PageBreak label at the end of this
                                                    // else block, skipping the Vessels, bank and
                                                    // remaining combination checks.
                                                    goto PageBreak;
                                                }
                                            }
                                            // VESSEL from Vessels on any page, and BANK_ATTN from
                                            // ATTNBanks on FWM0603, call ChangeRowColumnName and
                                            // continue to PageBreak.
                                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "VESSEL" && objGsTextBox.GsFieldSource.ToString() == "Vessels")
                                            {
                                                GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                            }
                                            else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BANK_ATTN" && objGsTextBox.GsFieldSource.ToString() == "ATTNBanks" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                                            {
                                                GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                            }
                                            else
                                            {
                                                // EXT_SYS_REF_NO or PIL_ID on FOP0203 pages jump
                                                // straight to PageBreak after the call.
                                                if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "EXT_SYS_REF_NO" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "PIL_ID")
                                                {
                                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203"))
                                                    {
                                                        GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                        goto PageBreak;
                                                    }
                                                }
                                                // REFERENCE_8 from PledgingIDs on FWM0309, BEO_ID
                                                // from CustomerConsigneeDetails on FOP0201, and
                                                // BELOC_ID_1 from Locations on FWM0331 each call
                                                // ChangeRowColumnName once. On this path, no reverse
                                                // call follows.
                                                if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "REFERENCE_8" && objGsTextBox.GsFieldSource.ToString() == "PledgingIDs" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0309"))
                                                {
                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                }
                                                else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BEO_ID" && objGsTextBox.GsFieldSource.ToString() == "CustomerConsigneeDetails" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                                {
                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                }
                                                else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BELOC_ID_1" && objGsTextBox.GsFieldSource.ToString() == "Locations" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0331"))
                                                {
                                                    GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                }
                                                else
                                                {
                                                    // DRIVER and DRIVER_1 from MasterDrivers on the
                                                    // listed FOP pages jump to PageBreak after the call.
                                                    // So does TYPE_OF_TRANSPORT from ServiceGroups1 on
                                                    // FOP0101, FOP0201 or FOP0302.
                                                    if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "DRIVER_1" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "DRIVER")
                                                    {
                                                        if (objGsTextBox.GsFieldSource.ToString() == "MasterDrivers")
                                                        {
                                                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                                            {
                                                                GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                                goto PageBreak;
                                                            }
                                                        }
                                                    }
                                                    if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "TYPE_OF_TRANSPORT" && objGsTextBox.GsFieldSource.ToString() == "ServiceGroups1")
                                                    {
                                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0302"))
                                                        {
                                                            GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                            goto PageBreak;
                                                        }
                                                    }
                                                    // Last group, one call each: LSP_CONTRACT_ID and
                                                    // TRANS_ID_1 from LspQuotations, EXT_SYS_REF_NO from
                                                    // DeleiveryOrderNos, TRUCK_NO from TruckLists and
                                                    // BEI_ID from GRNProducts, each on its own page
                                                    // prefix.
                                                    if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "LSP_CONTRACT_ID" && objGsTextBox.GsFieldSource.ToString() == "LspQuotations" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0238"))
                                                    {
                                                        GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                                    }
                                                    else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "EXT_SYS_REF_NO" && objGsTextBox.GsFieldSource.ToString() == "DeleiveryOrderNos" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0101"))
                                                    {
                                                        GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                    }
                                                    else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "TRUCK_NO" && objGsTextBox.GsFieldSource.ToString() == "TruckLists" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0136"))
                                                    {
                                                        GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                    }
                                                    else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "TRANS_ID_1" && objGsTextBox.GsFieldSource.ToString() == "LspQuotations" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V23"))
                                                    {
                                                        GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                    }
                                                    else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BEI_ID" && objGsTextBox.GsFieldSource.ToString() == "GRNProducts" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                                                    {
                                                        GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                    }
                                                }
                                            }
                                        // Every branch without a description ends here.
                                        // AssignRowValues runs with stringName, then
                                        // PickRowValues, both keyed by this box's Tag.
                                        PageBreak:
                                            CommonFunctions.AssignRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), stringName);
                                            GSValidatation.PickRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());

                                        }
                                        // Stored after every database-backed branch of this path,
                                        // including the Locations and RATE_TYPE branches that
                                        // assign no row.
                                        CommonFunctions.stringValidation = ((System.Windows.Controls.TextBox)objGsTextBox).Text;
                                        CommonFunctions.stringLostFocusValue = ((System.Windows.Controls.TextBox)objGsTextBox).Text;
                                    }

                                }
                                else if (delPassDataRow != null)
                                {
                                    // Same delegate hand-off as the child-removal route.
                                    objDataRowToSend = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row;
                                    delPassDataRow(objDataRowToSend);

                                }
                                // Closes the window after either the write or the delegate call.
                                // Apart from exceptions, only the declined confirmation keeps this
                                // path's window open.
                                this.Close();
                                return;
                            }
                        }



                        // Second path, for pages outside the first path and for FBL0202 pages,
                        // covers the tags BECUS_ID, BEPDTT_ID, BECTY_ID and BECTYL_ID. A null Tag
                        // skips it.
                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag != null && (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECUS_ID" || (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BEPDTT_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECTY_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECTYL_ID")))
                        {
                            // Applies only on FSL pages whose dataset holds rows in t3, and only
                            // when the picked key differs from the box's current text.
                            // Tables.Contains guards the t3 lookup here. In every other case,
                            // control falls to the general path below.
                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL") && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables != null &&CommonFunctions.objDatasetTosave.Tables.Contains("t3") && CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0 && stringID != ((TextBox)objGsTextBox).Text)
                            {
                                // Same remembered-value test as in the first path. A null
                                // CommonFunctions.stringRemoveChildValue, or an unchanged key,
                                // skips removal but not the assignment that follows.
                                if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.stringRemoveChildValue != null && stringID != CommonFunctions.stringRemoveChildValue)
                                {
                                    // The prompt here is SYS_MSG_CLS_00182; declining returns with
                                    // the window open.
                                    if (((!((CommonFunctions.objDataGridCurrent.SelectedItem) is DataRowView)) || (CommonFunctions.CheckChildRows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row))) && CommonFunctions.ShowConfirmMessage("SYS_MSG_CLS_00182") != MessageBoxResult.Yes)
                                        return;
                                    if (CommonFunctions.stringRemoveChildValue != null && stringID != CommonFunctions.stringRemoveChildValue)
                                    {
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL"))
                                        {
                                            // On FSL pages, only t3 under Child1 is cleared for
                                            // the current grid row.
                                            GSValidatation.RemoveChild1Rows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row, "t1", new string[] { "t3" }, new string[] { "Child1" });
                                            CommonFunctions.stringRemoveChildValue = null;
                                            CommonFunctions.stringRemoveChildValue = null;
                                        }
                                        else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "DISC_METHODS" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() != "TERMS")
                                        {
                                            // Generic removal for other pages; the DISC_METHODS
                                            // and TERMS branch below zeroes discounts instead, as
                                            // in the first path.
                                            CommonFunctions.RemoveChildRows(((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row);
                                            CommonFunctions.stringRemoveChildValue = null;
                                        }
                                        else
                                        {
                                            if ((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISC_AMT") && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("OTHER_DISC_AMT"))
                                            {
                                                (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["DISC_AMT"] = 0;
                                                (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["OTHER_DISC_AMT"] = 0;
                                                if ((CommonFunctions.objDatasetTosave.Tables["t2"] != null) && (CommonFunctions.objDatasetTosave.Tables["t2"].Columns.Contains("DISC_AMT")) && (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0))
                                                {
                                                    foreach (DataRow objDtrowDiscountForAccounting in CommonFunctions.objDatasetTosave.Tables["t2"].Rows)
                                                    {
                                                        objDtrowDiscountForAccounting["DISC_AMT"] = 0;
                                                    }
                                                }
                                            }
                                            else if ((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISC_AMT") && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("LOCAL_DISC_AMT"))
                                            {
                                                (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["DISC_AMT"] = 0;
                                                (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["LOCAL_DISC_AMT"] = 0;
                                                if ((CommonFunctions.objDatasetTosave.Tables["t2"] != null) && (CommonFunctions.objDatasetTosave.Tables["t2"].Columns.Contains("DISC_AMT")) && (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0))
                                                {
                                                    foreach (DataRow objDtrowDiscountForAccounting in CommonFunctions.objDatasetTosave.Tables["t2"].Rows)
                                                    {
                                                        objDtrowDiscountForAccounting["DISC_AMT"] = 0;
                                                    }
                                                }
                                            }
                                            // The remembered value is cleared whichever discount
                                            // layout the row had, if any.
                                            CommonFunctions.stringRemoveChildValue = null;
                                        }
                                    }

                                }

                                if (listviewHelp.Items.Count > 0 && delPassDataRow == null)
                                {
                                    // Keeps the picked row in a local, so the assignments below
                                    // read it without casting SelectedItem each time.
                                    DataRow objDataRowSelected = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row;
                                    // Direct-write pages here are FAD0101, FCL0106 and FCL0111,
                                    // the same list as the first path's plain assignment.
                                    if (!objGsTextBox.GsDBConnection || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0111"))
                                    {
                                        GsControlUpdated.boolUpdate = true;
                                        // Key preference: the Tag-named column, then ID (second
                                        // column for Location Types), then the first column.
                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag != null && objDataRowSelected.Table.Columns.Contains(((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString()))
                                            objGsTextBox.Text = objDataRowSelected[((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString()].ToString();
                                        else if (objDataRowSelected.Table.Columns.Contains("ID"))
                                        {
                                            objGsTextBox.Text = objDataRowSelected["ID"].ToString();
                                            if (objGsTextBox.GsFieldSource.ToString() == "Location Types")
                                            {
                                                objGsTextBox.Text = objDataRowSelected[1].ToString();
                                            }
                                        }
                                        else
                                            objGsTextBox.Text = objDataRowSelected[0].ToString();
                                        // Description preference is NAME, then DESCRIPTION, then
                                        // the second column, after which focus moves on.
                                        if (objDataRowSelected.Table.Columns.Contains("NAME"))
                                            objGsTextBox.GsDescription = objDataRowSelected["NAME"].ToString();
                                        else if (objDataRowSelected.Table.Columns.Contains("DESCRIPTION"))
                                            objGsTextBox.GsDescription = objDataRowSelected["DESCRIPTION"].ToString();
                                        else if (objDataRowSelected.Table.Columns.Count > 1)
                                            objGsTextBox.GsDescription = objDataRowSelected[1].ToString();
                                        ((System.Windows.UIElement)(objGsTextBox)).MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
                                    }
                                    else
                                    {
                                        // Database-backed assignment. For Locations on FWM0306,
                                        // BEDC_ID is removed, and the pick still continues through
                                        // the chain below.
                                        if (objGsTextBox.GsFieldSource.ToString() == "Locations" && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0306") && objDataRowSelected.Table.Columns.Contains("BEDC_ID"))
                                        {
                                            objDataRowSelected.Table.Columns.Remove("BEDC_ID");
                                        }
                                        // Contract lookups on REFERENCE_10 copy ID into the box
                                        // and assign nothing else. The ID column is read without a
                                        // Contains check, so the Contract source is expected to
                                        // supply it.
                                        if (objGsTextBox.GsFieldSource == "Contract" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "REFERENCE_10")
                                        {
                                            objGsTextBox.Text = objDataRowSelected["ID"].ToString();
                                        }
                                        else if (objGsTextBox.GsFieldSource.Contains("Groups") && objDataRowSelected.Table.Columns.Contains("TREE_VIEW"))
                                        {
                                            ((System.Windows.Controls.TextBox)objGsTextBox).Text = objDataRowSelected["TREE_VIEW"].ToString();
                                        }
                                        else if (objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "")
                                        {
                                            // Sources whose name contains Groups and that return
                                            // TREE_VIEW take that value as text in the branch
                                            // above. Otherwise, a non-empty description sends the
                                            // row to AssignRowValues and PickRowValues with that
                                            // description.
                                            CommonFunctions.AssignRowValues(objDataRowSelected.Table, objDataRowSelected, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), objGsTextBox.GsDescription);
                                            GSValidatation.PickRowValues(objDataRowSelected.Table, objDataRowSelected, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                        }
                                        else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESP_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESER_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_SERG_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESERPO_ID")
                                        {
                                            // Cost-price tags use stringName, with no
                                            // PickRowValues call.
                                            CommonFunctions.AssignCostPriceRowValues(objDataRowSelected.Table, objDataRowSelected, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), stringName);
                                        }
                                        else
                                        {
                                            // The fallback passes stringName; this path never
                                            // calls ChangeRowColumnName.
                                            CommonFunctions.AssignRowValues(objDataRowSelected.Table, objDataRowSelected, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), stringName);
                                            GSValidatation.PickRowValues(objDataRowSelected.Table, objDataRowSelected, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                        }
                                        // Stored after each database-backed branch, including the
                                        // ones that only set Text.
                                        CommonFunctions.stringValidation = ((System.Windows.Controls.TextBox)objGsTextBox).Text;
                                        CommonFunctions.stringLostFocusValue = ((System.Windows.Controls.TextBox)objGsTextBox).Text;
                                    }
                                }
                                else if (delPassDataRow != null)
                                {
                                    // Same delegate hand-off as the first path.
                                    objDataRowToSend = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row;
                                    delPassDataRow(objDataRowToSend);
                                }
                                // Closes and returns so the general path below does not also run
                                // for this pick.
                                this.Close();
                                return;
                            }
                        }



                        // General path for every case the earlier paths did not finish. It does no
                        // child-row removal at all.
                        if (listviewHelp.Items.Count > 0 && delPassDataRow == null)
                        {
                            // On FBL0304 pages, a BESP_ID box that already holds a different key
                            // asks SYS_MSG_CLS_00241 before replacing it. This happens only while
                            // datagridLevel2 has a DataRowView selected.
                            if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BESP_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0304"))
                            {
                                DataGrid objDgrid = CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid;
                                if (objDgrid.SelectedItem != null && objDgrid.SelectedItem is DataRowView)
                                {
                                    // An empty box, or a pick equal to the current text, skips the
                                    // question.
                                    if (((System.Windows.Controls.TextBox)objGsTextBox).Text != "" && ((System.Windows.Controls.TextBox)objGsTextBox).Text != ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString())
                                    {
                                        msgbxResult = CommonFunctions.ShowConfirmMessage("SYS_MSG_CLS_00241");
                                        // Yes lets the pick proceed.
                                        if (msgbxResult == MessageBoxResult.Yes)
                                        {
                                            boolPagCur = false;
                                        }
                                        else if ((msgbxResult == MessageBoxResult.No) || (msgbxResult == MessageBoxResult.Cancel))
                                        {
                                            // No or Cancel restores
                                            // CommonFunctions.objTextBoxCurrent to
                                            // stringPreviousValue and sets the flag that skips the
                                            // assignment; the window still closes afterwards. Any
                                            // other result proceeds as Yes does.
                                            boolPagCur = true;
                                            ((TextBox)CommonFunctions.objTextBoxCurrent).Text = CommonFunctions.stringPreviousValue;
                                        }
                                    }
                                }
                            }
                            // Assignment runs only when the FBL0304 question was not declined.
                            if (!boolPagCur)
                            {
                                // The direct write here covers only a box without a database
                                // connection, or FAD0101 pages.
                                if (!objGsTextBox.GsDBConnection || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD0101"))
                                {
                                    GsControlUpdated.boolUpdate = true;
                                    if (((System.Windows.FrameworkElement)objGsTextBox).Tag != null && (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains(((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString())))
                                        objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString()].ToString();
                                    else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("ID"))
                                    {
                                        // With GSValidatation.boolMulProValues set, keys
                                        // accumulate with a slash. A box holding A1 becomes A1/B2
                                        // after picking B2. A blank or whitespace-only box just
                                        // takes B2.
                                        if (GSValidatation.boolMulProValues)
                                        {
                                            if (((TextBox)objGsTextBox).Text.Trim().Length > 0)
                                            {
                                                objGsTextBox.Text = objGsTextBox.Text + "/" + ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                                            }
                                            else
                                            {
                                                objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                                            }
                                        }
                                        else
                                            objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                                        // The Location Types override replaces the whole text,
                                        // including any accumulated keys, with the second column.
                                        if (objGsTextBox.GsFieldSource.ToString() == "Location Types")
                                        {
                                            objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[1].ToString();
                                        }
                                        // On FAD1302 pages, the Tag of
                                        // CommonFunctions.objTextBoxCurrent is checked for the
                                        // prefixes P_BECTYL_ID, P_BECTYLOC_ID or BECTYL_ID. When
                                        // one matches, GSValidatation.stringFilterCondition is
                                        // rebuilt as BECTY_ID, a comma, then COUNTRY_DESC: values
                                        // A and B give "A,B". Both columns are read without a
                                        // Contains check.
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                                        {
                                            if (((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString().StartsWith("P_BECTYL_ID") || ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString().StartsWith("P_BECTYLOC_ID") || ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString().StartsWith("BECTYL_ID"))
                                            {
                                                GSValidatation.stringFilterCondition = null;
                                                GSValidatation.stringFilterCondition = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["BECTY_ID"].ToString() + ',' + ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["COUNTRY_DESC"].ToString();
                                                // Jumps to the description step, skipping the
                                                // FAD1302 BEDC block below.
                                                goto BreakLoop;
                                            }
                                        }
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                                        {
                                            // For boxes whose Tag starts with P_BEDC_ID or
                                            // BEDC_ID, GSValidatation.stringFilterParameter1 is
                                            // rebuilt from whichever of BECTY_ID, COUNTRY_DESC,
                                            // BECTYL_ID and CTYLOC_DESC exist, in that order.
                                            if ((((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString().StartsWith("P_BEDC_ID") || ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString().StartsWith("BEDC_ID")))
                                            {
                                                // Reset first; if none of the four columns exists,
                                                // the parameter stays null.
                                                GSValidatation.stringFilterParameter1 = null;
                                                if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("BECTY_ID"))
                                                {
                                                    GSValidatation.stringFilterParameter1 = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["BECTY_ID"].ToString() + ',';
                                                }
                                                if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("COUNTRY_DESC"))
                                                {
                                                    // Concatenating onto null yields just the new text,
                                                    // so a row lacking BECTY_ID starts the value at
                                                    // COUNTRY_DESC.
                                                    GSValidatation.stringFilterParameter1 = GSValidatation.stringFilterParameter1 + ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["COUNTRY_DESC"].ToString() + ',';
                                                }
                                                if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("BECTYL_ID"))
                                                {
                                                    GSValidatation.stringFilterParameter1 = GSValidatation.stringFilterParameter1 + ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["BECTYL_ID"].ToString() + ',';
                                                }
                                                if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                                {
                                                    // Only the last part has no trailing comma. All four
                                                    // columns give "A,B,C,D", while a missing
                                                    // CTYLOC_DESC leaves "A,B,C,".
                                                    GSValidatation.stringFilterParameter1 = GSValidatation.stringFilterParameter1 + ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["CTYLOC_DESC"].ToString();
                                                }
                                            }
                                        }

                                    }
                                    else
                                        objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[0].ToString();
                                // The description step is also reached by the FAD1302 jump, so
                                // GsDescription is set for those picks too.
                                BreakLoop:
                                    if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("NAME"))
                                        objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["NAME"].ToString();
                                    else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("DESCRIPTION"))
                                        objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["DESCRIPTION"].ToString();
                                    else if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Count > 1)
                                        objGsTextBox.GsDescription = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row[1].ToString();
                                    ((System.Windows.UIElement)(objGsTextBox)).MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
                                }
                                else
                                {
                                    // Database-backed assignment. For Locations on FWM0306,
                                    // BEDC_ID is removed and the pick then continues through the
                                    // chain below.
                                    if (objGsTextBox.GsFieldSource.ToString() == "Locations" && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0306"))
                                    {
                                        if (((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("BEDC_ID"))
                                        {
                                            ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Remove("BEDC_ID");
                                        }

                                    }
                                    // Contract on REFERENCE_10 takes ID. Sources containing Groups
                                    // take TREE_VIEW, or groupId when TREE_VIEW is absent. These
                                    // branches set Text only.
                                    if (objGsTextBox.GsFieldSource == "Contract" && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "REFERENCE_10")
                                    {
                                        objGsTextBox.Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["ID"].ToString();
                                    }
                                    else if (objGsTextBox.GsFieldSource.Contains("Groups") && ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("TREE_VIEW"))
                                    {
                                        ((System.Windows.Controls.TextBox)objGsTextBox).Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["TREE_VIEW"].ToString();
                                    }
                                    else if (objGsTextBox.GsFieldSource.Contains("Groups") && ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("groupId"))
                                    {
                                        ((System.Windows.Controls.TextBox)objGsTextBox).Text = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row["groupId"].ToString();
                                    }
                                    else if (objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "")
                                    {
                                        // With a description, ChangeRowColumnName runs before
                                        // AssignRowValues and PickRowValues.
                                        // ChangeRowColumnNameReverse then follows with the same
                                        // index and this box's Tag.
                                        GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                        CommonFunctions.AssignRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), objGsTextBox.GsDescription);
                                        GSValidatation.PickRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                        GSValidatation.ChangeRowColumnNameReverse(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                    }
                                    else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESP_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESER_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_SERG_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESP_ID" || ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESERPO_ID")
                                    {
                                        // COST_BESER_ID from CostPriceServices, with a BECUR_ID
                                        // column, on FSL0106, FSL0109 or FSL0108 pages gets
                                        // ChangeRowColumnName before the cost-price assignment. No
                                        // reverse call follows.
                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "COST_BESER_ID" && objGsTextBox.GsFieldSource.ToString() == "CostPriceServices" && ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table.Columns.Contains("BECUR_ID"))
                                        {
                                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0109") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0108"))
                                            {
                                                GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                            }
                                        }
                                        // Unlike the cost-price branches of the earlier paths,
                                        // this one also calls PickRowValues.
                                        CommonFunctions.AssignCostPriceRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), stringName);
                                        GSValidatation.PickRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());
                                    }
                                    else
                                    {
                                        // Without a description, DEP_ID from Departments on
                                        // FSL0104R1V12 calls ChangeRowColumnName with
                                        // CommonFunctions.objTextBoxCurrent's Tag. So does
                                        // BECUS_ID_1 from User Customers on FPS0101.
                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "DEP_ID" && objGsTextBox.GsFieldSource.ToString() == "Departments" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0104R1V12"))
                                        {
                                            GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());
                                        }
                                        else if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "ZIP_CODE_1" && objGsTextBox.GsFieldSource.ToString() == "PostalCodes")
                                        {
                                            // ZIP_CODE_1 from PostalCodes on FCL0202R1V23 or
                                            // FCL0402R1V23 jumps to BreakLoop1 after the call.
                                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0202R1V23") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0402R1V23"))
                                            {
                                                GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                                goto BreakLoop1;
                                            }
                                        }
                                        if (((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "BECUS_ID_1" && objGsTextBox.GsFieldSource.ToString() == "User Customers" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                        {
                                            GSValidatation.ChangeRowColumnName(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, listviewHelp.SelectedIndex, ((System.Windows.FrameworkElement)(CommonFunctions.objTextBoxCurrent)).Tag.ToString());

                                        }
                                    // Final assignment for every branch without a description:
                                    // AssignRowValues with stringName, then PickRowValues.
                                    BreakLoop1:
                                        CommonFunctions.AssignRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString(), stringName);
                                        GSValidatation.PickRowValues(((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row.Table, ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row, ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString());

                                    }
                                    // Stored for each database-backed branch of this path.
                                    CommonFunctions.stringValidation = ((System.Windows.Controls.TextBox)objGsTextBox).Text;
                                    CommonFunctions.stringLostFocusValue = ((System.Windows.Controls.TextBox)objGsTextBox).Text;
                                }

                            }
                        }
                        else if (delPassDataRow != null)
                        {
                            // Same delegate hand-off as the earlier paths.
                            objDataRowToSend = ((System.Data.DataRowView)(listviewHelp.SelectedItem)).Row;
                            delPassDataRow(objDataRowToSend);

                        }
                        // Closes for every outcome of this path, including the declined FBL0304
                        // question.
                        this.Close();
                    }
                }
            }
            catch (ArgumentNullException ExcepArgNull)
            {
                // ArgumentNullException is reported through ShowException, the same as any other
                // exception. Neither handler rethrows, so a failure before Close leaves the window
                // open, keeping any changes already made.
                CommonFunctions.ShowException(ExcepArgNull);
                ExcepArgNull = null;
            }
            catch (Exception Excep)
            {
                CommonFunctions.ShowException(Excep);
                Excep = null;
            }
            finally
            {
                boolPagCur = false;
            }
        }
    }
}
