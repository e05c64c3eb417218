/*
 * Recalculates the gross weight, net weight, volume and tare weight held on the shared current
 * data row after an ordered or cancelled quantity is edited, and doubles single quotes in search
 * text. WeightAndVolumeCalculationR1V14 reads its state from CommonFunctions.objPageCurrent, whose
 * Tag prefix picks the rules, from objDataGridCurrent (its Name and selected item) and from
 * objDataRowCurrent, which it also writes. It first settles an ordered and a cancelled quantity.
 * It then runs the gross, net and volume sections in that order, each only when the row has both
 * the target column and its ORIGINAL_ counterpart. Last it derives TARE_WEIGHT from the freshly
 * written weights, so the order of the sections matters. Both methods pass any exception to
 * ShowException instead of throwing.
 */
#region NameSpaces

using System;
using System.Data;
using System.Linq;

using System.Windows.Controls;

using Evtaren.G8CLS.ClientLibrary;

#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Common validation written for Forms
    /// </summary>
    public partial class GSValidatation: CommonFunctions
    {
        /// <summary>
        /// Function to calculate Weight and Volume
        /// </summary>
        /// <param name="stringColumnName"></param>
        /// <param name="doubleolumnValue"></param>
        /// <param name="stringAvailColumnaName"></param>
        /// <param name="decimalAvailable"></param>
        public static void WeightAndVolumeCalculationR1V14(string stringColumnName, double doubleolumnValue, string stringAvailColumnaName, decimal decimalAvailable)
        {
            // The three sections share this holder. In the gross section it holds SECOND_LVL_QTY;
            // in the net and volume sections it holds SECOND_LVL_GROSS_WEIGHT. Each section tests
            // it for a value above 0 before it uses the second-level figures.
            double doubleSecondLVLGrossWeight = 0;
            // Every formula multiplies by the net quantity (ordered minus cancelled). For example,
            // ordered 10 and cancelled 4 give a factor of 6, and a cancelled amount above the
            // ordered one makes every result negative.
            double doubleOrderedQty = 0;
            // No initial value is needed because both branches of the QTY_CANCELLED test assign
            // it. TryParse also assigns it, leaving 0 when the text does not parse.
            double doubleCancelledQty;
            // The ordered quantity is read from this column. It is QTY by default and changes to
            // UOM_QTY or QTY_PICKED on FOP0202 pages, depending on which grid is current.
            string stringColumnQty = "QTY";
            try
            {
                // On FOP0202 pages the ordered quantity is first taken from the grid's selected
                // row. That value survives only when QTY_CANCELLED is being edited and the current
                // row lacks the quantity column, because both branches below otherwise overwrite
                // it.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                {
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202") && CommonFunctions.objDataGridCurrent.Name == "datagridLevel2")
                        stringColumnQty = "UOM_QTY";
                    else
                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202") && CommonFunctions.objDataGridCurrent.Name == "datagridLevel3")
                            stringColumnQty = "QTY_PICKED";
                    // SelectedItem is cast with as, so a selection that is not a DataRowView gives
                    // null, and the Row access throws into the catch block.
                    if ((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(stringColumnQty))
                    {
                        doubleOrderedQty =
                            Convert.ToDouble((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row[stringColumnQty]);
                    }
                }
                // stringColumnName says what doubleolumnValue carries. For any column other than
                // QTY_CANCELLED it is the new ordered quantity, and the cancelled amount comes
                // from the row. For QTY_CANCELLED it is the new cancelled amount, and the ordered
                // quantity comes from the row.
                if (stringColumnName != "QTY_CANCELLED")
                {
                    doubleOrderedQty = doubleolumnValue;
                    // A row without a QTY_CANCELLED column counts as nothing cancelled.
                    if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("QTY_CANCELLED"))
                        double.TryParse(CommonFunctions.objDataRowCurrent["QTY_CANCELLED"].ToString(), out doubleCancelledQty);
                    else
                        doubleCancelledQty = 0;

                }
                else
                {
                    // Picks the quantity column by the same page and grid rule as above, this time
                    // for reading objDataRowCurrent; off FOP0202 pages it stays QTY.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202") && CommonFunctions.objDataGridCurrent.Name == "datagridLevel2")
                        stringColumnQty = "UOM_QTY";
                    else
                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202") && CommonFunctions.objDataGridCurrent.Name == "datagridLevel3")
                            stringColumnQty = "QTY_PICKED";
                    // If the row lacks that column, the ordered quantity keeps its earlier value:
                    // the selected grid row's value on FOP0202 pages, otherwise 0.
                    if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains(stringColumnQty))
                        doubleOrderedQty = Convert.ToDouble(CommonFunctions.objDataRowCurrent[stringColumnQty]);
                    doubleCancelledQty = doubleolumnValue;
                }
                // The gross section runs only when the row holds both GROSS_WEIGHT and
                // ORIGINAL_GROSS_WEIGHT, and it uses the latter as a per-unit figure.
                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && CommonFunctions.objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                {
                    // This test passes on FOP0103 and FOP0116 pages for any grid. It also passes
                    // on level-3 grids of pages starting FOP01, FOP03, FFR0102, FOP0201 or
                    // FOP0202. Every other combination takes the fallback rule in the last else
                    // branch.
                    if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP01") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP03") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0102") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                        && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0116") || CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        // The direct per-unit rule covers level-2 grids and the level-3 grids of
                        // the pages listed here; level-2 grids reach this point only on FOP0103 or
                        // FOP0116 pages. Other level-3 grids fall to the second-level rule below,
                        // for example on FOP0102, FOP0201 or FOP0202 pages.
                        if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" || ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP03") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0116") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))
                        {
                            // Because && binds before ||, the update is skipped when REFERENCE_6
                            // is ORDERS in any letter case and the tag starts with FOP0101 (but
                            // not FOP0101R1V14) or with FOP0126. On other pages short-circuiting
                            // means REFERENCE_6 is never read, so the column only has to exist on
                            // those pages.
                            if ((!(CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V14") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126")) || CommonFunctions.objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS"))
                            {
                                // A Y in NON_WEIGHT_FLAG zeroes the weight. Otherwise, for
                                // example, an ORIGINAL_GROSS_WEIGHT of 2.5 with ordered 10 and
                                // cancelled 4 gives 2.5 × 6 = 15.
                                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_WEIGHT_FLAG") && CommonFunctions.objDataRowCurrent["NON_WEIGHT_FLAG"].ToString() == "Y")
                                    CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = 0;
                                else
                                    CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                            }
                        }
                        else
                            if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel3")
                            {
                                // When the row carries a second-level gross weight and quantity,
                                // the per-unit weight comes from them instead of from
                                // ORIGINAL_GROSS_WEIGHT. NON_WEIGHT_FLAG is not consulted on this
                                // path.
                                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_GROSS_WEIGHT") && CommonFunctions.objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                                {
                                    // A DBNull second-level weight falls back to
                                    // ORIGINAL_GROSS_WEIGHT times the net quantity.
                                    if (CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null && CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                    {
                                        // The holder takes SECOND_LVL_QTY here, so the division
                                        // below runs only with a positive divisor. With a quantity
                                        // of 0 or less, GROSS_WEIGHT is left as it was.
                                        doubleSecondLVLGrossWeight = Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_QTY"]);
                                        if (doubleSecondLVLGrossWeight > 0)
                                        {
                                            // This is evaluated left to right as (weight ÷
                                            // quantity) × net quantity. For example, 24 ÷ 12 = 2
                                            // per unit, times (5 − 1), gives 8.
                                            CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]) / Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_QTY"]) * (doubleOrderedQty - doubleCancelledQty);
                                            // Reset so that the positive quantity left in the
                                            // holder does not reach the later sections' tests.
                                            doubleSecondLVLGrossWeight = 0;
                                        }
                                    }
                                    else
                                        CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);

                                }
                                else
                                {
                                    // Level-3 rows without the second-level columns use the same
                                    // flag and ORIGINAL_GROSS_WEIGHT rule as the direct path.
                                    if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_WEIGHT_FLAG") && CommonFunctions.objDataRowCurrent["NON_WEIGHT_FLAG"].ToString() == "Y")
                                        CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = 0;
                                    else
                                        CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                                }
                            }
                    }
                    else
                    {
                        // This fallback covers every other page and grid combination. Both values
                        // of VARIABLE_WEIGHT_FLAG give ORIGINAL_GROSS_WEIGHT times the net
                        // quantity, but the column is still read, so a row without it throws into
                        // the catch block.
                        if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_WEIGHT_FLAG") && CommonFunctions.objDataRowCurrent["NON_WEIGHT_FLAG"].ToString() == "Y")
                            CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = 0;
                        else
                            if (CommonFunctions.objDataRowCurrent["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                                CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                            else
                                CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                    }
                }

                // The net weight section has the same shape as the gross section, with
                // ORIGINAL_NET_WEIGHT as the per-unit base.
                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT") && CommonFunctions.objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT"))
                {
                    // Unlike the gross and volume tests, this second clause does not list FOP0116.
                    // On FOP0116 pages with a level-2 grid, NET_WEIGHT therefore takes the
                    // fallback rule in the last else branch, while gross weight and volume take
                    // the direct rule.
                    if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP01") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP03") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0102") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                        && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        // Same split as in the gross section: the direct per-unit rule for these
                        // grids and pages, and the second-level rule for the remaining level-3
                        // grids.
                        if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" || ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP03") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0116") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))
                        {
                            // Same REFERENCE_6 exception as in the gross section, with REFERENCE_6
                            // read only on FOP0101 (not R1V14) and FOP0126 pages.
                            if ((!(CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V14") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126")) || CommonFunctions.objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS"))
                            {
                                // For example, an ORIGINAL_NET_WEIGHT of 2 with a net quantity of
                                // 6 gives 12, unless NON_WEIGHT_FLAG is Y.
                                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_WEIGHT_FLAG") && CommonFunctions.objDataRowCurrent["NON_WEIGHT_FLAG"].ToString() == "Y")
                                    CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = 0;
                                else
                                    CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                            }
                        }
                        else
                            if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel3")
                            {
                                // The presence check covers SECOND_LVL_NET_WEIGHT and
                                // SECOND_LVL_QTY, but the next line reads SECOND_LVL_GROSS_WEIGHT,
                                // so that column must exist too or the indexer throws.
                                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_NET_WEIGHT") && CommonFunctions.objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                                {
                                    // A positive second-level gross weight is the gate for using
                                    // second-level net figures. When it is DBNull, 0 or below,
                                    // ORIGINAL_NET_WEIGHT is used.
                                    if (CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null && CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                    {
                                        // For example, a SECOND_LVL_NET_WEIGHT of 18 over a
                                        // SECOND_LVL_QTY of 12 is 1.5 per unit, and times a net
                                        // quantity of 4 it gives 6.
                                        doubleSecondLVLGrossWeight = Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]);
                                        // SECOND_LVL_QTY must be positive too, so a zero
                                        // quantity falls back to ORIGINAL_NET_WEIGHT instead of
                                        // storing infinity or NaN.
                                        if (doubleSecondLVLGrossWeight > 0 && Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_QTY"]) > 0)
                                            CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_NET_WEIGHT"]) / Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_QTY"]) * (doubleOrderedQty - doubleCancelledQty);
                                        else
                                            CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                                    }
                                    else
                                        CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                                }
                                else
                                {
                                    // Level-3 rows without the second-level net columns use
                                    // NON_WEIGHT_FLAG and ORIGINAL_NET_WEIGHT as on the direct
                                    // path.
                                    if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_WEIGHT_FLAG") && CommonFunctions.objDataRowCurrent["NON_WEIGHT_FLAG"].ToString() == "Y")
                                        CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = 0;
                                    else
                                        CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                                }
                            }

                    }
                    else
                    {
                        // In this fallback both values of VARIABLE_WEIGHT_FLAG give the same
                        // product, but the column must exist because it is read.
                        if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_WEIGHT_FLAG") && CommonFunctions.objDataRowCurrent["NON_WEIGHT_FLAG"].ToString() == "Y")
                            CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = 0;
                        else
                            if (CommonFunctions.objDataRowCurrent["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                                CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                            else
                                CommonFunctions.objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * (doubleOrderedQty - doubleCancelledQty);
                    }
                }

                // The volume section has the same shape, using ORIGINAL_VOLUME, NON_VOLUME_FLAG
                // and VARIABLE_VOLUME_FLAG. Its outer test matches the gross section's test,
                // FOP0116 included.
                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("VOLUME") && CommonFunctions.objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME"))
                {
                    if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP01") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP03") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0102") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                        && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0116") || CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" || ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP03") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0116") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))
                        {
                            // Same REFERENCE_6 exception as in the weight sections.
                            if ((!(CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V14") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126")) || CommonFunctions.objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS"))
                            {
                                // For example, an ORIGINAL_VOLUME of 0.5 with a net quantity of 6
                                // gives 3, unless NON_VOLUME_FLAG is Y.
                                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_VOLUME_FLAG") && CommonFunctions.objDataRowCurrent["NON_VOLUME_FLAG"].ToString() == "Y")
                                    CommonFunctions.objDataRowCurrent["VOLUME"] = 0;
                                else
                                    CommonFunctions.objDataRowCurrent["VOLUME"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleOrderedQty - doubleCancelledQty);
                            }
                        }
                        else
                            if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel3")
                            {
                                // The second-level gate again uses SECOND_LVL_GROSS_WEIGHT. Volume
                                // therefore follows SECOND_LVL_VOLUME only for rows with both a
                                // positive second-level gross weight and a positive second-level
                                // quantity.
                                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_VOLUME") && CommonFunctions.objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                                {
                                    // The holder is reloaded only when this column holds a value.
                                    // The earlier sections also write it only when this same
                                    // column is not DBNull, so on DBNull the holder is 0 here and
                                    // ORIGINAL_VOLUME is used.
                                    if (CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null && CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                        doubleSecondLVLGrossWeight = Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]);
                                    if (doubleSecondLVLGrossWeight > 0 && Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_QTY"]) > 0)
                                    {
                                        // For example, a SECOND_LVL_VOLUME of 6 over a
                                        // SECOND_LVL_QTY of 12 is 0.5 per unit, and times a net
                                        // quantity of 4 it gives 2.
                                        CommonFunctions.objDataRowCurrent["VOLUME"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_VOLUME"]) / Convert.ToDouble(CommonFunctions.objDataRowCurrent["SECOND_LVL_QTY"]) * (doubleOrderedQty - doubleCancelledQty);
                                        doubleSecondLVLGrossWeight = 0;
                                    }
                                    else
                                        CommonFunctions.objDataRowCurrent["VOLUME"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleOrderedQty - doubleCancelledQty);

                                }
                                else
                                {
                                    // Level-3 rows without the second-level volume columns use
                                    // NON_VOLUME_FLAG and ORIGINAL_VOLUME directly.
                                    if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_VOLUME_FLAG") && CommonFunctions.objDataRowCurrent["NON_VOLUME_FLAG"].ToString() == "Y")
                                        CommonFunctions.objDataRowCurrent["VOLUME"] = 0;
                                    else
                                        CommonFunctions.objDataRowCurrent["VOLUME"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleOrderedQty - doubleCancelledQty);
                                }
                            }
                    }
                    else
                    {
                        // In this fallback both values of VARIABLE_VOLUME_FLAG give
                        // ORIGINAL_VOLUME times the net quantity, and a row without that column
                        // throws into the catch block.
                        if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NON_VOLUME_FLAG") && CommonFunctions.objDataRowCurrent["NON_VOLUME_FLAG"].ToString() == "Y")
                            CommonFunctions.objDataRowCurrent["VOLUME"] = 0;
                        else
                            if (CommonFunctions.objDataRowCurrent["VARIABLE_VOLUME_FLAG"].ToString() == "N")
                                CommonFunctions.objDataRowCurrent["VOLUME"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleOrderedQty - doubleCancelledQty);
                            else
                                CommonFunctions.objDataRowCurrent["VOLUME"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["ORIGINAL_VOLUME"]) * (doubleOrderedQty - doubleCancelledQty);
                    }
                }

                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("TARE_WEIGHT") && CommonFunctions.objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && CommonFunctions.objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT"))
                {
                    CommonFunctions.objDataRowCurrent["TARE_WEIGHT"] = Convert.ToDouble(CommonFunctions.objDataRowCurrent["GROSS_WEIGHT"]) - Convert.ToDouble(CommonFunctions.objDataRowCurrent["NET_WEIGHT"]);
                }
            }
            catch (Exception ex)
            {
                // Reports the error through the shared handler, and the method then returns
                // normally. The row keeps whatever was written before the failure.
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        ///  Function to restrict single quotation
        /// </summary>
        /// <param name="stringSearchCondition"></param>
        /// <returns></returns>
        public static string RestrictSingleQuotationInSearchCondition(string stringSearchCondition)
        {
            // Doubles every single quote in the search text, the way a quote is written inside a
            // single-quoted SQL literal. For example, it's becomes it''s.
            try
            {
                string stringQuote = "'";
                // This one-character array holds just the quote and is used for searching, not
                // trimming.
                char[] charsToTrim = stringQuote.ToCharArray();
                Int32 intEqualSymbol = 0;
                // Gives the index of the first quote, or -1 when there is none. A null argument
                // throws here.
                intEqualSymbol = stringSearchCondition.IndexOfAny(charsToTrim, 0);
                // Replace handles every occurrence, so a single test for any quote is enough.
                if (intEqualSymbol >= 0)
                {
                    // Case sensitive replacement
                    stringSearchCondition = stringSearchCondition.Replace("'", "''");
                }
                // Text without quotes is returned as given.
                return stringSearchCondition;
            }
            catch (Exception ex)
            {
                // On failure, for example with null input, the error is shown and null is
                // returned, so callers must handle a null result.
                ShowException(ex);
                ex = null;
                return null;
            }
        }

    }
}
