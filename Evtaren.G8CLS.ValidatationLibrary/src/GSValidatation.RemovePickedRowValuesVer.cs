/*
 * Clears dependent cells in the data grid's selected row after a lookup value is removed from one
 * of its columns. The single method reads shared state inherited from CommonFunctions: the current
 * page's Tag, the current DataGrid with its selected item, and the current lookup text box. It
 * walks an if/else-if chain in which only the first matching branch runs. Most branches match a
 * page Tag prefix together with the source column name and the lookup table's name, while the
 * final fallback matches on the text box's GsFieldSource and Tag instead. Each branch writes an
 * empty string, zero or DBNull into named columns, and the earlier branches also set
 * boolReovePickedRows to true.
 */
#region Usings
using System;
using System.Windows;
using System.Data;
using System.Windows.Controls;
using System.Linq;
using Evtaren.G8CLS.ClientLibrary;
#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {

        #region removePickedRowValueVer
        /// <summary>
        /// Removes the text of the columns of the selected row that depend on a value picked from another DataTable
        /// </summary>
        /// <param name="objDataTable">The DataTable Collection</param>
        /// <param name="objDataRow">The DataRow of a Table </param>
        /// <param name="stringColumnName">The Source Column Name</param>
        public static void RemovePickedRowValuesVer(DataTable objDataTable, DataRow objDataRow, string stringColumnName)
        {
            // Every branch edits the row behind objDataGridCurrent.SelectedItem, cast to
            // DataRowView. If nothing is selected, the cast yields null and reading Row throws
            // NullReferenceException. A selected item of another type throws InvalidCastException.
            // Both end in the general catch at the bottom. objDataTable is read only for its
            // TableName. Because the edits go straight into the DataRow, the bound grid shows the
            // emptied cells, and an unchanged row becomes Modified.
            try
            {

                // The page Tag must start with FPS0101, and the pick must come from the BECUS_ID
                // column of the UserCustomers table. For example, that Tag prefix with
                // stringColumnName BECUS_ID and TableName UserCustomers lands here. A page whose
                // Tag is null throws on ToString before any branch is chosen. The four writes
                // below have no Columns.Contains check, so a row without one of those columns
                // makes the indexer throw ArgumentException.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPS0101") && stringColumnName == "BECUS_ID" && objDataTable.TableName == "UserCustomers")
                {
                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CREDIT_TERMS"] = "";
                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECUR_ID"] = "";
                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BEPYTT_ID"] = "";
                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CONSUMER_NAME"] = "";
                    // The flag is reached only after all four writes succeed. If one of them
                    // throws, the flag keeps whatever value it had, while any cells already
                    // emptied stay empty.
                    boolReovePickedRows = true;

                }              
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPS0101") && stringColumnName == "BEPRIM_ID" && objDataTable.TableName == "POSPriceBooks")
                {
                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BEPRIM_DESC"] = "";
                    // The FPS0101 price-book case empties only BEPRIM_DESC. That write is also
                    // unchecked, so a row without BEPRIM_DESC throws into the ArgumentException
                    // handler instead of setting the flag.
                    boolReovePickedRows = true;

                }
                else if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0234") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0236") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0241")) && stringColumnName == "PIL_ID" && objDataTable.TableName == "ScanPickNos")
                {
                    // The three FOP prefixes share this branch, keyed on a PIL_ID pick from
                    // ScanPickNos. Here each column is written only if the selected row's table
                    // has it, so grids that lack some of these columns are passed over without
                    // throwing.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INV_ATTR_3"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["INV_ATTR_3"] = "";
                    }
                    // ITEM_NAME is emptied only if present, like every other column in this
                    // branch.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("ITEM_NAME"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["ITEM_NAME"] = "";
                    }
                    // COLOR_ID follows the same present-then-clear rule.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("COLOR_ID"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["COLOR_ID"] = "";
                    }
                    // QTY_PICKED is reset to the number 0 instead of an empty string. The other
                    // cells in this branch get an empty string, which is a stored value and not
                    // DBNull.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY_PICKED"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["QTY_PICKED"] = 0;
                    }

                    // The flag is set whether or not any of the four columns existed. It records
                    // that the branch matched, not that a cell actually changed.
                    boolReovePickedRows = true;
                }
                else if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0234") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0236") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0241")) && stringColumnName == "INV_ATTR_3" && objDataTable.TableName == "ScanPickingItemDetails")
                {
                    // An INV_ATTR_3 pick from ScanPickingItemDetails on the same three FOP pages
                    // clears ITEM_NAME, COLOR_ID and QTY_PICKED. This is the PIL_ID branch's list
                    // minus INV_ATTR_3, which is left holding its value.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("ITEM_NAME"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["ITEM_NAME"] = "";
                    }
                    // COLOR_ID is emptied only when the row's table defines it.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("COLOR_ID"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["COLOR_ID"] = "";
                    }
                    // As in the PIL_ID branch, the quantity is reset to 0 rather than an empty
                    // string.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY_PICKED"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["QTY_PICKED"] = 0;
                    }

                    // Set regardless of how many of the three columns were present.
                    boolReovePickedRows = true;
                }
                else if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0249") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0256")) && stringColumnName == "PAL_ID" && objDataTable.TableName == "BarcodePackingNos")
                {
                    // For the two FSL packing pages, a PAL_ID pick from BarcodePackingNos clears
                    // up to five columns: INV_ATTR_3, ITEM_NAME, CARTON_NO, BOX_LABEL and QTY.
                    // Each one is written only if the row's table contains it.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INV_ATTR_3"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["INV_ATTR_3"] = "";
                    }
                    // ITEM_NAME is checked and emptied the same way as INV_ATTR_3 above.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("ITEM_NAME"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["ITEM_NAME"] = "";
                    }
                    // CARTON_NO is emptied only when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CARTON_NO"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CARTON_NO"] = "";
                    }
                    // BOX_LABEL is emptied only when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BOX_LABEL"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BOX_LABEL"] = "";
                    }
                    // QTY, like QTY_PICKED in the FOP branches, is reset to the number 0.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["QTY"] = 0;
                    }

                    // The flag marks the branch as taken even if none of the five columns existed.
                    boolReovePickedRows = true;
                }
                else if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0249") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0256")) && stringColumnName == "INV_ATTR_3" && objDataTable.TableName == "BarcodePackingItemDetails")
                {
                    // An INV_ATTR_3 pick from BarcodePackingItemDetails clears INV_ATTR_3 itself
                    // too. Its column set is therefore identical to the PAL_ID branch above,
                    // unlike the FOP item-detail branch, which leaves INV_ATTR_3 alone.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INV_ATTR_3"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["INV_ATTR_3"] = "";
                    }
                    // ITEM_NAME is emptied if the row's table has it.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("ITEM_NAME"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["ITEM_NAME"] = "";
                    }
                    // CARTON_NO is emptied if present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CARTON_NO"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CARTON_NO"] = "";
                    }
                    // BOX_LABEL is emptied if present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BOX_LABEL"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BOX_LABEL"] = "";
                    }
                    // QTY goes back to 0, matching the PAL_ID branch.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["QTY"] = 0;
                    }

                    // Set once the branch is chosen, independent of which columns existed.
                    boolReovePickedRows = true;
                }
                else if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254")) && CommonFunctions.objDataGridCurrent.Name == "datagridLevel1" && stringColumnName == "BECUS_ID" && objDataTable.TableName == "UserCustomers")
                {
                    // FSL0202 and FSL0254 share this BECUS_ID/UserCustomers branch, which also
                    // requires the grid named datagridLevel1. Only FSL0202 pages have BESAL_ID
                    // emptied. A Tag starting with FSL0254 skips this block and starts at BEO_ID.
                    if (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                    {
                        // The nested column check still applies, so an FSL0202 grid without
                        // BESAL_ID is not an error.
                        if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESAL_ID"))
                        {
                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BESAL_ID"] = "";
                        }
                    }
                    // From here on, both pages empty the same nine columns, each guarded by
                    // Columns.Contains: BEO_ID, the shipping and billing addresses, OWNER_NAME,
                    // the bill-to contact and the ship-to details.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEO_ID"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BEO_ID"] = "";
                    }
                    // SHIPPING_ADDRESS is emptied when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIPPING_ADDRESS"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIPPING_ADDRESS"] = "";
                    }
                    // OWNER_NAME is emptied when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("OWNER_NAME"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["OWNER_NAME"] = "";
                    }
                    // BILLING_ADDRESS is emptied when present; the consignee branch below does not
                    // touch it.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BILLING_ADDRESS"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BILLING_ADDRESS"] = "";
                    }
                    // BILL_TO_CONTACT_PERSON is emptied when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BILL_TO_CONTACT_PERSON"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BILL_TO_CONTACT_PERSON"] = "";
                    }
                    // SHIP_TO_ZIPCODE is emptied when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIP_TO_ZIPCODE"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIP_TO_ZIPCODE"] = "";
                    }
                    // SHIP_TO_TELEPHONE is emptied when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIP_TO_TELEPHONE"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIP_TO_TELEPHONE"] = "";
                    }
                    // SHIP_TO_EMAIL_ID is emptied here but not in the consignee branch.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIP_TO_EMAIL_ID"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIP_TO_EMAIL_ID"] = "";
                    }
                    // SHIP_TO_CONTACT_PERSON is the last of the nine shared columns.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIP_TO_CONTACT_PERSON"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIP_TO_CONTACT_PERSON"] = "";
                    }


                    // Set after all the checks, whether or not any column matched.
                    boolReovePickedRows = true;
                }
                else if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254")) && CommonFunctions.objDataGridCurrent.Name == "datagridLevel1" && CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "Customer Consignees" && CommonFunctions.objTextBoxCurrent.Tag.ToString() == "BEO_ID")
                {
                    // This branch ignores stringColumnName and objDataTable. It fires on the
                    // level-1 grid of FSL0202 or FSL0254 when the current text box has
                    // GsFieldSource Customer Consignees and Tag BEO_ID. A BECUS_ID pick from
                    // UserCustomers on these pages is caught by the branch above first, so it
                    // never arrives here. objTextBoxCurrent is read with no null check, so a null
                    // text box throws into the general catch.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIPPING_ADDRESS"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIPPING_ADDRESS"] = "";
                    }
                    // SHIP_TO_ZIPCODE is emptied when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIP_TO_ZIPCODE"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIP_TO_ZIPCODE"] = "";
                    }
                    // SHIP_TO_TELEPHONE is emptied when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIP_TO_TELEPHONE"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIP_TO_TELEPHONE"] = "";
                    }
                    // SHIP_TO_CONTACT_PERSON is emptied when present.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIP_TO_CONTACT_PERSON"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIP_TO_CONTACT_PERSON"] = "";
                    }
                    // OWNER_NAME is emptied here as in the customer branch. BESAL_ID,
                    // BILLING_ADDRESS, BILL_TO_CONTACT_PERSON and SHIP_TO_EMAIL_ID are left as
                    // they are.
                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("OWNER_NAME"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["OWNER_NAME"] = "";
                    }
                    // Set whether or not any of the five columns existed.
                    boolReovePickedRows = true;
                }
                else if (CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objTextBoxCurrent.GsFieldSource != null && CommonFunctions.objTextBoxCurrent.GsFieldSource.Length > 0 && CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "Countries" && stringColumnName == "BECTY_ID")
                {
                    // This Countries branch applies on any page and is the only one that guards
                    // the shared state. The condition tests the text box, its GsFieldSource and a
                    // non-empty source, and this line tests the grid, its selection and the
                    // DataRowView type. When the guard fails, nothing is written and the flag
                    // keeps its earlier value.
                    if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        // BECTYL_ID and CTYLOC_DESC are each emptied only when present. For
                        // example, a grid with only BECTYL_ID has that one cell emptied and still
                        // sets the flag.
                        if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                        {
                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                        }
                        // CTYLOC_DESC is emptied when the row's table defines it.
                        if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                        {
                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                        }

                        // Inside the guard, so a missing or non-DataRowView selection leaves the
                        // flag untouched.
                        boolReovePickedRows = true;
                    }
                }
                else
                {
                    // The fallback runs for every case not matched above and never sets
                    // boolReovePickedRows. It keys on the page Tag, the grid name, and the text
                    // box's GsFieldSource and Tag, not on stringColumnName or objDataTable. Null
                    // state here throws into the general catch.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0109"))
                    {
                        // FPU0109 pages act only on the level-1 grid; other grids on those pages
                        // get no change.
                        if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel1")
                        {
                            // The source test and the Tag test are separate, so any pairing
                            // qualifies. For example, a User Warehouses source with Tag BESUP_ID
                            // clears the same two cells as one with Tag BEDC_ID.
                            if (CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "User Warehouses" || CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "Billing Suppliers")
                            {
                                if (CommonFunctions.objTextBoxCurrent.Tag.ToString() == "BEDC_ID" || CommonFunctions.objTextBoxCurrent.Tag.ToString() == "BESUP_ID")
                                {
                                    // EXT_SYS_REF_NO is emptied when present.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXT_SYS_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["EXT_SYS_REF_NO"] = "";
                                    }
                                    // IN_WO_ID is emptied when present; nothing else changes on
                                    // FPU0109.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("IN_WO_ID"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["IN_WO_ID"] = "";
                                    }
                                }
                            }
                        }
                    }
                    // This test is separate from the FPU0109 block, not an else of it. An FPU0109
                    // Tag matches none of the prefixes tested inside it, though, so those pages
                    // see no further writes.
                    if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel1")
                    {
     
                        // FOP0103 and FOP0133 have three sub-cases chosen by the lookup text box;
                        // only the first match runs, and any other source writes nothing.
                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0133"))
                        {
                            // A PONumbers lookup bound to IN_WO_ID empties BESUP_ID, SUPPLIER_NAME
                            // and PIL_ID but keeps INVOICE_NO.
                            if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel1" && CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "PONumbers" && CommonFunctions.objTextBoxCurrent.Tag.ToString() == "IN_WO_ID")
                            {
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESUP_ID"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BESUP_ID"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SUPPLIER_NAME"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SUPPLIER_NAME"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("PIL_ID"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["PIL_ID"] = "";
                                }
                            }
                            else if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel1" && CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "GRNRQPickingNos" && CommonFunctions.objTextBoxCurrent.Tag.ToString() == "PIL_ID")
                            {
                                // A GRNRQPickingNos lookup bound to PIL_ID empties BESUP_ID,
                                // SUPPLIER_NAME, IN_WO_ID and INVOICE_NO. Each of the two number
                                // lookups therefore clears the other's field.
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESUP_ID"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BESUP_ID"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SUPPLIER_NAME"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SUPPLIER_NAME"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("IN_WO_ID"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["IN_WO_ID"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INVOICE_NO"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["INVOICE_NO"] = "";
                                }
                            }
                            else if ((CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "User Warehouses" || CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "Billing Suppliers") && (CommonFunctions.objTextBoxCurrent.Tag.ToString() == "BEDC_ID" || CommonFunctions.objTextBoxCurrent.Tag.ToString() == "BESUP_ID"))
                            {
                                // A warehouse or supplier lookup empties all five dependent
                                // columns when present. Because source and Tag are tested
                                // separately, a Billing Suppliers lookup bound to BESUP_ID also
                                // empties BESUP_ID itself along with SUPPLIER_NAME.
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("IN_WO_ID"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["IN_WO_ID"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INVOICE_NO"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["INVOICE_NO"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("PIL_ID"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["PIL_ID"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESUP_ID"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BESUP_ID"] = "";
                                }
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SUPPLIER_NAME"))
                                {
                                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SUPPLIER_NAME"] = "";
                                }
                            }
                        }
                        else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0101"))
                        {
                            // FWM0101 repeats the level-1 grid test. Inside it, four lookup
                            // source/Tag pairs each clear their own column list; any other pair
                            // writes nothing.
                            if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel1")
                            {
                                // A DeliveryOrders lookup bound to REFERENCE_17 empties six
                                // columns: YOUR_REF_NO, OUR_REF_NO, REMARKS, BEO_ID and both
                                // addresses. It leaves REFERENCE_4 untouched.
                                if (CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "DeliveryOrders" && CommonFunctions.objTextBoxCurrent.Tag.ToString() == "REFERENCE_17")
                                {
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("YOUR_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["YOUR_REF_NO"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("OUR_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["OUR_REF_NO"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REMARKS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["REMARKS"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEO_ID"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BEO_ID"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIPPING_ADDRESS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIPPING_ADDRESS"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BILLING_ADDRESS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BILLING_ADDRESS"] = "";
                                    }

                                }
                                else if (CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "InvoiceNos" && CommonFunctions.objTextBoxCurrent.Tag.ToString() == "REFERENCE_4")
                                {
                                    // An InvoiceNos lookup bound to REFERENCE_4 empties the same
                                    // six columns as the delivery-order case and leaves
                                    // REFERENCE_17 untouched.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("YOUR_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["YOUR_REF_NO"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("OUR_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["OUR_REF_NO"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REMARKS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["REMARKS"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEO_ID"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BEO_ID"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIPPING_ADDRESS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIPPING_ADDRESS"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BILLING_ADDRESS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BILLING_ADDRESS"] = "";
                                    }

                                }
                                else if (CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "User Warehouses" && CommonFunctions.objTextBoxCurrent.Tag.ToString() == "BEDC_ID")
                                {
                                    // A User Warehouses lookup bound to BEDC_ID empties only
                                    // reference fields: both ref numbers and both REFERENCE
                                    // columns. REMARKS, BEO_ID and the addresses stay.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("YOUR_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["YOUR_REF_NO"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("OUR_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["OUR_REF_NO"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_17"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["REFERENCE_17"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_4"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["REFERENCE_4"] = "";
                                    }
                                }
                                else if (CommonFunctions.objTextBoxCurrent.GsFieldSource.ToString() == "Billing Customers" && CommonFunctions.objTextBoxCurrent.Tag.ToString() == "BECUS_ID")
                                {
                                    // A Billing Customers lookup bound to BECUS_ID clears the
                                    // widest set, twelve columns, each written only if present.
                                    // REMARKS is the one column from the other FWM0101 cases that
                                    // it keeps.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("YOUR_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["YOUR_REF_NO"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("OUR_REF_NO"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["OUR_REF_NO"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECUR_ID"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECUR_ID"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BETAT_ID"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BETAT_ID"] = "";
                                    }
                                    // EXRATE is set to DBNull.Value, so the cell becomes null;
                                    // every other cell in this case gets the empty string.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXRATE"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["EXRATE"] =DBNull.Value;
                                    }
                                    // SALESMEN_ID is emptied when present.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SALESMEN_ID"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SALESMEN_ID"] = "";
                                    }
                                    // CREDIT_TERMS is emptied when present.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CREDIT_TERMS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CREDIT_TERMS"] = "";
                                    }
                                    // Both REFERENCE columns are emptied here, as in the warehouse
                                    // case.
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_17"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["REFERENCE_17"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_4"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["REFERENCE_4"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BILLING_ADDRESS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BILLING_ADDRESS"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEO_ID"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BEO_ID"] = "";
                                    }
                                    if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIPPING_ADDRESS"))
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["SHIPPING_ADDRESS"] = "";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.ArgumentException e1)
            {
                // This handler catches the indexer being given a column the row lacks, as in the
                // unchecked writes of the first two branches. It also catches a value the column's
                // type cannot hold. ShowException reports it, and the exception is not rethrown
                // here. Cells emptied before the failure stay emptied.
                ShowException(e1);
                // Assigning null only drops this method's local reference to the exception.
                e1 = null;
            }
            catch (System.Data.DuplicateNameException e1)
            {
                // DuplicateNameException derives from DataException, not ArgumentException, so it
                // gets its own clause and is handled the same way.
                ShowException(e1);
                e1 = null;
            }
            catch (Exception e)
            {
                // Everything else is reported here. That includes NullReferenceException from a
                // missing selection, Tag or text box, and InvalidCastException from a selected
                // item that is not a DataRowView. Earlier writes are not rolled back.
                ShowException(e);
                e = null;
            }
        }
        #endregion



      
    }
}
