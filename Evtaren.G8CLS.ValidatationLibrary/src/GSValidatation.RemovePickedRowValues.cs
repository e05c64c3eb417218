/*
 * Blanks key and description columns in the grid's selected row that depend on a value just picked
 * or emptied, and in a few cases renames columns of the picker's source table instead.
 * RemovePickedRowValues first hands its arguments to RemovePickedRowValuesVer. Then, unless the
 * static flag boolReovePickedRows is set, it chooses which columns to clear from four things: the
 * page Tag prefix, the source table's TableName, the picked column name, and the current text
 * box's Tag, GsDescription and GsFieldSource. It reads shared static fields (objPageCurrent,
 * objDataGridCurrent, objTextBoxCurrent, objDataRowCurrent), so these must refer to the page,
 * grid, text box and row being edited before the call. Exceptions go to ShowException, and the
 * flag is reset to false on every exit.
 */
#region

using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;

#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Returns nothing; its only effects are blanked cells in the grid's selected row and, in a
        /// few branches, renamed columns in objDataTable. Cells are blanked with an empty string,
        /// not DBNull, so a cleared cell reads as "" afterwards.
        /// </summary>
        public static void RemovePickedRowValues(DataTable objDataTable, DataRow objDataRow, string stringColumnName)
        {
            // The whole body is guarded. A missing column, a null Tag or a failed rename raises an
            // exception, and the method stops at that point. Writes already made stay in place,
            // and the exception is handed to ShowException.
            try
            {
                // This call runs before the flag test below. Any change it makes to
                // boolReovePickedRows or to the shared current-control fields is therefore already
                // visible when the rest of the method decides what to clear.
                RemovePickedRowValuesVer(objDataTable, objDataRow, stringColumnName);

                // Clearing runs only when the flag is false and the grid's selection is a
                // DataRowView. A null selection, or a non-row item such as the DataGrid new-item
                // placeholder, fails the is test, and every later cast of SelectedItem relies on
                // this check.
                if (!boolReovePickedRows && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    // Blanks the description column named by the text box's GsDescription, but
                    // only when the box is empty and the selected row's table has that column. For
                    // example, GsDescription "CTYLOC_DESC" and an empty box clear CTYLOC_DESC; if
                    // the box holds any text, the description is kept.
                    if (objTextBoxCurrent.GsDescription != null && objTextBoxCurrent.GsDescription != "" &&
                        ((TextBox)objTextBoxCurrent).Text.Length == 0 &&
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objTextBoxCurrent.GsDescription.ToString()))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objTextBoxCurrent.GsDescription.ToString()
                            ] = "";
                        // Any picked column whose name ends in BESER_ID takes this extra step, for
                        // instance BESER_ID itself or COST_BESER_ID. A null stringColumnName skips
                        // it.
                        if (stringColumnName != null && stringColumnName.EndsWith("BESER_ID"))
                        {
                            // Nulling GsDescription on the text box lasts beyond this call.
                            // Branches further down that test GsDescription for null then skip
                            // their own description clearing for this pick.
                            objTextBoxCurrent.GsDescription = null;

                            // SHORT_NAME is cleared only when the selected row's table has it, so
                            // grids without that column are left as they are.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHORT_NAME"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["SHORT_NAME"] = "";

                        }
                    }

                    

                    // This block is a separate if, not part of the else-if chain that starts
                    // below. On FSL0202 and FSL0254 pages it can run, and then one chain branch
                    // may also run for the same pick. objPageCurrent.Tag must be non-null here; a
                    // null Tag throws and the catch takes over.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254")) )
                    {
                        // Only a BECUS_ID pick from the UserCustomers table triggers this; a pick
                        // from any other table on these pages clears nothing in this block.
                        if (stringColumnName == "BECUS_ID" && objDataTable.TableName == "UserCustomers")
                        {
                            // Each dependent column is checked with Columns.Contains before it is
                            // written. The same code therefore serves grids that carry only some
                            // of BESAL_ID, BEO_ID, SHIPPING_ADDRESS, OWNER_NAME and
                            // BILLING_ADDRESS.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESAL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BESAL_ID"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEO_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEO_ID"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SHIPPING_ADDRESS"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["SHIPPING_ADDRESS"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("OWNER_NAME"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["OWNER_NAME"] = "";

                            // The five checks are independent and none reads another's value, so
                            // their order has no effect on the result.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BILLING_ADDRESS"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BILLING_ADDRESS"] = "";
                        }
                    }


                    // From here an if/else-if chain runs, and only the first branch whose
                    // condition holds does any clearing. Several branches test only the page Tag
                    // prefix (FSL0203, FCL0701, FCL0302), so every pick on those pages enters that
                    // branch. None of the later table-based branches is then reached, the final
                    // fallback included. Writes without a Contains check assume the column exists;
                    // if it doesn't, the indexer throws and the catch ends the method.
                    if (objPageCurrent.Tag.ToString().StartsWith("FCL0504") && stringColumnName == "BRAND_ID" && objDataTable.TableName == "NewBrands")
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["MFG_NAME"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["PRODUCER_NAME"] = "";
                    }

                    else if (objPageCurrent.Tag.ToString().StartsWith("FSL0203"))
                    {
                        // On an FSL0203 page, only a BECUS_ID pick from UserCustomers clears
                        // anything. BEO_ID, ADDRESS_1 and OWNER_NAME must all be columns of the
                        // selected row's table, since these writes are unguarded.
                        if (stringColumnName == "BECUS_ID" && objDataTable.TableName == "UserCustomers")
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEO_ID"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["ADDRESS_1"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["OWNER_NAME"] = "";
                        }
                    }

                    else if ((objDataTable.TableName == "LMEWarehouse" || (objDataTable.TableName == "UserWarehouses")) && stringColumnName == "BEDC_ID")
                    {
                        // A BEDC_ID pick from LMEWarehouse or UserWarehouses clears WAREHOUSE_DESC
                        // on every page that reaches this branch, whether or not the Tag starts
                        // with FOP0103.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0103"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                        }
                        else
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                        }
                    }
                    else if (objDataTable.TableName == "Terminals" && stringColumnName == "TERMINAL_ID")
                    {
                        // A TERMINAL_ID pick from Terminals clears the terminal description and
                        // the warehouse columns. This branch comes before the FCL0302 branch
                        // further down, so an FCL0302 page picking TERMINAL_ID from Terminals is
                        // handled here, which also blanks TERMINAL_ID itself. Other pages clear
                        // TERMINAL_DESC, WAREHOUSE_DESC and BEDC_ID.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0103"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0302"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                        }
                        else
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";
                        }
                    }

                    else if (objPageCurrent.Tag.ToString().StartsWith("FCL0701"))
                    {
                        // On FCL0701 pages, clearing cascades through the columns tied to the
                        // picked one. A BESERPO_ID pick clears TERMINAL_DESC, and a BECTYL_ID pick
                        // also clears BESERPO_ID. A BECTYL_BECTY_ID pick from Countries clears
                        // both of those plus CTYLOC_DESC and BECTYL_ID. Any other pick on an
                        // FCL0701 page enters this branch and clears nothing.
                        if (objDataTable.TableName == "Terminals" && stringColumnName == "BESERPO_ID")
                        {
                            // TERMINAL_DESC is the only column a BESERPO_ID pick from Terminals
                            // affects on this page.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                        }
                        else if (objDataTable.TableName == "CountryLocations" && stringColumnName == "BECTYL_ID")
                        {
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESERPO_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BESERPO_ID"] = "";
                        }
                        else if (objDataTable.TableName == "Countries" && stringColumnName == "BECTYL_BECTY_ID")
                        {
                            // A Countries pick clears the most columns here: everything the two
                            // lower-level picks clear, plus CTYLOC_DESC and BECTYL_ID. Each write
                            // is guarded by Contains.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESERPO_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BESERPO_ID"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                        }

                    }

                    else if (objPageCurrent.Tag.ToString().StartsWith("FCL0302"))
                    {
                        // FCL0302 pages follow the same cascade keyed on TERMINAL_ID, BECTYL_ID
                        // and BECTY_ID, but write without Contains checks, so each listed column
                        // must exist. Any other pick on an FCL0302 page lands in this branch and
                        // clears nothing.
                        if (objDataTable.TableName == "Terminals" && stringColumnName == "TERMINAL_ID")
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                        }
                        else if (objDataTable.TableName == "CountryLocations" && stringColumnName == "BECTYL_ID")
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                        }
                        else if (objDataTable.TableName == "Countries" && stringColumnName == "BECTY_ID")
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                        }

                    }

                    else if (objDataTable.TableName == "CountryLocations" && stringColumnName == "BECTYL_ID" && objPageCurrent.Tag.ToString() != "FSL0308R1V1" && objPageCurrent.Tag.ToString() != "FSL0307R1V1" && objPageCurrent.Tag.ToString() != "FSL0305R1V1")
                    {
                        // The enclosing branch handles BECTYL_ID picks from CountryLocations. It
                        // skips pages whose Tag equals exactly FSL0305R1V1, FSL0307R1V1 or
                        // FSL0308R1V1, and those fall through to later branches. That test is
                        // exact equality, so a Tag such as FSL0305R1V2 is not excluded. The list
                        // here uses StartsWith, so "FBL" matches every Tag beginning with those
                        // three letters; these pages only lose CTYLOC_DESC.
                        if (objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108") || objPageCurrent.Tag.ToString().StartsWith("FSL0109") || objPageCurrent.Tag.ToString().StartsWith("FOP0305") || objPageCurrent.Tag.ToString().StartsWith("FOP0306") || objPageCurrent.Tag.ToString().StartsWith("FCL5002") || objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0214") || objPageCurrent.Tag.ToString().StartsWith("FCL0902") || objPageCurrent.Tag.ToString().StartsWith("FCL0303") || objPageCurrent.Tag.ToString().StartsWith("FBL"))
                        {
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                        }

                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0302") || objPageCurrent.Tag.ToString().StartsWith("FSL0309"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC"] = "";
                        }

                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0402"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0301"))
                        {
                            // FSL0301 pages clear the terminal, warehouse and COUNTRY_DESC columns
                            // that exist but keep CTYLOC_DESC, unlike the other arms of this
                            // branch.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEDC_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("WAREHOUSE_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";

                            // COUNTRY_DESC is cleared for FSL0301 here but is not part of the
                            // default list below.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("COUNTRY_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC"] = "";
                        }

                        else
                        {
                            // Pages not matched above clear CTYLOC_DESC, TERMINAL_DESC and
                            // WAREHOUSE_DESC, and the keys TERMINAL_ID and BEDC_ID, each only when
                            // the row's table has the column.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("WAREHOUSE_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEDC_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";
                        }
                    }
                    else if (objDataTable.TableName == "CountryLocations" && stringColumnName == "BECTYL_ID_1")
                    {
                        // A BECTYL_ID_1 pick from CountryLocations is acted on only on FCL0402
                        // pages. On any other page the branch is still entered and nothing is
                        // cleared, which also keeps the fallback branches from running.
                        if (objPageCurrent.Tag.ToString().StartsWith("FCL0402") )
                        {
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_1_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_1_DESC"] = "";
                        }
                    }
                    else if (objDataTable.TableName == "Countries" && stringColumnName == "BECTY_ID" && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        // This is the same page list as in the CountryLocations branch above. Here
                        // a BECTY_ID pick from Countries clears both CTYLOC_DESC and the location
                        // key BECTYL_ID.
                        if (objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108") || objPageCurrent.Tag.ToString().StartsWith("FSL0109") || objPageCurrent.Tag.ToString().StartsWith("FOP0305") || objPageCurrent.Tag.ToString().StartsWith("FOP0306") || objPageCurrent.Tag.ToString().StartsWith("FCL5002") || objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0214") || objPageCurrent.Tag.ToString().StartsWith("FCL0902") || objPageCurrent.Tag.ToString().StartsWith("FCL0303") || objPageCurrent.Tag.ToString().StartsWith("FBL"))
                        {
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0305") || objPageCurrent.Tag.ToString().StartsWith("FSL0307") || objPageCurrent.Tag.ToString().StartsWith("FSL0308") || objPageCurrent.Tag.ToString().StartsWith("FSL0309"))
                        {
                            // On FSL0305, FSL0307, FSL0308 and FSL0309 pages, BECTYL_ID is cleared
                            // together with CTY_DESC rather than CTYLOC_DESC.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTY_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTY_DESC"] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0402"))
                        {
                            // FCL0402 and FSL0302 pages clear the same three columns where
                            // present: BECTYL_ID, CTYLOC_DESC and COUNTRY_DESC.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("COUNTRY_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC"] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0302"))
                        {
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("COUNTRY_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC"] = "";
                        }

                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0508") && objTextBoxCurrent.GsDescription != null)
                        {
                            // This writes through the grid's SelectedItem row, so it follows the
                            // selected row whatever the sorting or filtering.
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objTextBoxCurrent.GsDescription.ToString()] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0205") && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BECTY_ID" && objTextBoxCurrent.GsDescription != null)
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objTextBoxCurrent.GsDescription.ToString()] = "";
                        }

                        else
                        {
                            // The default for a BECTY_ID pick from Countries clears BECTYL_ID and
                            // every description and key listed after it, each only if present in
                            // the row's table.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";

                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("WAREHOUSE_DESC"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TERMINAL_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEDC_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";
                            // FCL3001 and FCL3002 pages also clear AREA, AREA_NAME, DISTRICT and
                            // DISTRICT_DESC where present, so a BECTY_ID pick there empties the
                            // area and district fields as well.
                            if (objPageCurrent.Tag.ToString().StartsWith("FCL3002") || objPageCurrent.Tag.ToString().StartsWith("FCL3001"))
                            {
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("AREA"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["AREA"] = "";
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("AREA_NAME"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["AREA_NAME"] = "";
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("DISTRICT"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["DISTRICT"] = "";
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("DISTRICT_DESC"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["DISTRICT_DESC"] = "";
                            }
                        }

                    }

                    else if (objDataTable.TableName == "Countries" && stringColumnName == "BECTY_ID_1")
                    {
                        // A BECTY_ID_1 pick clears BECTYL_ID_1 and CTYLOC_1_DESC on FCL0202,
                        // FCL0214 and FCL5002 pages; FCL0402 also clears COUNTRY_DESC_1. These
                        // writes are unguarded, so the columns must exist.
                        if (objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0214"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_1_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID_1"] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0402"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID_1"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_1_DESC"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC_1"] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL5002"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID_1"] = "";
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_1_DESC"] = "";
                        }
                    }

                    else if (objDataTable.TableName == "PartyCustomers" && stringColumnName == "BECUS_ID" && objPageCurrent.Tag.ToString().StartsWith("FSL"))
                    {
                        // A BECUS_ID pick from PartyCustomers on any page whose Tag starts with
                        // FSL clears CUST_NAME.
                        if (objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CUST_NAME"] = "";

                        }
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FSL0301") && stringColumnName == "BECTY_ID" && objDataTable.TableName == "CtyFrmPartyCountry")
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FSL0301") && stringColumnName == "BECTYL_ID" && objDataTable.TableName == "CtyLocFrmPartyCty")
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FSL0301") && stringColumnName == "TERMINAL_ID" && objDataTable.TableName == "TerminalFromPartyCty")
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FSL0301") && stringColumnName == "BEDC_ID" && objDataTable.TableName == "WhseFrmPartyCty")
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                    }
                    else
                    {
                        // Four FSL0301 branches run before this fallback, each clearing from the
                        // picked level downward. BECTY_ID from CtyFrmPartyCountry clears
                        // COUNTRY_DESC and all location, terminal and warehouse columns. BECTYL_ID
                        // from CtyLocFrmPartyCty clears from BECTYL_ID down. TERMINAL_ID from
                        // TerminalFromPartyCty clears the terminal and warehouse columns. BEDC_ID
                        // from WhseFrmPartyCty clears only WAREHOUSE_DESC. Only picks matching
                        // none of the branches above reach this else.
                        if (objDataTable.TableName == "LMEUserCustomers" && stringColumnName == "BECUS_ID" && (objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0302") || objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CUST_NAME"] = "";
                        }

                        else if (objPageCurrent.Tag.ToString().StartsWith("FPU0105") && stringColumnName == "ORDER_ID" && objDataTable.TableName == "SONos")
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["ORDER_ID"] = "";
                        }

                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0306") && objDataTable.TableName == "Brokers")
                        {
                            // A Brokers pick on an FOP0306 page clears LSP_DESC only for BESP_ID;
                            // any other Brokers column enters this branch and clears nothing.
                            if (stringColumnName == "BESP_ID")
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["LSP_DESC"] = "";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0306") && objDataTable.TableName == "DealReceivers")
                        {
                            // A DealReceivers pick blanks the matching description: GROSS_PAYER
                            // clears GROSS_PAYER_DESC, REBATE_RECEIVER clears
                            // REBATE_RECEIVER_DESC, and other columns clear nothing.
                            if (stringColumnName == "GROSS_PAYER")
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["GROSS_PAYER_DESC"] = "";
                            else if (stringColumnName == "REBATE_RECEIVER")
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["REBATE_RECEIVER_DESC"] = "";
                        }

                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0705") && stringColumnName == "BESP_ID" && objDataTable.TableName == "PartyLSP" && objTextBoxCurrent.GsDescription != null)
                        {
                            // The row is taken by position, not through SelectedItem. The grid's
                            // SelectedIndex indexes the Rows of the table that owns
                            // objDataRowCurrent, and the cleared column is the one GsDescription
                            // names; for example, SelectedIndex 2 blanks that column in Rows[2].
                            // This hits the selected row only while the grid lists that table's
                            // rows in their stored order.
                            objDataRowCurrent.Table.Rows[objDataGridCurrent.SelectedIndex][objTextBoxCurrent.GsDescription.ToString()] = "";

                        }

                        else
                        {
                            // Service point picks (BESERPO_ID, BESERPO_ID_1 or SERP_ID from
                            // NewServicePoints or ServicePackages) on the listed FOP and FWM06
                            // pages blank the GsDescription column by row position, as in the
                            // FCL0705 branch. The two branches after this clear LSP_DESC for
                            // PartyLSP on FSL0303. On FSL0301, for LSPWithCurrency, they clear
                            // LSP_DESC plus the country, location, terminal and warehouse keys and
                            // descriptions.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0302") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM06"))
                                && (stringColumnName == "BESERPO_ID" || stringColumnName == "BESERPO_ID_1" || stringColumnName == "SERP_ID") && (objDataTable.TableName == "NewServicePoints" || objDataTable.TableName == "ServicePackages"))
                            {
                                objDataRowCurrent.Table.Rows[objDataGridCurrent.SelectedIndex][objTextBoxCurrent.GsDescription.ToString()] = "";
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FSL0303") && stringColumnName == "BESP_ID" && objDataTable.TableName == "PartyLSP")
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["LSP_DESC"] = "";
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FSL0301") && stringColumnName == "BESP_ID" && objDataTable.TableName == "LSPWithCurrency")
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["LSP_DESC"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTY_ID"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_ID"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["TERMINAL_DESC"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEDC_ID"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["WAREHOUSE_DESC"] = "";
                            }
                            else
                            {
                                // From here, most tests use the text box's own Tag and
                                // GsFieldSource rather than stringColumnName. This arm applies on
                                // FSL0106 to FSL0109 pages in the grid named datagridLevel1. A
                                // BESERPO_ID or BESERPO_ID_1 box whose source is NewServicePoints
                                // clears BESERPO_DESC or BESERPO_1_DESC to match the box; the
                                // source is compared after Trim, so surrounding spaces don't
                                // matter.
                                if ((objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108") || objPageCurrent.Tag.ToString().StartsWith("FSL0109"))
                                    && objDataGridCurrent.Name == "datagridLevel1"
                                    && (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID_1")
                                    && objTextBoxCurrent.GsFieldSource.Trim() == "NewServicePoints")
                                {
                                    if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID")
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["BESERPO_DESC"] = "";
                                    else if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID_1")
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["BESERPO_1_DESC"] = "";
                                }
                                else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0105") || objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FOP0205") || objPageCurrent.Tag.ToString().StartsWith("FOP0302"))
                                    && objDataGridCurrent.Name == "datagridLevel1"
                                    && (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "POL" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "POD")
                                    && objTextBoxCurrent.GsFieldSource == "NewServicePoints")
                                {
                                    // The same idea applies to the POL and POD boxes on the listed
                                    // FOP pages. Here GsFieldSource is compared without Trim, so
                                    // it must equal NewServicePoints exactly.
                                    if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "POL")
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["POL_DESC"] = "";
                                    else if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "POD")
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["POD_DESC"] = "";
                                }
                                else if (!(((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "COST_BESER_ID" && objTextBoxCurrent.GsFieldSource.ToString() == "CostPriceServices" && objDataTable.Columns.Contains("BECUR_ID_4") == true && (objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0109") || objPageCurrent.Tag.ToString().StartsWith("FSL0108"))))
                                {
                                    // The enclosing test is negated, so every case reaches it
                                    // except one. That case is a COST_BESER_ID box sourced from
                                    // CostPriceServices on an FSL0106, FSL0108 or FSL0109 page
                                    // whose table has BECUR_ID_4, and it goes to the rename at the
                                    // end of this chain. For a VESSEL box sourced from Vessels,
                                    // nothing in the grid row is cleared.
                                    if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "VESSEL" && objTextBoxCurrent.GsFieldSource.ToString() == "Vessels")
                                    {
                                        // Renaming changes objDataTable's schema, not the selected
                                        // row. DataColumnCollection names must be unique, so if
                                        // the table already has a BECTY_ID column the rename
                                        // throws into the catch. Without BECTY_ID_1, nothing
                                        // happens.
                                        if (objDataTable.Columns.Contains("BECTY_ID_1") == true)
                                            objDataTable.Columns["BECTY_ID_1"].ColumnName = "BECTY_ID";
                                    }
                                    else if (objPageCurrent.Tag.ToString().StartsWith("FWM0303") && objDataGridCurrent.Name == "datagridLevel3" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BEI_ID" && objTextBoxCurrent.GsFieldSource == "Userpdt")
                                    {
                                        // On FWM0303 pages in datagridLevel3, a BEI_ID box sourced
                                        // from Userpdt removes every "_001" from each decimal
                                        // column name in the picker table. For example, QTY_001
                                        // becomes QTY and AMT_001_001 becomes AMT. Other columns
                                        // keep their names, and a rename that collides with an
                                        // existing name throws into the catch.
                                        foreach (DataColumn dc in objDataTable.Columns)
                                        {
                                            // Type.GetType("System.Decimal") returns the same Type
                                            // as typeof(decimal), so only columns whose DataType
                                            // is exactly decimal match; double or int columns are
                                            // left alone.
                                            if (dc.DataType == Type.GetType("System.Decimal"))
                                                dc.ColumnName = dc.ColumnName.Replace("_001", "");
                                        }
                                    }
                                    else if (objPageCurrent.Tag.ToString().StartsWith("FBL0304") && stringColumnName == "BESP_ID" && objDataTable.TableName == "PartyBrokers")
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["LSP_DESC"] = "";
                                    }
                                    else
                                    {
                                        // Before this point, the FBL0304 branch clears LSP_DESC
                                        // for a BESP_ID pick from PartyBrokers. A PartyLSP BESP_ID
                                        // pick in datagridLevel1 clears SERVICE_PROVIDER_NAME on
                                        // FOP0101, FOP0126 and FOP0302 pages, and the next branch
                                        // clears LSP_DESC for the same pick on FOP0201.
                                        if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0302")) && stringColumnName == "BESP_ID" && objDataTable.TableName == "PartyLSP" && objDataGridCurrent.Name == "datagridLevel1")
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["SERVICE_PROVIDER_NAME"] = "";

                                        }
                                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") && stringColumnName == "BESP_ID" && objDataTable.TableName == "PartyLSP" && objDataGridCurrent.Name == "datagridLevel1")
                                        {

                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["LSP_DESC"] = "";

                                        }
                                        else if (!(!objPageCurrent.Tag.ToString().StartsWith("FSL") || objDataGridCurrent.Name == "datagridLevel1" || objTextBoxCurrent.GsDescription == null))
                                        {
                                            // The double negation in the test reads as three
                                            // conditions together: the page Tag starts with FSL,
                                            // the grid is not datagridLevel1, and GsDescription is
                                            // set. For example, an FSL0106 page in datagridLevel2
                                            // with GsDescription "LSP_DESC" blanks LSP_DESC in the
                                            // row at SelectedIndex, using the same positional
                                            // lookup as above.
                                            objDataRowCurrent.Table.Rows[objDataGridCurrent.SelectedIndex][objTextBoxCurrent.GsDescription.ToString()] = "";

                                        }
                                        else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0705") && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESP_ID") || (objPageCurrent.Tag.ToString().StartsWith("FCL0516") && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "SERVICE_POINT_CODE" && objTextBoxCurrent.GsFieldSource == "ServicePointCodes" && objTextBoxCurrent.GsDescription != null))
                                        {
                                            // An FCL0705 BESP_ID box, or an FCL0516
                                            // SERVICE_POINT_CODE box sourced from
                                            // ServicePointCodes, blanks the GsDescription column
                                            // by row position. The branches after this clear the
                                            // TO_ terminal and warehouse columns for ToTerminal
                                            // and ToWarehouse picks on FWM pages. FOP0105 clears
                                            // CREDIT_TERMS for UserCustomers, and FWM0101 clears
                                            // three columns for BillingCustomers.
                                            objDataRowCurrent.Table.Rows[objDataGridCurrent.SelectedIndex][objTextBoxCurrent.GsDescription.ToString()] = "";

                                        }
                                        else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && stringColumnName == "TO_TERMINAL_ID" && objDataTable.TableName == "ToTerminal")
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TO_BEDC_ID"] = "";
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TO_WAREHOUSE_DESC"] = "";
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TO_TERMINAL_DESC"] = "";
                                        }
                                        else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && stringColumnName == "TO_BEDC_ID" && objDataTable.TableName == "ToWarehouse")
                                        {

                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["TO_WAREHOUSE_DESC"] = "";
                                        }
                                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0105") && stringColumnName == "BECUS_ID" && objDataTable.TableName == "UserCustomers")
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CREDIT_TERMS"] = "";
                                        }

                                        //Added for Billing customer in billing module
                                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0101") && stringColumnName == "BECUS_ID" && objDataTable.TableName == "BillingCustomers")
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CUST_NAME"] = "";
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["EXT_SYS_REF_NO"] = "";
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_4"] = "";
                                        }
                                        else if (stringColumnName == "AREA" && objDataTable.TableName == "Areas")
                                        {
                                            // An AREA pick from Areas on any page that gets this
                                            // far clears DISTRICT and DISTRICT_DESC where present.
                                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("DISTRICT"))
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["DISTRICT"] = "";
                                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("DISTRICT_DESC"))
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["DISTRICT_DESC"] = "";
                                        }
                                        else if (stringColumnName == "AREA_1" && objDataTable.TableName == "Areas")
                                        {
                                            // An AREA_1 pick clears DISTRICT_1 and DISTRICT_1_DESC
                                            // in the same guarded way.
                                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("DISTRICT_1"))
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["DISTRICT_1"] = "";
                                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("DISTRICT_1_DESC"))
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["DISTRICT_1_DESC"] = "";
                                        }
                                    }
                                }
                                else
                                {
                                    // Only the COST_BESER_ID case excluded above reaches here. The
                                    // picker table's BECUR_ID_4 column, which the test has already
                                    // confirmed exists, is renamed BECUR_ID instead of anything
                                    // being cleared. If the table already has a BECUR_ID column,
                                    // the rename throws into the catch.
                                    objDataTable.Columns["BECUR_ID_4"].ColumnName = "BECUR_ID";
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any branch, including missing columns, null Tags and failed
                // renames, are handed to ShowException rather than rethrown to the caller.
                ShowException(ex);
            }
            finally
            {
                // The flag is reset on every exit, including after an exception, so a true flag
                // suppresses the clearing for one call only. Skipping it again needs the flag set
                // true before the next call.
                boolReovePickedRows = false;
            }
        }
    }
}
