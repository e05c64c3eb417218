#region Using Directives
// The following directives specify the namespaces used by this file.
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.G8CLS.ClientLibrary;
using ContractSelectionWindow = Evtaren.G8CLS.ValidatationLibrary.InputWindow;
using OrderProductSelectionWindow = Evtaren.G8CLS.ValidatationLibrary.InputWindow;
using ServicePointSelectionWindow = Evtaren.G8CLS.ValidatationLibrary.InputWindow;
using CustomerSelectionWindow = Evtaren.G8CLS.ValidatationLibrary.InputWindow;
using StorageContractIDSelectionWindow = Evtaren.G8CLS.ValidatationLibrary.InputWindow;
using InJobNoSelectionWindow = Evtaren.G8CLS.ValidatationLibrary.InputWindow;
using Evtaren.G8CLS.Proxy.Validation;
#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// GSValidatation
    /// </summary>
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// To call this event while double clicking the textbox
        /// </summary>
        /// <param name="sender">Origin of object</param>
        /// <param name="e">Mouse buttons</param>
        public static void GsvTextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // These six variables all have the InputWindow type, named through the aliases in the
            // using block. Keeping them apart lets the display chain after the switch tell which
            // kind of window a case was meant to build. Each starts null. A case that builds some
            // other window leaves it null, and the null check in front of every ShowWindow call
            // then skips it.
            ContractSelectionWindow objContractSelectionWindow = null;
            OrderProductSelectionWindow objOrderProductSelectionWindow = null;
            ServicePointSelectionWindow objServicePointSelectionWindow = null;
            CustomerSelectionWindow objCustomerSelectionWindow = null;
            StorageContractIDSelectionWindow objStorageContractIDSelectionWindow = null;
            InJobNoSelectionWindow ObjInJobNoSelectionWindow = null;
            // objHelpWindow holds the ListOfValues lookup that most cases build. After the switch
            // it is shown only by the display branches that name it, and only when its boolClose
            // is true. A case can therefore build this window without it appearing, when an
            // earlier display branch claims that tag and page.
            ListOfValues objHelpWindow = null;
            // objClsValidation is created only in the REFERENCE_2 exchange-rate step near the end.
            // The grid variable is reused for datagridLevel1, datagridLevel2 and, on FOP0101 and
            // FOP0126 pages, datagridLevel1 again. stringResultExrate takes the raw rate from the
            // service, and stringTransType takes TRANS_TYPE for the BEI_ID case.
            clsValidation objClsValidation;
            DataGrid objDatagridGrouped;
            string stringResultExrate = null;
            string stringTransType = null;

            // Every step runs inside one try block. Any exception, such as one from a page without
            // a Tag or an indexer reading a column the table lacks, goes to ShowException instead
            // of leaving the handler. The finally block then restores the cursor and clears
            // boolMouseDoubleClick, whichever way the method ends.
            try
            {
                // The wait cursor is set on the shared current page, so objPageCurrent has to be
                // assigned before a double click reaches this handler. The finally block writes
                // the same property back to the arrow.
                CommonFunctions.objPageCurrent.Cursor = Cursors.Wait;

                # region Local Variables
                // These two receive the raw FindName results for the two grids. They are typed
                // Object because FindName returns object and the named element need not be a
                // DataGrid.
                Object objGetControl1;
                Object objGetControl2;
                #endregion              

                // A sender that is not a GsTextBox gives null here. None of the lookup or
                // follow-up steps then run, and the call only switches the cursor to wait and
                // back.
                Evtaren.UserControls.GsTextBox objTextBox = sender as Evtaren.UserControls.GsTextBox;
                if (objTextBox != null)
                {
                    // A lookup is built only when all three tests pass: ShowSingleWindow returns
                    // false for the name ListOfValues1, the field type is not Numeric, and
                    // GsProductedField is false. When any test fails, the switch and the display
                    // chain are skipped. The change-tracking steps after this block still run for
                    // the same text box.
                    if (!CommonFunctions.ShowSingleWindow("ListOfValues1") && objTextBox.GsFieldType != Evtaren.UserControls.GsTextBox._FieldType.Numeric && objTextBox.GsProductedField == false)
                    {
                        // FindName returns null, or some other element, when the page has no
                        // DataGrid named datagridLevel1. The is test below rejects both, so a page
                        // without grids goes straight to the switch.
                        objGetControl1 = CommonFunctions.objPageCurrent.FindName("datagridLevel1");

                        if (objGetControl1 is DataGrid)
                        {
                            objDatagridGrouped = objGetControl1 as DataGrid;

                            // Only a selected DataRowView is read. With no selection, or with the
                            // new-row placeholder (which is not a DataRowView), nothing here is
                            // assigned. The shared customer, supplier and invoice IDs then keep
                            // whatever earlier calls left in them, because this method never
                            // clears them.
                            if (objDatagridGrouped.SelectedItem != null && objDatagridGrouped.SelectedItem is DataRowView)
                            {
                                // Each column is tested with Contains before its indexer is read,
                                // so a first-level table that lacks BECUS_ID or BESUP_ID just
                                // leaves that shared ID as it was. A DBNull cell becomes the empty
                                // string through ToString.
                                if ((objDatagridGrouped.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                                {
                                    // The selected first-level row's customer ID is copied into
                                    // the shared static before any window is built below.
                                    CommonFunctions.stringSelectedCustomerID = (objDatagridGrouped.SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                                }

                                // The supplier ID is copied the same way, independently of the
                                // customer test, so a table with both columns fills both statics.
                                if ((objDatagridGrouped.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                                {
                                    CommonFunctions.stringSupplierID = (objDatagridGrouped.SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                                }

                                // The invoice ID comes from EXT_SYS_REF_NO only when the table
                                // also has a LOAD_ID column. LOAD_ID is not read here; only its
                                // presence gates the copy.
                                if ((objDatagridGrouped.SelectedItem as DataRowView).Row.Table.Columns.Contains("LOAD_ID") &&
                                (objDatagridGrouped.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXT_SYS_REF_NO"))
                                {
                                    CommonFunctions.stringInvoiceID = (objDatagridGrouped.SelectedItem as DataRowView).Row["EXT_SYS_REF_NO"].ToString();
                                }
                            }                            
                        }

                        // The second-level grid is read after the first, so its MASTER_TRANS_ID_1
                        // overwrites any invoice ID taken from EXT_SYS_REF_NO above. For example,
                        // a level-1 row with EXT_SYS_REF_NO "A" and a level-2 row with
                        // MASTER_TRANS_ID_1 "B" leave stringInvoiceID as "B". Swapping the two
                        // blocks would leave "A" instead.
                        objGetControl2 = CommonFunctions.objPageCurrent.FindName("datagridLevel2");
                        if (objGetControl2 is DataGrid)
                        {
                            objDatagridGrouped = objGetControl2 as DataGrid;

                            if (objDatagridGrouped.SelectedItem != null && objDatagridGrouped.SelectedItem is DataRowView)
                            {
                                if ((objDatagridGrouped.SelectedItem as DataRowView).Row.Table.Columns.Contains("MASTER_TRANS_ID_1"))
                                {
                                    CommonFunctions.stringInvoiceID = (objDatagridGrouped.SelectedItem as DataRowView).Row["MASTER_TRANS_ID_1"].ToString();
                                }
                            }
                        }

                        // A text box without a Tag skips the switch and gets a plain ListOfValues,
                        // with no width set, from the else at the end of this block. The final
                        // display branch then shows it if boolClose is true.
                        if (objTextBox.Tag != null)
                        {
                            // The text box Tag names the field being looked up and selects a case.
                            // Inside most cases the prefix of the page Tag chooses the window kind
                            // and its width. The page tests are if/else-if chains, so the first
                            // prefix that matches wins and broader tests further down never see
                            // that page.
                            switch (objTextBox.Tag.ToString())
                            {
                                // BEI_ID picks between a keyed ListOfValues, a delegate-driven
                                // ListOfValues and the order-product InputWindow. Several branches
                                // set the field source on the shared objTextBoxCurrent rather than
                                // on the sender before building.
                                case "BEI_ID":

                                    #region BEI_ID
                                    // Every branch converts the page Tag with ToString and tests
                                    // it with StartsWith. A page whose Tag is null throws at the
                                    // first test, and the catch block reports it with no window
                                    // built.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0205") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0403"))
                                    {
                                        // This constructor takes a key column and a description
                                        // column, here NAME. Elsewhere a bare null argument is
                                        // cast to string or to ListOfValues.PassDataRow. That cast
                                        // is what makes the compiler choose between the string
                                        // overload and the delegate overload.
                                        objHelpWindow = new ListOfValues(objTextBox, "BEI_ID", "NAME");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0604"))
                                    {
                                        // On FCL0604 pages the window gets the
                                        // AssignZoneCategoryItem delegate from CommonFunctions
                                        // instead of column names. The BELOC_ID case does the same
                                        // with AssignZoneCategoryLoc.
                                        objHelpWindow = new ListOfValues(objTextBox, new ListOfValues.PassDataRow(CommonFunctions.AssignZoneCategoryItem));
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                                    {
                                        // On FOP0201 a null or empty field source on the shared
                                        // current text box is replaced with TransferProducts
                                        // first. Because of that, the test below is true for every
                                        // FOP0201 page and builds the order-product window.
                                        // FAD1302 pages fall to the else and get a medium keyed
                                        // ListOfValues.
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                        {
                                            if (CommonFunctions.objTextBoxCurrent.GsFieldSource == null || CommonFunctions.objTextBoxCurrent.GsFieldSource == "" )
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "TransferProducts";
                                        }

                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") && CommonFunctions.objTextBoxCurrent.GsFieldSource != null)
                                        {
                                            // The order-product window gets the shared text box's
                                            // source, not the sender's. After the switch it is
                                            // shown by the display branch that tests BEI_ID on
                                            // FOP0201 with a non-null shared source.
                                            objOrderProductSelectionWindow = new OrderProductSelectionWindow(CommonFunctions.objTextBoxCurrent.GsFieldSource, "BEI_ID", "", null);
                                        }
                                        else
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, "BEI_ID", (string)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                        }
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                                    {
                                        // FOP0101 and FOP0126 pages are expected to have a
                                        // datagridLevel1 DataGrid. If FindName finds none, the as
                                        // cast gives null, the SelectedItem read throws, and the
                                        // catch block reports it.
                                        objDatagridGrouped = CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid;

                                        if (objDatagridGrouped.SelectedItem is DataRowView)
                                        {
                                            // TRANS_TYPE is read only from a selected DataRowView.
                                            // That row's table must have the column, since this
                                            // indexer is not guarded by a Contains test.
                                            stringTransType = (objDatagridGrouped.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString();
                                        }

                                        // Only the exact string ORDER selects the Orderpdt source.
                                        // With no selected row, stringTransType stays null and
                                        // gives UserProducts, as does any other value, including a
                                        // lower-case "order", because string equality is ordinal.
                                        // The source goes on the shared current text box, and the
                                        // window below is built on that same box.
                                        if (stringTransType != null && stringTransType == "ORDER")
                                        {
                                            CommonFunctions.objTextBoxCurrent.GsFieldSource = "Orderpdt";
                                        }
                                        else
                                        {
                                            CommonFunctions.objTextBoxCurrent.GsFieldSource = "UserProducts";
                                        }

                                        objHelpWindow = new ListOfValues(CommonFunctions.objTextBoxCurrent, "BEI_ID", (string)null);
                                        // Unlike most branches, this window is built on
                                        // objTextBoxCurrent rather than on the sender, so it reads
                                        // the source just assigned above. The width is large.
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0302"))
                                    {
                                        // FOP0302 builds the order-product window from the shared
                                        // text box's source with no default. After the switch it
                                        // is shown through the branch that tests BEI_ID on FOP0302
                                        // or FWM0312.
                                        objOrderProductSelectionWindow = new OrderProductSelectionWindow(CommonFunctions.objTextBoxCurrent.GsFieldSource, "BEI_ID", "", null);
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                                    {
                                        // FWM0312 gets the same order-product window as FOP0302
                                        // and is shown through the same display branch.
                                        objOrderProductSelectionWindow = new OrderProductSelectionWindow(CommonFunctions.objTextBoxCurrent.GsFieldSource, "BEI_ID", "", null);
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0304") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0305") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0503"))
                                    {
                                        // In this group only an application whose name starts
                                        // G8CLSR1V21, on FWM0301, FWM0302 or FWM0334, with
                                        // datagridLevel2 as the current grid, gets a large
                                        // ListOfValues. Every other page in the group, FWM0333 and
                                        // FBL0503 included, gets the order-product window. The
                                        // display branch for BEI_ID and BELOC_ID on these pages
                                        // tests application, page and grid again to pick between
                                        // the two variables.
                                        if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.Name == "datagridLevel2")
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Large;
                                        }
                                        else
                                        {
                                            objOrderProductSelectionWindow = new OrderProductSelectionWindow(CommonFunctions.objTextBoxCurrent.GsFieldSource, "BEI_ID", "", null);
                                        }
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                                    {
                                        // FOP0138 gets the same delegate-overload window as the
                                        // default branch below; only the width differs, medium
                                        // instead of large.
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        // The last branch covers every other page. FBL0202R1V21
                                        // first sets the sender's source from REFERENCE_3 in the
                                        // first row of table t1 of the shared save data set. If
                                        // that value is empty after Trim, the source is
                                        // NonInventoryPdts; anything else gives ARPickingProducts.
                                        // So "  " trims to "" and picks NonInventoryPdts, while
                                        // "R7" picks ARPickingProducts. Table t1 and its first row
                                        // must exist, or the indexers throw.
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202R1V21"))
                                        {
                                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_3"].ToString().Trim().Length == 0)
                                            {
                                                objTextBox.GsFieldSource = "NonInventoryPdts";
                                            }
                                            else
                                            {
                                                objTextBox.GsFieldSource = "ARPickingProducts";
                                            }
                                        }

                                        // The default BEI_ID lookup is large and reads the
                                        // sender's own source, including any value set just above.
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    #endregion

                                    break;


                                // BELOC_ID mirrors the BEI_ID structure with location keys. Its
                                // page lists differ: FWM0303 has its own branch, FBL0503 is not in
                                // the FWM group, and FAD1302 and FOP0102 get small keyed windows.
                                case "BELOC_ID":

                                    #region BELOC_ID
                                    // FWM0312 stores InvLocationWarehouse as the shared text box's
                                    // source before the order-product window reads it, keyed on
                                    // BELOC_ID.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                                    {
                                        CommonFunctions.objTextBoxCurrent.GsFieldSource = "InvLocationWarehouse";

                                        objOrderProductSelectionWindow = new OrderProductSelectionWindow(CommonFunctions.objTextBoxCurrent.GsFieldSource, "BELOC_ID", "", null);
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0604"))
                                    {
                                        // On FCL0604 the location lookup is driven by the
                                        // AssignZoneCategoryLoc delegate instead of column names.
                                        objHelpWindow = new ListOfValues(objTextBox, new ListOfValues.PassDataRow(CommonFunctions.AssignZoneCategoryLoc));
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                                    {
                                        // FAD1302 and FOP0102 reach identical small keyed windows
                                        // through separate branches. Moving either page into
                                        // another list changes only that page's window.
                                        objHelpWindow = new ListOfValues(objTextBox, "BELOC_ID", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0102"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "BELOC_ID", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0304") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0305"))
                                    {
                                        // This is the same application, page and grid test as in
                                        // the BEI_ID group, except that datagridLevel3 also
                                        // qualifies here. Outside it the order-product window is
                                        // built with BEI_ID as its key column string, not
                                        // BELOC_ID.
                                        if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && CommonFunctions.objDataGridCurrent != null && (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" || CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, "BELOC_ID", (string)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Large;
                                        }
                                        else
                                        {
                                            objOrderProductSelectionWindow = new OrderProductSelectionWindow(CommonFunctions.objTextBoxCurrent.GsFieldSource, "BEI_ID", "", null);
                                        }
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303"))
                                    {
                                        // The FWM0303 prefix is repeated inside a branch already
                                        // chosen for FWM0303, so only the application name and the
                                        // current grid decide. V21 with datagridLevel2 gets a
                                        // large ListOfValues; anything else gets the order-product
                                        // window keyed on BELOC_ID.
                                        if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303") && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.Name == "datagridLevel2")
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, "BELOC_ID", (string)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Large;
                                        }
                                        else
                                        {
                                            objOrderProductSelectionWindow = new OrderProductSelectionWindow(CommonFunctions.objTextBoxCurrent.GsFieldSource, "BELOC_ID", "", null);
                                        }
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                                    {
                                        // FOP0138 differs from the default below only by being
                                        // medium instead of large.
                                        objHelpWindow = new ListOfValues(objTextBox, "BELOC_ID", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        // The default BELOC_ID lookup is a large window keyed on
                                        // BELOC_ID.
                                        objHelpWindow = new ListOfValues(objTextBox, "BELOC_ID", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    #endregion

                                    break;

                                // TRANS_ID_1 always builds a window keyed on TRANS_ID_1; only the
                                // width depends on the page.
                                case "TRANS_ID_1":

                                    #region TRANS_ID_1
                                    // The listed FOP prefixes get a large window. FOP0101R1V12 and
                                    // FOP0201R1V12 are tested with their suffix, so a page tag
                                    // "FOP0101R1V12A" matches but "FOP0101R1V21" does not and
                                    // falls to the else.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V12") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "TRANS_ID_1", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        // Pages outside the list get the same keyed window with
                                        // _Width left at whatever a new ListOfValues starts with.
                                        objHelpWindow = new ListOfValues(objTextBox, "TRANS_ID_1", (string)null);
                                    }
                                    #endregion

                                    break;

                                // QTN_ID picks one of three windows: the storage-contract window
                                // on FWM0705, a ListOfValues on FSL0202 and FSL0254, and the
                                // contract window on other pages. The first display branches after
                                // the switch carry the same FWM0705 and FSL0202/FSL0254 tests, so
                                // these page lists must change together.
                                case "QTN_ID":

                                    #region QTN_ID
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0705"))
                                    {
                                        // The storage-contract window reads the sender's source,
                                        // keyed on QTN_ID. The first display branch shows it only
                                        // for this tag on FWM0705.
                                        objStorageContractIDSelectionWindow = new StorageContractIDSelectionWindow(objTextBox.GsFieldSource, "QTN_ID", "", null);
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                                    {
                                        // On FSL0202 and FSL0254 no InputWindow is built. The
                                        // contract display branch excludes those pages, so this
                                        // ListOfValues is left to the final display branch.
                                        objHelpWindow = new ListOfValues(objTextBox, "QTN_ID", (string)null);
                                    }
                                    else
                                    {
                                        objContractSelectionWindow = new ContractSelectionWindow(objTextBox.GsFieldSource, "QTN_ID", "", null);
                                    }
                                    #endregion

                                    break;

                                // STRG_CONTRACT_ID builds the storage window from the sender's
                                // source on every page. After the switch it is shown by the fourth
                                // display branch, the first whose test this tag meets.
                                case "STRG_CONTRACT_ID":

                                    #region STRG_CONTRACT_ID
                                    objStorageContractIDSelectionWindow = new StorageContractIDSelectionWindow(objTextBox.GsFieldSource, "STRG_CONTRACT_ID", "", null);
                                    #endregion

                                    break;

                                case "CONTRACT_ID":

                                    #region CONTRACT_ID
                                    // CONTRACT_ID builds the contract window keyed on CONTRACT_ID
                                    // from the sender's source on every page. Its display branch,
                                    // however, excludes FSL0202 and FSL0254.
                                    objContractSelectionWindow = new ContractSelectionWindow(objTextBox.GsFieldSource, "CONTRACT_ID", "", null);
                                    #endregion

                                    break;

                                case "FROM_CONTRACT_ID":

                                    #region FROM_CONTRACT_ID
                                    // FROM_CONTRACT_ID builds the contract window keyed on
                                    // FROM_CONTRACT_ID. Its display test has no page exclusion, so
                                    // the second display branch shows it on any page.
                                    objContractSelectionWindow = new ContractSelectionWindow(objTextBox.GsFieldSource, "FROM_CONTRACT_ID", "", null);
                                    #endregion

                                    break;

                                case "REFERENCE_5":

                                    #region REFERENCE_5
                                    // The source is upper-cased before the comparison, so
                                    // ListReference and listreference both match. A null
                                    // GsFieldSource throws at ToString, and the catch block
                                    // reports it. The listed FOP prefixes get a large window;
                                    // other pages get a small one.
                                    if (objTextBox.GsFieldSource.ToString().ToUpper() == "LISTREFERENCE")
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132"))
                                        {
                                            objHelpWindow._Width = ListOfValues.wndsize.Large;
                                        }
                                        else
                                        {
                                            objHelpWindow._Width = ListOfValues.wndsize.Small;
                                        }
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334"))
                                    {
                                        // FWM0334 gets a large delegate-overload ListOfValues.
                                        // FOP0134 below gets the same window with no width set.
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0134"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    }
                                    else
                                    {
                                        // Other pages get the contract window keyed on
                                        // REFERENCE_5. The REFERENCE_5 display branch runs only
                                        // when this variable was filled, so the ListOfValues built
                                        // by the three branches above passes on to the later
                                        // display branches instead.
                                        objContractSelectionWindow = new ContractSelectionWindow(objTextBox.GsFieldSource, "REFERENCE_5", "", null);
                                    }
                                    #endregion

                                    break;

                                // BESER_ID chooses the description column and width per page. On
                                // FBL0502 and FBL0503 it can also switch the shared text box's
                                // source.
                                case "BESER_ID":

                                    #region BESER_ID
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0305"))
                                    {
                                        // FSL0305 shows the service with SERVICE_DESCRIPTION as
                                        // the description column, where the FOP list and the
                                        // default use DESCRIPTION.
                                        objHelpWindow = new ListOfValues(objTextBox, "BESER_ID", "SERVICE_DESCRIPTION");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0502") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0503"))
                                    {
                                        DataGrid objDataGridServices;
                                        String stringServiceDesc = null;

                                        // On FBL0502 and FBL0503 the selected datagridLevel2 row
                                        // decides the source. The grid must exist on these pages,
                                        // since a null result of the as cast throws at
                                        // SelectedItem.
                                        objDataGridServices = CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid;

                                        if ((objDataGridServices.SelectedItem is DataRowView))
                                        {
                                            // REFERENCE_NO must be a column of that row's table,
                                            // because this indexer is unguarded.
                                            stringServiceDesc = (objDataGridServices.SelectedItem as DataRowView).Row["REFERENCE_NO"].ToString();
                                        }

                                        // A non-empty REFERENCE_NO sets the shared source to
                                        // APCreditServices. An empty value, DBNull (which becomes
                                        // "") or no selection leaves the source as it was. For
                                        // example "CN-01" switches the source, while "" keeps the
                                        // previous one.
                                        if (stringServiceDesc != null && stringServiceDesc.Length > 0)
                                        {
                                            CommonFunctions.objTextBoxCurrent.GsFieldSource = "APCreditServices";
                                        }
                                        // The window is built on the sender, while the source
                                        // above was set on the shared current text box.
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;

                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0205"))
                                    {
                                        // FBL0205 gets a large delegate-overload window with no
                                        // description column.
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V12") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222"))
                                    {
                                        // The listed FOP prefixes and the default both key on
                                        // BESER_ID with DESCRIPTION; only the width differs, large
                                        // here and medium below.
                                        objHelpWindow = new ListOfValues(objTextBox, "BESER_ID", "DESCRIPTION");
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "BESER_ID", "DESCRIPTION");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    #endregion

                                    break;

                                // BECUS_ID branches are tried in order. FBL0202 comes first, so it
                                // gets the CUST_NAME window under any application. Under V21 on
                                // FSL0202 or FSL0254 the second branch wins with a large
                                // ListOfValues. V21 on FOP0201 skips the second test, passes the
                                // third and builds the customer window.
                                case "BECUS_ID":

                                    #region BECUS_ID
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "BECUS_ID", "CUST_NAME");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0257") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0260") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPS0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0204")))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else if (!CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V12") && !CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V19") && !CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V20") && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254")))
                                    {
                                        // The customer window reads the sender's source, keyed on
                                        // BECUS_ID. The application and page test in the display
                                        // chain decides whether it is shown.
                                        objCustomerSelectionWindow = new CustomerSelectionWindow(objTextBox.GsFieldSource, "BECUS_ID", "", null);
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL1216") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL1213") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0270"))
                                    {
                                        // These prefixes get a large delegate-overload window.
                                        // Every remaining page gets the same window at medium
                                        // width.
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    #endregion

                                    break;

                                case "BECUS_ID_1":

                                    #region BECUS_ID_1
                                    // BECUS_ID_1 uses the delegate overload only on FPS0101;
                                    // elsewhere it is keyed on BECUS_ID_1 at medium width.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "BECUS_ID_1", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    #endregion

                                    break;

                                case "TO_BECUS_ID":

                                    #region TO_BECUS_ID
                                    // TO_BECUS_ID builds one medium delegate-overload window on
                                    // every page.
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "BESUP_ID":

                                    #region BESUP_ID
                                    // This test must stay ahead of the next one, which also
                                    // matches FBL0501 to FBL0503. With an application name
                                    // containing G8CLSR1V14, those pages get medium instead of
                                    // large. Contains is used here, so the text can sit anywhere
                                    // in the name, unlike the StartsWith tests elsewhere.
                                    if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0502") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0503")) && CommonFunctions.stringApplicationName.Contains("G8CLSR1V14"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "BESUP_ID", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0502") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0503") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0109"))
                                    {
                                        // FBL0501 to FBL0503 under other applications, plus
                                        // FAD1101 and FPU0109, get the large keyed window.
                                        objHelpWindow = new ListOfValues(objTextBox, "BESUP_ID", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "BESUP_ID", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    #endregion

                                    break;

                                case "BECTYL_ID":

                                    #region BECTYL_ID
                                    // BECTYL_ID builds one medium window keyed on BECTYL_ID on
                                    // every page.
                                    objHelpWindow = new ListOfValues(objTextBox, "BECTYL_ID", (string)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "REFERENCE_8":

                                    #region REFERENCE_8
                                    // REFERENCE_8 runs opposite to most cases: the listed FOP
                                    // prefixes get a small window and every other page a large
                                    // one. The key column is the same either way.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V12") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "REFERENCE_8", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "REFERENCE_8", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    #endregion

                                    break;

                                case "REFERENCE_3":

                                    #region REFERENCE_3
                                    // All five REFERENCE_3 branches build the same window keyed on
                                    // REFERENCE_3; only the width changes. The first and third
                                    // lists get small, FCL0201/FCL0401 and FWM0304/FWM0305 get
                                    // medium, and everything else gets large.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0225") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0901") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FST0102") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD0501") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0111"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "REFERENCE_3", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0401"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "REFERENCE_3", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0303") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0112") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0113"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "REFERENCE_3", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0304") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0305"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "REFERENCE_3", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "REFERENCE_3", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    #endregion

                                    break;

                                case "BECTYL_ID_1":

                                    #region BECTYL_ID_1
                                    // BECTYL_ID_1, DISTRICT and DISTRICT_1 set no width. Both
                                    // district cases use DISTRICT_DESC as the description column.
                                    objHelpWindow = new ListOfValues(objTextBox, "BECTYL_ID_1", (string)null);
                                    #endregion

                                    break;

                                case "DISTRICT":

                                    #region DISTRICT
                                    objHelpWindow = new ListOfValues(objTextBox, "DISTRICT", "DISTRICT_DESC");
                                    #endregion

                                    break;

                                case "DISTRICT_1":

                                    #region DISTRICT_1
                                    objHelpWindow = new ListOfValues(objTextBox, "DISTRICT_1", "DISTRICT_DESC");
                                    #endregion

                                    break;

                                case "BESP_ID_1":

                                    #region BESP_ID_1
                                    // BESP_ID_1 and BESP_ID_2 build a plain delegate-overload
                                    // window with no width on every page.
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    #endregion

                                    break;

                                case "BESP_ID_2":

                                    #region BESP_ID_2
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    #endregion

                                    break;

                                case "BESERPO_ID":

                                    #region BESERPO_ID
                                    // FSL0301 gets the service-point window keyed on BESERPO_ID,
                                    // FCL0701 gets a medium ListOfValues, and other pages get a
                                    // service-point window with an empty key string. The
                                    // service-point display branch leaves out FCL0701 with this
                                    // tag, so the ListOfValues built here reaches the final
                                    // branch.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0301"))
                                    {
                                        objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "BESERPO_ID", "", null);
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0701"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "", "", null);
                                    }
                                    #endregion

                                    break;

                                case "BESERPO_ID_1":

                                    #region BESERPO_ID_1
                                    // For the numbered service-point tags, FCL0701 and FSL0301
                                    // both get a service-point window with a key string. Other
                                    // pages pass an empty key. Unlike plain BESERPO_ID, FCL0701
                                    // gets the InputWindow here, not a ListOfValues.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0701") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0301"))
                                    {
                                        objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "BESERPO_ID_1", "", null);
                                    }
                                    else
                                    {
                                        objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "", "", null);
                                    }
                                    #endregion

                                    break;

                                case "BESERPO_ID_2":

                                    #region BESERPO_ID_2
                                    // BESERPO_ID_2 has the same page split as BESERPO_ID_1, and
                                    // passes the key string exactly as written.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0701") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0301"))
                                    {
                                        objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "BESERPO_ID_1", "", null);
                                    }
                                    else
                                    {
                                        objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "", "", null);
                                    }
                                    #endregion

                                    break;

                                case "BESERPO_ID_3":

                                    #region BESERPO_ID_3
                                    // BESERPO_ID_3 matches BESERPO_ID_2 in both branches.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0701") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0301"))
                                    {
                                        objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "BESERPO_ID_1", "", null);
                                    }
                                    else
                                    {
                                        objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "", "", null);
                                    }
                                    #endregion

                                    break;

                                case "POL":

                                    #region POL
                                    // POL and POD always build a service-point window with an
                                    // empty key. Both tags are in the service-point display
                                    // branch's list.
                                    objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "", "", null);
                                    #endregion

                                    break;

                                case "POD":

                                    #region POD
                                    objServicePointSelectionWindow = new ServicePointSelectionWindow(objTextBox.GsFieldSource, "", "", null);
                                    #endregion

                                    break;

                                case "BEDC_ID":

                                    #region BEDC_ID
                                    // BEDC_ID uses WAREHOUSE_DESC as the description column, at
                                    // medium width.
                                    objHelpWindow = new ListOfValues(objTextBox, "BEDC_ID", "WAREHOUSE_DESC");
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "TO_BEDC_ID":

                                    #region TO_BEDC_ID
                                    // TO_BEDC_ID, TERMINAL_ID, TO_TERMINAL_ID and BESP_ID each
                                    // build the same medium delegate-overload window on every
                                    // page.
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "TERMINAL_ID":

                                    #region TERMINAL_ID
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "TO_TERMINAL_ID":

                                    #region TO_TERMINAL_ID
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "BESP_ID":

                                    #region BESP_ID
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "PARTY_TYPE":

                                    #region PARTY_TYPE
                                    // PARTY_TYPE is keyed and medium only on FCL5002; other pages
                                    // get the delegate overload with no width.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL5002"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "PARTY_TYPE", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    }
                                    #endregion

                                    break;

                                case "BEPDTT_ID":

                                    #region BEPDTT_ID
                                    // BEPDTT_ID and BEPRIM_ID each build one medium window keyed
                                    // on their own tag.
                                    objHelpWindow = new ListOfValues(objTextBox, "BEPDTT_ID", (string)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium; ;
                                    #endregion

                                    break;

                                case "BEPRIM_ID":

                                    #region BEPRIM_ID
                                    objHelpWindow = new ListOfValues(objTextBox, "BEPRIM_ID", (string)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "PARTY_CODE":

                                    #region PARTY_CODE
                                    // On FCL5002 the description column depends on the current
                                    // grid: NAME for datagridLevel1, DESCRIPTION for
                                    // datagridLevel2. The two tests are independent ifs, but a
                                    // grid has one name, so at most one of them assigns.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL5002"))
                                    {
                                        if(CommonFunctions.objDataGridCurrent.Name == "datagridLevel1")
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, "PARTY_CODE", "NAME");                                            
                                        }
                                       
                                        if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2")
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, "PARTY_CODE", "DESCRIPTION");
                                        }
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "PARTY_CODE", (string)null);

                                    }
                                    // The width is set after the if/else, so it applies to every
                                    // PARTY_CODE window built above.
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "COST_BESER_ID":

                                    #region COST_BESER_ID
                                    // FSL0106 and FSL0109 get the cost service keyed with
                                    // COST_DESCRIPTION. Other pages use the delegate overload.
                                    // Both are medium.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0109"))
                                        objHelpWindow = new ListOfValues(objTextBox, "COST_BESER_ID", "COST_DESCRIPTION");
                                    else
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);

                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "PRICE_BESER_ID":

                                    #region PRICE_BESER_ID
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "COST_SERP_ID":

                                    #region COST_SERP_ID
                                    // The keyed branch passes COST_BESERP_ID as the key column
                                    // string, which is not the tag text COST_SERP_ID, with
                                    // COST_SERP_DESCRIPTION as the description.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0109"))
                                        objHelpWindow = new ListOfValues(objTextBox, "COST_BESERP_ID", "COST_SERP_DESCRIPTION");
                                    else
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);

                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "COST_BESP_ID":

                                    #region COST_BESP_ID
                                    // COST_BESP_ID, COST_BESERPO_ID and COST_BESERPO_ID_1 each
                                    // build one medium delegate-overload window on every page.
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium; ;
                                    #endregion

                                    break;

                                case "COST_BESERPO_ID":

                                    #region COST_BESERPO_ID
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium; ;
                                    #endregion

                                    break;

                                case "COST_BESERPO_ID_1":

                                    #region COST_BESERPO_ID_1
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "BECUST_ID":

                                    #region BECUST_ID
                                    // BECUST_ID builds one medium window keyed on BECUST_ID on
                                    // every page.
                                    objHelpWindow = new ListOfValues(objTextBox, "BECUST_ID", (string)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "REFERENCE_NO":

                                    #region REFERENCE_NO
                                    // The prefix and the suffix must both match. For example
                                    // "FBL0502R1V1" gives a small window, while "FBL0502R1V12"
                                    // ends in "1V12", not "R1V1", and gets large.
                                    if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0502") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0503")) && CommonFunctions.objPageCurrent.Tag.ToString().EndsWith("R1V1"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    #endregion

                                    break;

                                case "IN_WO_ID":

                                    #region IN_WO_ID
                                    // IN_WO_ID is always keyed on IN_WO_ID. FSL0101, FOP0219 and
                                    // FOP0217 get small, FOP0103 and FOP0133 get large, and other
                                    // pages get medium.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0101"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, "IN_WO_ID", (string)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    else
                                    {
                                        if(CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0219") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, "IN_WO_ID", (string)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Small;
                                        }
                                        else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0133"))
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, "IN_WO_ID", (string)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Large;
                                        }
                                        else
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, "IN_WO_ID", (string)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                        }                                        
                                    }
                                    #endregion

                                    break;

                                case "BECTY_ID":

                                    #region BECTY_ID
                                    // BECTY_ID opens a small keyed window. Its follow-up step
                                    // after the lookup clears the dependent city-location fields.
                                    objHelpWindow = new ListOfValues(objTextBox, "BECTY_ID", (string)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    #endregion

                                    break;

                                case "WH_REF_NO":

                                    #region WH_REF_NO
                                    // WH_REF_NO is large on FOP0201 and has no width elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    }
                                    #endregion

                                    break;

                                case "EXT_SYS_REF_NO":

                                    #region EXT_SYS_REF_NO
                                    // FBL0204 gets a small window only when the current grid is
                                    // datagridLevel1. Other grids on FBL0204 reach the last branch
                                    // and get large.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0204") && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.Name == "datagridLevel1")
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;

                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    #endregion

                                    break;

                                case "WO_ID":

                                    #region WO_ID
                                    // The listed FBL and FOP prefixes get a small window.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0102") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }                                    
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0102R1V1"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                                    {
                                        // On FOP0138 the in-job-number window reads the sender's
                                        // source through ToString, which throws on a null source.
                                        // The display branch for WO_ID requires a non-null shared
                                        // source before showing it.
                                        ObjInJobNoSelectionWindow = new InJobNoSelectionWindow(objTextBox.GsFieldSource.ToString(), "", "", "");
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox , (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    #endregion

                                    break;

                                case "CUS_LOT_ID":

                                    #region CUS_LOT_ID
                                    // The sender's source is overwritten with Customer Groups on
                                    // every double click, before the small keyed window is built.
                                    objTextBox.GsFieldSource = "Customer Groups";
                                    objHelpWindow = new ListOfValues(objTextBox, "CUS_LOT_ID", (string)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    #endregion

                                    break;

                                case "GROUP_ID":

                                    #region GROUP_ID
                                    // GROUP_ID and LOT_NO build large delegate-overload windows;
                                    // SERVICE_POINT_TYPE builds a small one.
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    #endregion

                                    break;

                                case "SERVICE_POINT_TYPE":

                                    #region SERVICE_POINT_TYPE
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    #endregion

                                    break;

                                case "LOT_NO":

                                    #region LOT_NO
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    #endregion

                                    break;

                                case "REVENUE_GL_CODE":

                                    #region REVENUE_GL_CODE
                                    // BillingConfiguration is called before objDataRowRules is
                                    // read. The source becomes Act GL IDs only when that row is
                                    // non-null, has a GL_ID_FLAG column, and the flag's text is
                                    // exactly Y. Every other path sets GL Code: no row, no column,
                                    // "N", DBNull (which becomes ""), or "y", since == compares
                                    // ordinally.
                                    CommonFunctions.BillingConfiguration();
                                    if (CommonFunctions.objDataRowRules != null)
                                    {
                                        if (CommonFunctions.objDataRowRules.Table.Columns.Contains("GL_ID_FLAG"))
                                        {
                                            if (CommonFunctions.objDataRowRules["GL_ID_FLAG"].ToString() == "Y")
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "Act GL IDs";
                                                // This five-argument overload receives the tag as
                                                // its third argument with empty strings around it.
                                                // The source was set on the shared current text box,
                                                // while the window is built on the sender.
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "REVENUE_GL_CODE", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                // The flag is set on every path of this case and
                                                // cleared by the finally block. It is true only from
                                                // here until this handler returns.
                                                boolMouseDoubleClick = true;
                                            }
                                            else
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "REVENUE_GL_CODE", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                        }
                                        else
                                        {
                                            CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                            objHelpWindow = new ListOfValues(objTextBox, "", "", "REVENUE_GL_CODE", "");
                                            objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                            boolMouseDoubleClick = true;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                        objHelpWindow = new ListOfValues(objTextBox, "", "", "REVENUE_GL_CODE", "");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                        boolMouseDoubleClick = true;
                                    }
                                    #endregion

                                    break;

                                case "COST_GL_CODE":

                                    #region COST_GL_CODE
                                    // COST_GL_CODE follows the same rules row, flag test and
                                    // source choice as REVENUE_GL_CODE; only the tag passed to the
                                    // window differs.
                                    CommonFunctions.BillingConfiguration();
                                    if (CommonFunctions.objDataRowRules != null)
                                    {
                                        if (CommonFunctions.objDataRowRules.Table.Columns.Contains("GL_ID_FLAG"))
                                        {
                                            if (CommonFunctions.objDataRowRules["GL_ID_FLAG"].ToString() == "Y")
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "Act GL IDs";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "COST_GL_CODE", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                            else
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "COST_GL_CODE", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                        }
                                        else
                                        {
                                            CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                            objHelpWindow = new ListOfValues(objTextBox, "", "", "COST_GL_CODE", "");
                                            objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                            boolMouseDoubleClick = true;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                        objHelpWindow = new ListOfValues(objTextBox, "", "", "COST_GL_CODE", "");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                        boolMouseDoubleClick = true;
                                    }
                                    #endregion

                                    break;

                                case "CREDIT_GL_CODE":

                                    #region CREDIT_GL_CODE
                                    // CREDIT_GL_CODE repeats the GL flag logic with its own tag. A
                                    // change to the flag rule has to be made in all five GL cases.
                                    CommonFunctions.BillingConfiguration();
                                    if (CommonFunctions.objDataRowRules != null)
                                    {
                                        if (CommonFunctions.objDataRowRules.Table.Columns.Contains("GL_ID_FLAG"))
                                        {
                                            if (CommonFunctions.objDataRowRules["GL_ID_FLAG"].ToString() == "Y")
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "Act GL IDs";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "CREDIT_GL_CODE", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                            else
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "CREDIT_GL_CODE", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                        }
                                        else
                                        {
                                            CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                            objHelpWindow = new ListOfValues(objTextBox, "", "", "CREDIT_GL_CODE", "");
                                            objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                            boolMouseDoubleClick = true;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                        objHelpWindow = new ListOfValues(objTextBox, "", "", "CREDIT_GL_CODE", "");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                        boolMouseDoubleClick = true;
                                    }
                                    #endregion

                                    break;

                                case "DEBIT_GL_CODE":

                                    #region DEBIT_GL_CODE
                                    // DEBIT_GL_CODE repeats the GL flag logic with its own tag.
                                    CommonFunctions.BillingConfiguration();
                                    if (CommonFunctions.objDataRowRules != null)
                                    {
                                        if (CommonFunctions.objDataRowRules.Table.Columns.Contains("GL_ID_FLAG"))
                                        {
                                            if (CommonFunctions.objDataRowRules["GL_ID_FLAG"].ToString() == "Y")
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "Act GL IDs";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "DEBIT_GL_CODE", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                            else
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "DEBIT_GL_CODE", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                        }
                                        else
                                        {
                                            CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                            objHelpWindow = new ListOfValues(objTextBox, "", "", "DEBIT_GL_CODE", "");
                                            objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                            boolMouseDoubleClick = true;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                        objHelpWindow = new ListOfValues(objTextBox, "", "", "DEBIT_GL_CODE", "");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                        boolMouseDoubleClick = true;
                                    }
                                    #endregion

                                    break;

                                case "BEGL_ID":

                                    #region BEGL_ID
                                    // BEGL_ID repeats the GL flag logic with its own tag as well.
                                    CommonFunctions.BillingConfiguration();
                                    if (CommonFunctions.objDataRowRules != null)
                                    {
                                        if (CommonFunctions.objDataRowRules.Table.Columns.Contains("GL_ID_FLAG"))
                                        {
                                            if (CommonFunctions.objDataRowRules["GL_ID_FLAG"].ToString() == "Y")
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "Act GL IDs";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "BEGL_ID", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                            else
                                            {
                                                CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                                objHelpWindow = new ListOfValues(objTextBox, "", "", "BEGL_ID", "");
                                                objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                                boolMouseDoubleClick = true;
                                            }
                                        }
                                        else
                                        {
                                            CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                            objHelpWindow = new ListOfValues(objTextBox, "", "", "BEGL_ID", "");
                                            objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                            boolMouseDoubleClick = true;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunctions.objTextBoxCurrent.GsFieldSource = "GL Code";
                                        objHelpWindow = new ListOfValues(objTextBox, "", "", "BEGL_ID", "");
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                        boolMouseDoubleClick = true;
                                    }
                                    #endregion

                                    break;

                                case "P_ID":

                                    #region P_ID
                                    // P_ID builds a window only on FAD1302 when the sender's
                                    // source is exactly LoadingJobNos. Otherwise objHelpWindow
                                    // stays null and the final display branch shows nothing.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302") && objTextBox.GsFieldSource.ToString() == "LoadingJobNos")
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    #endregion

                                    break;

                                case "BRAND_ID":

                                    #region BRAND_ID
                                    // BRAND_ID, VESSEL and BILLING_PARTY build the same medium
                                    // delegate-overload window on every page.
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "VESSEL":

                                    #region VESSEL
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "BILLING_PARTY":

                                    #region BILLING_PARTY
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    #endregion

                                    break;

                                case "PIL_ID":

                                    #region PIL_ID
                                    // FOP0217 and the second prefix list both get large; the two
                                    // branches differ only in which pages they name. Other pages
                                    // get small.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0249") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0256") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0133") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0106"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "REFERENCE_4":

                                    #region REFERENCE_4
                                    // REFERENCE_4 is large on FWM0101 and FBL0204. The second
                                    // branch and the default both give small, so FBL0303, FOP0203
                                    // and FOP0201 end up the same as any other page.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0204"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0303") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "BEO_ID":

                                    #region BEO_ID

                                    // BEO_ID is medium on the listed order, sales and FCL0204
                                    // pages and small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201")
                                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0204"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "BATCH_NO":

                                    #region BATCH_NO
                                    // BATCH_NO is large on FOP0112 and FOP0113 and small
                                    // elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0112") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0113"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "PROCESS_STATUS":

                                    #region PROCESS_STATUS
                                    // PROCESS_STATUS names its large-width pages in one long
                                    // prefix list; any page missing from it gets small.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130")
                                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0120") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0121") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128")
                                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") ||
                                        CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "DRIVER":

                                    #region DRIVER
                                    // DRIVER and DRIVER_1 through DRIVER_4 test the same eleven
                                    // FOP prefixes. A page added to only one of these lists gets
                                    // the large window for that tag alone.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "DRIVER_1":

                                    #region DRIVER_1
                                    // DRIVER_1 uses the same eleven prefixes as DRIVER.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "SHORT_NAME":

                                    #region SHORT_NAME
                                    // SHORT_NAME has its own FOP list, which shares many prefixes
                                    // with the driver lists but also includes FOP0111, FOP0129,
                                    // FOP0125, FOP0130 and FOP0120. It leaves out FOP0114, FOP0128
                                    // and FOP0222.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0129") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0130") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0120") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "QTNG_ID":

                                    #region QTNG_ID
                                    // QTNG_ID is large only for tags starting FSL0104R1V12 and
                                    // small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0104R1V12"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "DRIVER_2":

                                    #region DRIVER_2
                                    // DRIVER_2 uses the same eleven prefixes as DRIVER.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "DRIVER_3":

                                    #region DRIVER_3
                                    // DRIVER_3 uses the same eleven prefixes as DRIVER.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "DRIVER_4":

                                    #region DRIVER_4
                                    // DRIVER_4 uses the same eleven prefixes as DRIVER.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0114") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0128") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0222") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "BEPF_ID":

                                    #region BEPF_ID
                                    // BEPF_ID is medium on FSL0211 and small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0211"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "COST_CENTER":

                                    #region COST_CENTER
                                    // COST_CENTER is medium on FSL0202 and FSL0254 and small
                                    // elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "GH_IMPORT":

                                    #region GH_IMPORT
                                    // GH_IMPORT, GH_EXPORT, AGENT_TO_AGENT, TPT_IMPORT, TPT_EXPORT
                                    // and TPT_LOCAL share one rule: large on FAD4008, small
                                    // elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD4008"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "GH_EXPORT":

                                    #region GH_EXPORT
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD4008"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "AGENT_TO_AGENT":

                                    #region AGENT_TO_AGENT
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD4008"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TPT_IMPORT":

                                    #region TPT_IMPORT
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD4008"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TPT_EXPORT":

                                    #region TPT_EXPORT
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD4008"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TPT_LOCAL":

                                    #region TPT_LOCAL
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD4008"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "PREFERRED_SUPPLIER":

                                    #region PREFERRED_SUPPLIER
                                    // PREFERRED_SUPPLIER is medium on FPU0103 and FPU0120 and
                                    // small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0120"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "REFERENCE_1":

                                    #region REFERENCE_1
                                    // REFERENCE_1 is large on FOP0221 and FOP0232 and small
                                    // elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0232"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "REFERENCE_16":

                                    #region REFERENCE_16
                                    // REFERENCE_16 includes FOP0223 and FOP0233 in its large list,
                                    // which REFERENCE_13 below does not.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "REFERENCE_13":

                                    #region REFERENCE_13
                                    // REFERENCE_13 is large only on FOP0115, FOP0131, FOP0127 and
                                    // FOP0132.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0132"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "SCHEDULE_TIME":

                                    #region SCHEDULE_TIME
                                    // SCHEDULE_TIME is large on FOP0223, FOP0233, FOP0115 and
                                    // FOP0131 and small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0131"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TIME_ASSIGNED":

                                    #region TIME_ASSIGNED
                                    // TIME_ASSIGNED, TIME_COLLECTED, TIME_COMPLETE,
                                    // TIME_PROCESSED, PICKUP_TIME and PICKUP_TIME_1 share one
                                    // rule: large on FOP0223 and FOP0233, small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TIME_COLLECTED":

                                    #region TIME_COLLECTED
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TIME_COMPLETE":

                                    #region TIME_COMPLETE
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TIME_PROCESSED":

                                    #region TIME_PROCESSED
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion
                                    break;

                                case "PICKUP_TIME":

                                    #region PICKUP_TIME
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "PICKUP_TIME_1":

                                    #region PICKUP_TIME_1
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "INV_ATTR_3":

                                    #region INV_ATTR_3
                                    // INV_ATTR_3 is medium on FSL0249, FSL0256, FOP0234 and
                                    // FOP0236 and small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0249") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0256") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0234") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0236"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TRUCK_NO":

                                    #region TRUCK_NO
                                    // TRUCK_NO is medium on FOP0134 and small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0134"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Medium;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "GRN_ID":

                                    #region GRN_ID
                                    // GRN_ID, TO_BEI_ID and COLOR_ID share one rule: large on
                                    // FSL0238, small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0238"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "TO_BEI_ID":

                                    #region TO_BEI_ID
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0238"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "COLOR_ID":

                                    #region COLOR_ID
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0238"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "ORD_ID":

                                    #region ORD_ID
                                    // ORD_ID has two large branches, one for billing and related
                                    // pages and one for FPU0105 and FPU0114. Every other page gets
                                    // small.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL1216") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0270"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0105") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0114"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "ALOC.CUSTOMER_REF_NO":

                                    #region ALOC.CUSTOMER_REF_NO
                                    // Tags containing a dot, such as ALOC.CUSTOMER_REF_NO, are
                                    // matched as whole strings by the switch, dot included.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0255"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "ALOC.IN_WO_ID":

                                    #region ALOC.IN_WO_ID
                                    // ALOC.IN_WO_ID is large on FSL0221 and FSL0255, like the
                                    // other ALOC tag.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0255"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }

                                    #endregion

                                    break;

                                case "ORDER_NO_1":

                                    #region ORDER_NO_1
                                    // ORDER_NO_1 uses the same FSL0221/FSL0255 rule.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0221") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0255"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "CREDIT_TERMS":

                                    #region CREDIT_TERMS
                                    // CREDIT_TERMS is large on FSL1213 and small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL1213"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "REFERENCE_17":

                                    #region REFERENCE_17
                                    // REFERENCE_17 is large on FWM0101 and small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0101"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "USER_ID":

                                    #region USER_ID
                                    // USER_ID is large on FCL0127 and small elsewhere.
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0127"))
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Large;
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                case "DEP_ID":

                                    #region DEP_ID
                                    // DEP_ID is large only for an application name starting
                                    // G8CLSR1V21 on an FBL0204 page. Both inner else and the outer
                                    // else give small.
                                    if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21"))
                                    {
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0204"))
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Large;
                                        }
                                        else
                                        {
                                            objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                            objHelpWindow._Width = ListOfValues.wndsize.Small;
                                        }
                                    }
                                    else
                                    {
                                        objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                        objHelpWindow._Width = ListOfValues.wndsize.Small;
                                    }
                                    #endregion

                                    break;

                                default:
                                    #region Common
                                    
                                    // Any tag without its own case gets a plain delegate-overload
                                    // window with no width. The final display branch shows it when
                                    // boolClose is true.
                                    objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                                    #endregion

                                    break;
                            }
                        }
                        else
                        {
                            // An untagged text box gets the same plain window as the default case.
                            objHelpWindow = new ListOfValues(objTextBox, (ListOfValues.PassDataRow)null);
                        }

                        // The window to show is chosen here by testing the tags and pages again,
                        // not by checking which variable the switch filled. A new case that builds
                        // an InputWindow therefore needs a matching branch below, because the
                        // final branch only shows objHelpWindow. Branches are tried in order, and
                        // the first match ends the chain.
                        if (objTextBox.Tag != null && objTextBox.Tag.ToString() == "QTN_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0705"))
                        {
                            // Only QTN_ID on FWM0705 reaches here, and the switch builds the
                            // storage window for exactly that pair, so this shows it.
                            if (objStorageContractIDSelectionWindow != null)
                            {
                                CommonFunctions.ShowWindow(objStorageContractIDSelectionWindow);
                            }
                        }
                        else if (objTextBox.Tag != null && (((objTextBox.Tag.ToString() == "CONTRACT_ID" || objTextBox.Tag.ToString() == "QTN_ID") && (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254"))) || objTextBox.Tag.ToString() == "FROM_CONTRACT_ID"))
                        {
                            // This branch takes CONTRACT_ID and QTN_ID off the FSL0202/FSL0254
                            // pages, plus FROM_CONTRACT_ID on any page. QTN_ID on FWM0705 was
                            // already taken by the branch above.
                            if (objContractSelectionWindow != null)
                            {
                                CommonFunctions.ShowWindow(objContractSelectionWindow);
                            }
                        }
                        else if (objTextBox.Tag != null && objTextBox.Tag.ToString() == "REFERENCE_5" && objContractSelectionWindow != null)
                        {
                            // The outer test already requires the contract window to exist, so a
                            // REFERENCE_5 lookup built as a ListOfValues skips this branch and
                            // goes on down the chain.
                            if (objContractSelectionWindow != null)
                            {
                                CommonFunctions.ShowWindow(objContractSelectionWindow);
                            }
                        }
                        else if (objTextBox.Tag != null && (((objTextBox.Tag.ToString() == "STRG_CONTRACT_ID" || objTextBox.Tag.ToString() == "QTN_ID") && (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254"))) || objTextBox.Tag.ToString() == "FROM_CONTRACT_ID"))
                        {
                            // Every QTN_ID and FROM_CONTRACT_ID case that meets this test was
                            // claimed by the two branches above, so in practice only
                            // STRG_CONTRACT_ID is shown from here.
                            if (objStorageContractIDSelectionWindow != null)
                            {
                                CommonFunctions.ShowWindow(objStorageContractIDSelectionWindow);
                            }
                        }
                        else
                        {
                            // This test must stay in step with the BECUS_ID case above. That case
                            // builds the customer window only when the application is not V12,
                            // V19 or V20, and under V21 only on FOP0201.
                            if (objTextBox.Tag != null && !CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V12") && !CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V19") && !CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V20") && (!CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                                && objTextBox.Tag.ToString() == "BECUS_ID")
                            {
                                // The customer window is shown only when the switch actually built
                                // it; the null check covers pages where the BECUS_ID case chose a
                                // ListOfValues.
                                if (objCustomerSelectionWindow != null)
                                {
                                    CommonFunctions.ShowWindow(objCustomerSelectionWindow);
                                }
                            }
                            else if (objTextBox.Tag != null && (objTextBox.Tag.ToString() == "BEI_ID" || objTextBox.Tag.ToString() == "BELOC_ID")
                                && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0304") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0305") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0503")))
                            {
                                // Both BEI_ID and BELOC_ID pass through here. Under V21 on
                                // FWM0301, FWM0302 or FWM0334 with datagridLevel2 or
                                // datagridLevel3 current, the ListOfValues is shown; otherwise the
                                // order-product window is.
                                if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && CommonFunctions.objDataGridCurrent != null && (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" || CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))
                                {
                                    // The help window is shown only when its boolClose flag is
                                    // true, as in every branch that shows objHelpWindow.
                                    if (objHelpWindow != null && objHelpWindow.boolClose)
                                    {
                                        CommonFunctions.ShowWindow(objHelpWindow);
                                    }
                                }
                                else
                                {
                                    // Outside the V21 grid condition the order-product window is
                                    // shown if one was built.
                                    if (objOrderProductSelectionWindow != null)
                                    {
                                        CommonFunctions.ShowWindow(objOrderProductSelectionWindow);
                                    }
                                }
                            }
                            else if (objTextBox.Tag != null && (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0701") || objTextBoxCurrent.Tag.ToString() != "BESERPO_ID")
                                && (objTextBoxCurrent.Tag.ToString() == "BESERPO_ID" || objTextBoxCurrent.Tag.ToString() == "BESERPO_ID_1" || objTextBoxCurrent.Tag.ToString() == "BESERPO_ID_2" || objTextBoxCurrent.Tag.ToString() == "BESERPO_ID_3" || objTextBoxCurrent.Tag.ToString() == "POL" || objTextBoxCurrent.Tag.ToString() == "POD"))
                            {
                                // The service-point window is shown only while its
                                // boolServiceptWndClose is false.
                                if (objServicePointSelectionWindow != null && !objServicePointSelectionWindow.boolServiceptWndClose)
                                {
                                    CommonFunctions.ShowWindow(objServicePointSelectionWindow);
                                }
                            }
                            else if (objTextBox.Tag != null && objTextBox.Tag.ToString() == "BEI_ID" && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0312")))
                            {
                                // FOP0302 and FWM0312 BEI_ID lookups are shown here; the switch
                                // built the order-product window for both.
                                if (objOrderProductSelectionWindow != null)
                                {
                                    CommonFunctions.ShowWindow(objOrderProductSelectionWindow);
                                }
                            }
                            else if (objTextBox.Tag != null && objTextBox.Tag.ToString() == "BEI_ID" && CommonFunctions.objTextBoxCurrent.GsFieldSource != null && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V21")))
                            {
                                // A page tag starting FOP0201R1V21 also starts with FOP0201, so
                                // the first prefix test alone decides the page. Since the BEI_ID
                                // case gives FOP0201 a source default, the non-null source test
                                // holds unless the source was cleared afterwards.
                                if (objOrderProductSelectionWindow != null)
                                {
                                    CommonFunctions.ShowWindow(objOrderProductSelectionWindow);
                                }
                            }
                            else if (objTextBox.Tag != null && objTextBox.Tag.ToString() == "BELOC_ID" && CommonFunctions.objTextBoxCurrent.GsFieldSource != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303"))
                            {
                                // The page and tag are repeated inside a branch that already
                                // requires them, so only the application name and the current grid
                                // choose. V21 with datagridLevel2 shows the ListOfValues; anything
                                // else shows the order-product window.
                                if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303") && objTextBox.Tag.ToString() == "BELOC_ID" && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.Name == "datagridLevel2"))
                                {
                                    if (objHelpWindow != null && objHelpWindow.boolClose)
                                    {
                                        CommonFunctions.ShowWindow(objHelpWindow);
                                    }

                                }
                                else
                                {
                                    if (objOrderProductSelectionWindow != null)
                                    {
                                        CommonFunctions.ShowWindow(objOrderProductSelectionWindow);
                                    }
                                }
                            }
                            else if (objTextBox.Tag != null && objTextBox.Tag.ToString() == "WO_ID" && CommonFunctions.objTextBoxCurrent.GsFieldSource != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                            {
                                // The in-job-number window is shown for WO_ID on FOP0138 when the
                                // shared source is non-null.
                                if (ObjInJobNoSelectionWindow != null)
                                {
                                    CommonFunctions.ShowWindow(ObjInJobNoSelectionWindow);
                                }
                            }
                            else
                            {
                                // Every remaining tag ends here. A null objHelpWindow, such as
                                // P_ID off FAD1302, or a window whose boolClose is false, leads to
                                // nothing being shown.
                                if (objHelpWindow != null && objHelpWindow.boolClose)
                                {
                                    CommonFunctions.ShowWindow(objHelpWindow);
                                }
                            }
                        }
                    }

                    // This step runs even when the lookup block above was skipped. A non-empty
                    // text that differs from the shared stringValidation sets
                    // GsControlUpdated.boolUpdate. For example, with stringValidation "C01", a
                    // text of "C02" sets the flag, while "C01" leaves it as it was; nothing here
                    // sets it back to false.
                    if (objTextBox.Text != "" && objTextBox.Text != null && CommonFunctions.stringValidation != objTextBox.Text)
                    {
                        Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                        
                    }

                    // On FWM0313 a shared source of Sum Of Grp Products is replaced by Project
                    // Order Items once the lookup step has run.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0313") && CommonFunctions.objTextBoxCurrent.GsFieldSource == "Sum Of Grp Products")
                    {
                        CommonFunctions.objTextBoxCurrent.GsFieldSource = "Project Order Items";
                    }
                    // Each follow-up below compares the text box or the current grid row with the
                    // shared stringPreviousValue and resets fields that depend on the changed
                    // value.
                    if (objTextBox.Tag != null)
                    {
                        // A changed BEI_ID resets SETTINGS_FLAGS on the current grid's selected
                        // row. It applies on FOP and FWM pages except FWM0311, FWM0313 and
                        // FOP0205. The row must be a DataRowView whose table has that column. For
                        // example, a previous value of P1 and a text of P2 set the flag to false;
                        // an unchanged P1 leaves it.
                        if (objTextBox.Tag.ToString() == "BEI_ID" && objTextBox.Text != "" && CommonFunctions.stringPreviousValue != objTextBox.Text)
                        {
                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM"))
                            {
                                if (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0311") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0313") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0205"))
                                {
                                    // The text and previous-value tests are repeated here along
                                    // with the grid checks. The reset also needs a current grid
                                    // with a selected DataRowView whose table has SETTINGS_FLAGS.
                                    if (objTextBox.Text != "" && CommonFunctions.stringPreviousValue != objTextBox.Text && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("SETTINGS_FLAGS"))
                                    {
                                        (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["SETTINGS_FLAGS"] = false;
                                    }
                                }
                            }
                        }
                        else if (objTextBox.Tag.ToString() == "REFERENCE_2" && objTextBox.Text.Trim().Length > 0 && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL4021"))
                        {
                            // On FCL4021 a non-blank REFERENCE_2 refreshes EXRATE for the selected
                            // row. This needs an EXRATE column and a non-empty BECUR_ID. BECUR_ID
                            // is read through its indexer, so that column must exist.
                            if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE") && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["BECUR_ID"].ToString().Length > 0)
                            {
                                // The validation client is created from ServiceSettings.
                                // ReteriveExrate returns the rate as a string and writes the
                                // status and message into the shared statics through its out
                                // parameters.
                                objClsValidation = new clsValidation(CommonFunctions.ServiceSettings());
                                stringResultExrate = objClsValidation.ReteriveExrate((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["BECUR_ID"].ToString(), out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                // Only the exact status SUCCESS updates EXRATE. The rate passes
                                // through Convert.ToDecimal under the current culture, so
                                // "1,234.5" under an English culture becomes "1234.5". Text that
                                // is not a number throws FormatException, which the catch block
                                // reports.
                                if (CommonFunctions.stringStatus == "SUCCESS")
                                {
                                    (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = Convert.ToDecimal(stringResultExrate).ToString();
                                }
                                else
                                {
                                    // Any other status shows the service's message and leaves
                                    // EXRATE unchanged.
                                    CommonFunctions.ShowErrorMessage(CommonFunctions.stringResult);
                                }
                            }
                        }
                        else if (objTextBox.Tag.ToString() == "BECTY_ID")
                        {
                            // A changed BECTY_ID clears BECTYL_ID, and CTYLOC_DESC if present, on
                            // the selected row, except on FBL0103, FBL0102 and FAD1302. The row's
                            // BECTY_ID is read before the BECTYL_ID column test. For example, a
                            // previous value of SG with a row now holding MY clears both fields; a
                            // row still holding SG leaves them.
                            if (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0103") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0102") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302") && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem != System.Windows.Data.CollectionView.NewItemPlaceholder && CommonFunctions.stringPreviousValue != (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID"].ToString() && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTYL_ID"))
                            {
                                (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID"] = "";

                                // CTYLOC_DESC is cleared only when the table has that column, so
                                // tables without a description column still get BECTYL_ID reset.
                                if ((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                {
                                    (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["CTYLOC_DESC"] = "";
                                }
                            }
                        }
                        else if (objTextBox.Tag.ToString() == "BECTY_ID_1" && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && CommonFunctions.stringPreviousValue != (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID_1"].ToString() && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTY_ID_1"))
                        {
                            (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID_1"] = "";

                            // The BECTY_ID_1 follow-up mirrors BECTY_ID for the second city pair.
                            // The row's BECTY_ID_1 is read before the column test, and then
                            // BECTYL_ID_1 and, when present, CTYLOC_1_DESC are cleared.
                            if ((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("CTYLOC_1_DESC"))
                            {
                                (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["CTYLOC_1_DESC"] = "";
                            }
                        }
                    }
                }                

            }
            catch (Exception objException)
            {
                // Exception
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                // The arrow cursor is restored on every exit path, including when the sender was
                // not a GsTextBox or an exception was reported.
                CommonFunctions.objPageCurrent.Cursor = Cursors.Arrow;
                // Clearing the flag here means the true value set by the GL cases lasts only for
                // this call.
                boolMouseDoubleClick = false;
            }


        }
    }
}
