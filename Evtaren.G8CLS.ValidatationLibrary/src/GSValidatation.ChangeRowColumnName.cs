/*
 * Renames columns of a lookup DataTable, and in some cases fills empty cells of the selected grid
 * row, depending on the page, grid and text box held in the shared static fields objPageCurrent,
 * objDataGridCurrent and objTextBoxCurrent. ChangeRowColumnName first calls ChangeRowColumnNameVer
 * and then walks one long else-if chain keyed on the page Tag prefix, grid Name, text box Tag and
 * GsFieldSource, so only the first matching rule acts. Apart from one rule that does nothing, each
 * rule either renames columns by adding a suffix or copies a value into an empty cell of the
 * selected row, renaming the column only when that cell is already filled.
 * ChangeRowColumnNameReverse renames a column back to ID, undoing the FCL rule that renamed ID to
 * the caller's column name. Both methods hand any exception to ShowException and clear their
 * static flag in finally.
 */
namespace Evtaren.G8CLS.ValidatationLibrary
{
    #region Using directives

    using System;
    using System.Data;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using Evtaren.G8CLS.ClientLibrary;
    #endregion

    public partial class GSValidatation: CommonFunctions
    {
        /// <summary>
        /// Only the FCL rule reads stringColumnName. Several rules read intSelectedIndex as a row
        /// index into objDataTable. objDataRow is passed only to ChangeRowColumnNameVer. Columns
        /// are renamed in place on the table the caller passed in, so later code that looks a
        /// column up under its old name will not find it.
        /// </summary>
        public static void ChangeRowColumnName(DataTable objDataTable, DataRow objDataRow, int intSelectedIndex, string stringColumnName)
        {
            // Any exception from the chain, such as a null Tag, a missing column or a rename to a
            // name that already exists, ends up in the catch below. Renames made before the
            // failure stay in effect.
            try
            {
                #region Version

                // ChangeRowColumnNameVer always runs first, with the same arguments.
                ChangeRowColumnNameVer(objDataTable, objDataRow, intSelectedIndex, stringColumnName);
                // The rules below run only if boolChangeRowColumnname is still false after
                // ChangeRowColumnNameVer returns. The finally block resets the flag, so a true
                // value never carries over into the next call.
                if (boolChangeRowColumnname == false)
                {
                    // Every rule needs a selected DataRowView in the current grid. With no grid or
                    // no row selected, only ChangeRowColumnNameVer has any effect.
                    if(objDataGridCurrent!=null)
                        if (objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            // Tag.ToString() throws if the page or text box has no Tag, and that
                            // exception falls into the catch. The order of the chain matters: a
                            // specific rule placed before a broader one that also matches shadows
                            // it.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0306") && objDataGridCurrent.Name == "datagridLevel1" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "REBATE_RECEIVER")
                            {
                                // On FOP0306 level 1, editing REBATE_RECEIVER moves the
                                // GROSS_PAYER pair aside. Neither rename checks Contains, so both
                                // columns must exist or the indexer returns null and the rename
                                // throws.
                                objDataTable.Columns["GROSS_PAYER"].ColumnName = "GROSS_PAYER_1";
                                objDataTable.Columns["GROSS_PAYER_DESC"].ColumnName = "GROSS_PAYER_DESC_1";
                            }
                            else
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0306") && objDataGridCurrent.Name == "datagridLevel1" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "GROSS_PAYER")
                                {
                                    // This is the mirror of the rule above: editing GROSS_PAYER
                                    // moves the REBATE_RECEIVER pair aside. Both columns must
                                    // exist.
                                    objDataTable.Columns["REBATE_RECEIVER"].ColumnName = "REBATE_RECEIVER_1";
                                    objDataTable.Columns["REBATE_RECEIVER_DESC"].ColumnName = "REBATE_RECEIVER_DESC_1";
                                }
                                else
                                    if ((objPageCurrent.Tag.ToString().StartsWith("FCL5002") || objPageCurrent.Tag.ToString().StartsWith("FCL0402")) && objDataGridCurrent.Name == "datagridLevel1" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BECTYL_ID_1")
                                    {
                                        // switch consignment receipt & issue country id
                                        objDataTable.Columns["BECTY_ID"].ColumnName = "BECTY_ID_1";
                                        // The suffix goes inside the name here, so COUNTRY_DESC
                                        // becomes COUNTRY_1_DESC, not COUNTRY_DESC_1. This rule
                                        // comes before the general FCL rule, so on FCL5002 or
                                        // FCL0402 with tag BECTYL_ID_1 the ID column is left
                                        // alone.
                                        objDataTable.Columns["COUNTRY_DESC"].ColumnName = "COUNTRY_1_DESC";
                                    }
                                    else
                                        if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126")) && objDataGridCurrent.Name == "datagridLevel1" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "CONTRACT_ID")
                                        {
                                        }
                                        else
                                            if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "EXT_SYS_REF_NO" && objTextBoxCurrent.GsFieldSource.ToString() == "OrderNos" && (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126")))
                                            {
                                                // Emptiness is tested on the selected row of the
                                                // grid named datagridLevel1, found through FindName,
                                                // but the value is written to the current grid's
                                                // selected row. If the first check fails, or
                                                // CONTACT_PERSON is already filled, the lookup
                                                // column is renamed instead.
                                                if (objDataGridCurrent.SelectedItem is DataRowView && (((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["CONTACT_PERSON"]).ToString().Length == 0)
                                                {
                                                    // With two or more lookup rows, the row at
                                                    // intSelectedIndex is copied. With one row, row 0 is
                                                    // used whatever the index. For example, five rows
                                                    // and index 3 copy row 3, while one row and index 3
                                                    // copy row 0.
                                                    if (objDataTable.Rows.Count >= 2)
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CONTACT_PERSON"] = objDataTable.Rows[intSelectedIndex]["CONTACT_PERSON"];
                                                    }
                                                    else
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CONTACT_PERSON"] = objDataTable.Rows[0]["CONTACT_PERSON"];
                                                    }
                                                }
                                                else
                                                    objDataTable.Columns["CONTACT_PERSON"].ColumnName = "CONTACT_PERSON_1";
                                            }
                                            else
                                                if (objPageCurrent.Tag.ToString().StartsWith("FCL") && objDataGridCurrent.Name == "datagridLevel1" && objDataTable.Columns.Contains("ID"))
                                                {
                                                    // Any FCL page on level 1 whose lookup table has an
                                                    // ID column renames it to the caller's column name.
                                                    // For example, stringColumnName "BECTY_ID" turns ID
                                                    // into BECTY_ID. ChangeRowColumnNameReverse renames
                                                    // it back. The rename throws if a column with that
                                                    // name already exists.
                                                    objDataTable.Columns["ID"].ColumnName = stringColumnName;
                                                }
                                                else
                                                    if ((objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108") || objPageCurrent.Tag.ToString().StartsWith("FSL0109")) && objDataGridCurrent.Name == "datagridLevel1" && (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID_1") && objTextBoxCurrent.GsFieldSource.Trim() == "Service Points")
                                                    {
                                                        // FSL0106 to FSL0109 service-point lookups on level
                                                        // 1 shift both BECTY_ID and BECTYL_ID to _1. This
                                                        // rule trims GsFieldSource, so trailing spaces in
                                                        // "Service Points" still match. Neither rename is
                                                        // guarded by Contains.
                                                        objDataTable.Columns["BECTY_ID"].ColumnName = "BECTY_ID_1";
                                                        objDataTable.Columns["BECTYL_ID"].ColumnName = "BECTYL_ID_1";
                                                    }
                                                    else
                                                        if ((objDataGridCurrent.Name == "datagridLevel1") && (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "POL" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "POD" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID_1") && objTextBoxCurrent.GsFieldSource.Trim() == "NewServicePoints")
                                                        {
                                                            #region For 4201 Freight Agreement error
                                                            // This rule has no page condition, so any level 1
                                                            // grid with these tags and source NewServicePoints
                                                            // lands here unless an earlier rule matched first.
                                                            // Each rename is guarded by Contains, so columns the
                                                            // lookup lacks are simply skipped.
                                                            if (objDataTable.Columns.Contains("BECTY_ID"))
                                                            {
                                                                // BECTY_ID becomes BECTY_ID_N.
                                                                objDataTable.Columns["BECTY_ID"].ColumnName = "BECTY_ID_N";
                                                            }
                                                            if (objDataTable.Columns.Contains("BECTYL_ID"))
                                                            {
                                                                // BECTYL_ID becomes BECTYL_ID_N.
                                                                objDataTable.Columns["BECTYL_ID"].ColumnName = "BECTYL_ID_N";
                                                            }
                                                            if (objDataTable.Columns.Contains("COUNTRY_DESC"))
                                                            {
                                                                // COUNTRY_DESC becomes COUNTRY_DESC_N.
                                                                objDataTable.Columns["COUNTRY_DESC"].ColumnName = "COUNTRY_DESC_N";
                                                            }
                                                            //serivice points LOV hav CTYLOC_DESC so need to change it too
                                                            if (objDataTable.Columns.Contains("CTYLOC_DESC"))
                                                            {
                                                                // CTYLOC_DESC becomes CTYLOC_DESC_N.
                                                                objDataTable.Columns["CTYLOC_DESC"].ColumnName = "CTYLOC_DESC_N";
                                                            }
                                                            #endregion
                                                        }
                                                        else
                                                            if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "COST_BESER_ID" && objTextBoxCurrent.GsFieldSource.ToString() == "CostPriceServices" && objDataTable.Columns.Contains("BECUR_ID") && (objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0109") || objPageCurrent.Tag.ToString().StartsWith("FSL0108")))
                                                            {
                                                                // The branch condition already checked that BECUR_ID
                                                                // exists, so this rename cannot hit a missing
                                                                // column. It applies only on FSL0106, FSL0108 or
                                                                // FSL0109.
                                                                objDataTable.Columns["BECUR_ID"].ColumnName = "BECUR_ID_4";
                                                            }
                                                            else
                                                                if ((((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "VESSEL" && objTextBoxCurrent.GsFieldSource.ToString() == "Vessels"))
                                                                {
                                                                    // A VESSEL box with source Vessels matches on any
                                                                    // page and grid. The rename happens only when
                                                                    // BECTY_ID is present.
                                                                    if (objDataTable.Columns.Contains("BECTY_ID"))
                                                                    {
                                                                        // BECTY_ID becomes BECTY_ID_1.
                                                                        objDataTable.Columns["BECTY_ID"].ColumnName = "BECTY_ID_1";
                                                                    }
                                                                }
                                                                else
                                                                    if (objPageCurrent.Tag.ToString().StartsWith("FWM0303") && objDataGridCurrent.Name == "datagridLevel3" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BEI_ID" && objTextBoxCurrent.GsFieldSource == "Userpdt")
                                                                    {
                                                                        // On FWM0303 level 3, every decimal-typed column is
                                                                        // renamed, not just one named column. For example,
                                                                        // QTY and AMOUNT become QTY_001 and AMOUNT_001,
                                                                        // while string columns are untouched.
                                                                        foreach (DataColumn objColumn in objDataTable.Columns)
                                                                        {
                                                                            // Only columns whose DataType is exactly
                                                                            // System.Decimal qualify.
                                                                            if (objColumn.DataType == typeof(System.Decimal))
                                                                            {
                                                                                // For a column without an Expression, ToString gives
                                                                                // its ColumnName.
                                                                                string strColumn = objColumn.ToString();
                                                                                // The new name throws if another column already
                                                                                // carries that name plus "_001".
                                                                                objColumn.ColumnName = strColumn + "_001";
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                        if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BANK_ATTN" && objTextBoxCurrent.GsFieldSource.ToString() == "ATTNBanks" && objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                                                                        {
                                                                            // On FWM0603 the rename happens only when
                                                                            // CUSTOMER_REF exists.
                                                                            if (objDataTable.Columns.Contains("CUSTOMER_REF"))
                                                                            {
                                                                                // CUSTOMER_REF becomes CUSTOMER_REF_1.
                                                                                objDataTable.Columns["CUSTOMER_REF"].ColumnName = "CUSTOMER_REF_1";
                                                                            }
                                                                        }
                                                                        else
                                                                            if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "FROM_CONTRACT_ID" && objTextBoxCurrent.GsFieldSource.ToString() == "Quotation no" && objPageCurrent.Tag.ToString().StartsWith("FWM0601"))
                                                                            {
                                                                                // This repeats the outer DataRowView guard. The bank
                                                                                // handling below needs a level 1 grid, but the
                                                                                // CONTACT_PERSON handling that follows runs on any
                                                                                // grid.
                                                                                if (objDataGridCurrent.SelectedItem is DataRowView)
                                                                                {
                                                                                    // The bank block runs only when the selected row's
                                                                                    // table has a BANK_ID column. Otherwise the bank
                                                                                    // columns of the lookup are left as they are.
                                                                                    if ((objDataGridCurrent.Name.ToString().StartsWith("datagridLevel1")) && ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BANK_ID")))
                                                                                    {
                                                                                        // An empty BANK_ID is filled together with BANK_DESC
                                                                                        // from the lookup row at intSelectedIndex. Unlike
                                                                                        // the FOP rules, there is no fallback to row 0, so
                                                                                        // the index must be valid for the lookup table.
                                                                                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row["BANK_ID"].ToString().Length == 0)
                                                                                        {
                                                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BANK_ID"] = objDataTable.Rows[intSelectedIndex]["BANK_ID"];
                                                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BANK_DESC"] = objDataTable.Rows[intSelectedIndex]["BANK_DESC"];
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // When the row already has a bank, both bank columns
                                                                                            // are moved to _NA if they exist, leaving the row's
                                                                                            // bank as it was.
                                                                                            if (objDataTable.Columns.Contains("BANK_ID"))
                                                                                            {
                                                                                                // BANK_ID becomes BANK_ID_NA.
                                                                                                objDataTable.Columns["BANK_ID"].ColumnName = "BANK_ID_NA";
                                                                                            }
                                                                                            if (objDataTable.Columns.Contains("BANK_DESC"))
                                                                                            {
                                                                                                // BANK_DESC becomes BANK_DESC_NA.
                                                                                                objDataTable.Columns["BANK_DESC"].ColumnName = "BANK_DESC_NA";
                                                                                            }
                                                                                        }
                                                                                    }

                                                                                    // The selected row must have a CONTACT_PERSON
                                                                                    // column. Otherwise the DataRow indexer throws and
                                                                                    // the catch takes over. An empty value is copied
                                                                                    // from row intSelectedIndex, and a filled one moves
                                                                                    // the lookup column aside.
                                                                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row["CONTACT_PERSON"].ToString().Length == 0)
                                                                                    {
                                                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CONTACT_PERSON"] = objDataTable.Rows[intSelectedIndex]["CONTACT_PERSON"];
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // This rename is not guarded by Contains, so the
                                                                                        // lookup must have CONTACT_PERSON.
                                                                                        objDataTable.Columns["CONTACT_PERSON"].ColumnName = "CONTACT_PERSON_NA";
                                                                                    }
                                                                                }

                                                                            }
                                                                            else
                                                                                if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "CONTRACT_ID" && objTextBoxCurrent.GsFieldSource.ToString() == "ToCustomerQtn" && objPageCurrent.Tag.ToString().StartsWith("FWM0601"))
                                                                                {
                                                                                    // This rule has the same shape as the Quotation no
                                                                                    // rule above, applied to the second bank (BANK_ID_1
                                                                                    // and BANK_1_DESC) and to CUSTOMER_REF_1.
                                                                                    if (objDataGridCurrent.SelectedItem is DataRowView)
                                                                                    {
                                                                                        // The bank block runs only on level 1 grids whose
                                                                                        // row table has BANK_ID_1.
                                                                                        if ((objDataGridCurrent.Name.ToString().StartsWith("datagridLevel1")) && ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BANK_ID_1")))
                                                                                        {
                                                                                            // An empty BANK_ID_1 is filled with BANK_ID_1 and
                                                                                            // BANK_1_DESC from the lookup row at
                                                                                            // intSelectedIndex.
                                                                                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row["BANK_ID_1"].ToString().Length == 0)
                                                                                            {
                                                                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BANK_ID_1"] = objDataTable.Rows[intSelectedIndex]["BANK_ID_1"];
                                                                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BANK_1_DESC"] = objDataTable.Rows[intSelectedIndex]["BANK_1_DESC"];
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // When the row already has a second bank, the
                                                                                                // lookup's columns are moved to _NA if present.
                                                                                                if (objDataTable.Columns.Contains("BANK_ID_1"))
                                                                                                {
                                                                                                    // BANK_ID_1 becomes BANK_ID_1_NA.
                                                                                                    objDataTable.Columns["BANK_ID_1"].ColumnName = "BANK_ID_1_NA";
                                                                                                }
                                                                                                if (objDataTable.Columns.Contains("BANK_1_DESC"))
                                                                                                {
                                                                                                    // BANK_1_DESC becomes BANK_1_DESC_NA.
                                                                                                    objDataTable.Columns["BANK_1_DESC"].ColumnName = "BANK_1_DESC_NA";
                                                                                                }
                                                                                            }
                                                                                        }

                                                                                        // The selected row must contain CUSTOMER_REF_1. The
                                                                                        // rename in the else branch also needs the lookup to
                                                                                        // have that column, because no Contains check guards
                                                                                        // it.
                                                                                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row["CUSTOMER_REF_1"].ToString().Length == 0)
                                                                                        {
                                                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CUSTOMER_REF_1"] = objDataTable.Rows[intSelectedIndex]["CUSTOMER_REF_1"];
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // CUSTOMER_REF_1 becomes CUSTOMER_REF_1_NA.
                                                                                            objDataTable.Columns["CUSTOMER_REF_1"].ColumnName = "CUSTOMER_REF_1_NA";
                                                                                        }
                                                                                    }

                                                                                }
                                                                                else
                                                                                    if ((((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "EXT_SYS_REF_NO" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "PIL_ID") && (objTextBoxCurrent.GsFieldSource.ToString() == "JobNoFromPicking" || objTextBoxCurrent.GsFieldSource.ToString() == "PickingDelivery") && objPageCurrent.Tag.ToString().StartsWith("FOP0203"))
                                                                                    {
                                                                                        // On FOP0203, these four columns are handled one by
                                                                                        // one, so each can end up either copied or renamed
                                                                                        // independently of the others.
                                                                                        string[] FOP0203Columns = { "CUSTOMER_REF_NO", "CONTACT_PERSON", "CUSTOMER_TO", "CUSTOMER_TO_ATTN" };
                                                                                        // For example, CONTACT_PERSON empty in the row but
                                                                                        // CUSTOMER_TO filled copies CONTACT_PERSON and
                                                                                        // renames CUSTOMER_TO to CUSTOMER_TO_001.
                                                                                        foreach (string stringColumn in FOP0203Columns)
                                                                                        {
                                                                                            // Columns the lookup table lacks are skipped
                                                                                            // entirely.
                                                                                            if (objDataTable.Columns.Contains(stringColumn))
                                                                                            {
                                                                                                // A value is copied only when the current row's
                                                                                                // table has the column and the level 1 grid's
                                                                                                // selected row has it empty. If the row table lacks
                                                                                                // the column, the lookup column is renamed instead.
                                                                                                if (objDataGridCurrent.SelectedItem is DataRowView && (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringColumn)) && (((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)[stringColumn]).ToString().Length == 0)
                                                                                                {
                                                                                                    // This uses the same row choice as the
                                                                                                    // CONTACT_PERSON rule above: intSelectedIndex when
                                                                                                    // there are two or more lookup rows, row 0 when
                                                                                                    // there is only one.
                                                                                                    if (objDataTable.Rows.Count >= 2)
                                                                                                    {
                                                                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumn] = objDataTable.Rows[intSelectedIndex][stringColumn];
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumn] = objDataTable.Rows[0][stringColumn];
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                    objDataTable.Columns[stringColumn].ColumnName = stringColumn + "_001";
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                        if ((((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "CONTRACT_ID" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "REFERENCE_8") && (objTextBoxCurrent.GsFieldSource.ToString() == "Quotation no" || objTextBoxCurrent.GsFieldSource.ToString() == "PledgingIDs") && (objPageCurrent.Tag.ToString().StartsWith("FOP0302") || objPageCurrent.Tag.ToString().StartsWith("FWM0309") || objPageCurrent.Tag.ToString().StartsWith("FWM0305") || objPageCurrent.Tag.ToString().StartsWith("FWM0602")))
                                                                                        {
                                                                                            // Nothing happens unless the lookup has
                                                                                            // CONTACT_PERSON. A CONTRACT_ID or REFERENCE_8 box
                                                                                            // on FOP0302 matches here before the final FOP rule.
                                                                                            if (objDataTable.Columns.Contains("CONTACT_PERSON"))
                                                                                            {
                                                                                                // The value is copied only when the selected row of
                                                                                                // datagridLevel1 has CONTACT_PERSON empty. Every
                                                                                                // other case leads to a rename below.
                                                                                                if (objDataGridCurrent.SelectedItem is DataRowView && (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CONTACT_PERSON")) && (((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["CONTACT_PERSON"]).ToString().Length == 0)
                                                                                                {
                                                                                                    // Same row choice as before: intSelectedIndex with
                                                                                                    // two or more rows, otherwise row 0.
                                                                                                    if (objDataTable.Rows.Count >= 2)
                                                                                                    {
                                                                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CONTACT_PERSON"] = objDataTable.Rows[intSelectedIndex]["CONTACT_PERSON"];
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CONTACT_PERSON"] = objDataTable.Rows[0]["CONTACT_PERSON"];
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // FWM0309 uses the suffix _0. The other pages in
                                                                                                    // this rule use _1.
                                                                                                    if (objPageCurrent.Tag.ToString().StartsWith("FWM0309"))
                                                                                                    {
                                                                                                        // CONTACT_PERSON becomes CONTACT_PERSON_0.
                                                                                                        objDataTable.Columns["CONTACT_PERSON"].ColumnName = "CONTACT_PERSON_0";
                                                                                                    }
                                                                                                    else
                                                                                                        objDataTable.Columns["CONTACT_PERSON"].ColumnName = "CONTACT_PERSON_1";
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    else
                                                                                        if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FOP0302")))
                                                                                        {
                                                                                            // The final rule acts only for BESERPO_ID_1 on level
                                                                                            // 2. Other fields on these pages, and level 1
                                                                                            // CONTRACT_ID on FOP0101 or FOP0126, which was
                                                                                            // caught by the empty rule earlier, leave the table
                                                                                            // unchanged.
                                                                                            if (objDataGridCurrent.Name == "datagridLevel2" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESERPO_ID_1")
                                                                                            {
                                                                                                // The five address renames are unguarded and run in
                                                                                                // order. If one column is missing, the renames
                                                                                                // already made stay and the rest are skipped by the
                                                                                                // exception.
                                                                                                objDataTable.Columns["ADDRESS"].ColumnName = "ADDRESS_1";
                                                                                                // BLOCK becomes BLOCK_1.
                                                                                                objDataTable.Columns["BLOCK"].ColumnName = "BLOCK_1";
                                                                                                // UNIT becomes UNIT_1.
                                                                                                objDataTable.Columns["UNIT"].ColumnName = "UNIT_1";
                                                                                                // STREET becomes STREET_1.
                                                                                                objDataTable.Columns["STREET"].ColumnName = "STREET_1";
                                                                                                // POSTAL_CODE becomes POSTAL_CODE_1.
                                                                                                objDataTable.Columns["POSTAL_CODE"].ColumnName = "POSTAL_CODE_1";
                                                                                            }

                                                                                        }
                        }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // The exception is handed to ShowException and is not rethrown here, so callers
                // get no failure signal from this method.
                ShowException(ex);
                // This clears only the local variable.
                ex = null;
            }
            finally
            {
                // This runs on success and on failure, so the next call always starts with the
                // flag false before ChangeRowColumnNameReverseVer... before ChangeRowColumnNameVer
                // runs.
                boolChangeRowColumnname = false;
            }

        }

        /// <summary>
        /// This undoes the FCL rule of ChangeRowColumnName. Pass the same table and
        /// stringColumnName that were used there. objDataRow and intSelectedIndex reach only
        /// ChangeRowColumnNameReverseVer.
        /// </summary>
        public static void ChangeRowColumnNameReverse(DataTable objDataTable, DataRow objDataRow, int intSelectedIndex, string stringColumnName)
        {
            try
            {
                #region Version

                // ChangeRowColumnNameReverseVer always runs first, with the same arguments.
                ChangeRowColumnNameReverseVer(objDataTable, objDataRow, intSelectedIndex, stringColumnName);
                // The rename below runs only while boolChangeRowColumnnameReverse is false after
                // the Ver call. The finally block clears it again.
                if (boolChangeRowColumnnameReverse == false)
                {
                    // All of these conditions must hold: the table is registered in objDatasetLOV
                    // under its TableName, it has stringColumnName, and it has no ID column. The
                    // last check keeps the rename from colliding with an existing ID.
                    if (objDataGridCurrent != null)
                        if (objDataGridCurrent.SelectedItem is DataRowView && objPageCurrent.Tag.ToString().StartsWith("FCL") && objDataGridCurrent.Name == "datagridLevel1" && objDatasetLOV.Tables.Contains(objDataTable.TableName) && objDataTable.Columns.Contains(stringColumnName) && (!objDataTable.Columns.Contains("ID")))
                        {
                            // Continuing the example from the FCL rule, BECTY_ID becomes ID again,
                            // restoring the name the table had before ChangeRowColumnName ran.
                            objDataTable.Columns[stringColumnName].ColumnName = "ID";
                        }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // The exception is handed to ShowException and not rethrown here.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                // The flag is cleared on every exit path, so it never carries over into the next
                // call.
                boolChangeRowColumnnameReverse = false;
            }
        }


    }
}
