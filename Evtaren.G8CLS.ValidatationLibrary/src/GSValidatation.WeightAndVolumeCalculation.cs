/*
 * Recalculates a line's gross weight, net weight, volume and tare weight in the shared current
 * DataRow after a quantity or cancelled quantity is edited. A net quantity, the quantity minus the
 * cancelled quantity, is multiplied by a per-unit value. That value comes either from the
 * ORIGINAL_* columns or from a SECOND_LVL_* total divided by SECOND_LVL_QTY. The page tag prefix
 * and the current grid name decide which source applies and whether a value is written at all. The
 * sections run in a fixed order (gross, net, volume, then tare), because tare is derived from the
 * first two.
 */
#region Using directives.
using System;
using System.Data;

using Evtaren.G8CLS.ClientLibrary;
#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        #region GSValidatation : Core Function(s) for Weight and Volume Calculation.
        /// <summary>
        /// Static entry point that works on the static objPageCurrent, objDataGridCurrent and
        /// objDataRowCurrent, which must already point at the edited page, grid and row.
        /// stringColumnName names the edited column and doubleolumnValue is its new value. Results
        /// are written into the row itself and nothing is returned.
        /// </summary>
        public static void WeightAndVolumeCalculation(string stringColumnName, Double doubleolumnValue,
            string stringAvailColumnaName, decimal decimalAvailable)
        {
            // Any exception in the sections below is handed to ShowException, so the caller never
            // sees a throw.
            try
            {
                #region GSValidatation : Private Variable(s) for WeightAndVolumeCalculation.
                // Quantity side of the net quantity. If no source assigns it, it stays 0, and the
                // net quantity becomes minus the cancelled amount.
                double doubleOriginalQty = 0;
                // Cancelled side of the net quantity. Every path in the next block assigns it
                // before any calculation reads it.
                double doubleOldValue;
                // Scratch value shared by the gross, net and volume sections. In the gross section
                // it holds SECOND_LVL_QTY, while the net and volume sections load
                // SECOND_LVL_GROSS_WEIGHT into it.
                double doubleOriginalSecondLvlGrossWeight = 0;
                // Default quantity column, replaced only on FOP0202 pages whose grid is
                // datagridLevel2 or datagridLevel3.
                string stringQTY = "QTY";
                #endregion

                #region GSValidatation ==> Weight and Volume Calculations.
                #region Sales Order Maintenance.
                // On FOP0202 pages the quantity is first read from the grid's selected item. For
                // any edit other than QTY_CANCELLED it is overwritten further down, so this read
                // only survives when QTY_CANCELLED is edited and the current row lacks the
                // quantity column.
                if (objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                {
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0202") && objDataGridCurrent.Name == "datagridLevel2")
                    {
                        stringQTY = "UOM_QTY";
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0202") && objDataGridCurrent.Name == "datagridLevel3")
                    {
                        stringQTY = "QTY_PICKED";
                    }
                    // If SelectedItem is not a DataRowView, the cast yields null, and the
                    // resulting exception ends in the catch block.
                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(stringQTY) == true)
                    {
                        doubleOriginalQty = System.Convert.ToDouble((objDataGridCurrent.SelectedItem as DataRowView).Row[stringQTY]);
                    }
                }
                #endregion
                #region Get the Values into Meaningfull Variables.
                // Splits on which side of the subtraction was edited: any column other than
                // QTY_CANCELLED supplies the quantity, while QTY_CANCELLED supplies the amount to
                // subtract.
                if (stringColumnName != "QTY_CANCELLED")
                {
                    // Example: QTY edited to 10 with a stored QTY_CANCELLED of 2 gives a net
                    // quantity of 8.
                    doubleOriginalQty = doubleolumnValue;
                    if (objDataRowCurrent.Table.Columns.Contains("QTY_CANCELLED") == true)
                    {
                        // A cell that does not parse leaves 0; a DBNull cell converts to an empty
                        // string and so also gives 0.
                        Double.TryParse(objDataRowCurrent["QTY_CANCELLED"].ToString(), out doubleOldValue);
                    }
                    else
                    {
                        doubleOldValue = 0;
                    }
                }
                else
                {
                    // Chooses the quantity column with the same rule as above. On pages other than
                    // FOP0202 it stays "QTY".
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0202") && objDataGridCurrent.Name == "datagridLevel2")
                    {
                        stringQTY = "UOM_QTY";
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0202") && objDataGridCurrent.Name == "datagridLevel3")
                    {
                        stringQTY = "QTY_PICKED";
                    }
                    if (objDataRowCurrent.Table.Columns.Contains(stringQTY) == true)
                    {
                        doubleOriginalQty = System.Convert.ToDouble(objDataRowCurrent[stringQTY]);
                    }
                    // Example: a QTY of 10 with QTY_CANCELLED edited to 3 gives a net quantity of
                    // 7. Nothing clamps the result, so a cancelled amount above the quantity gives
                    // a negative net quantity.
                    doubleOldValue = doubleolumnValue;
                }
                #endregion

                #region Calculate the Gross Weight
                // The section is skipped entirely unless both the target column and its per-unit
                // source exist.
                if (objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") == true &&
                    objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT") == true)
                {
                    // The first group of prefixes must match, and so must one of FOP0103, FOP0116
                    // or a datagridLevel3 grid. Otherwise the new-record branch below applies.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP01") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP03") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FFR0102") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP0201") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP0202") == true) &&
                        (objPageCurrent.Tag.ToString().StartsWith("FOP0103") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP0116") == true ||
                        objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        // Because && binds tighter than ||, this reads as datagridLevel2 OR
                        // (listed prefix AND datagridLevel3). A datagridLevel2 grid only reaches
                        // here on FOP0103 or FOP0116 pages.
                        if (objDataGridCurrent.Name == "datagridLevel2" ||
                            (objPageCurrent.Tag.ToString().StartsWith("FOP0101") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0126") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP03") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0103") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0116") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FFR0102") == true) &&
                            objDataGridCurrent.Name == "datagridLevel3")
                        {
                            #region Level 2 Calculation.
                            // The value is left unchanged only when the tag is FOP0101 (but not
                            // FOP0101R1V14) or FOP0126, and REFERENCE_6 is "ORDERS" in any letter
                            // case. Thanks to short-circuiting, REFERENCE_6 is only read for those
                            // tags.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") == true &&
                                objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V14") != true ||
                                objPageCurrent.Tag.ToString().StartsWith("FOP0126") == true) != true ||
                                    objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS")
                            {
                                // Example: an ORIGINAL_GROSS_WEIGHT of 1.5 with a net quantity of
                                // 8 writes 12.
                                objDataRowCurrent["GROSS_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"])
                                  * (doubleOriginalQty - doubleOldValue);
                            }
                            #endregion
                        }
                        else
                        {
                            #region Level 3 Calculation.
                            // Reached for datagridLevel3 on pages not in the inner list, such as
                            // FOP0201 or FOP0202, or for other grid names on FOP0103 or FOP0116
                            // pages. Only the datagridLevel3 case writes anything.
                            if (objDataGridCurrent.Name == "datagridLevel3")
                            {
                                if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_GROSS_WEIGHT") == true &&
                                    objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY") == true)
                                {
                                    #region Oh no, you got the write stuff.
                                    // A non-null second-level gross weight selects the per-pack
                                    // ratio. A null one falls back to ORIGINAL_GROSS_WEIGHT.
                                    if (objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null &&
                                        objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                    {
                                        // Loads SECOND_LVL_QTY into the scratch value, so that the
                                        // divisor can be checked as above zero before dividing.
                                        doubleOriginalSecondLvlGrossWeight = System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]);
                                        if (doubleOriginalSecondLvlGrossWeight > 0)
                                        {
                                            // Example: SECOND_LVL_GROSS_WEIGHT 24, SECOND_LVL_QTY
                                            // 12 and a net quantity of 6 write 12. When
                                            // SECOND_LVL_QTY is 0 or less, nothing is written, and
                                            // GROSS_WEIGHT keeps its previous value.
                                            objDataRowCurrent["GROSS_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"])
                                                                                                / System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"])
                                                                                                    * (doubleOriginalQty - doubleOldValue);
                                            // Remember to zero Original Second Lvl Gross Weight.
                                            doubleOriginalSecondLvlGrossWeight = 0;
                                        }
                                    }
                                    else
                                    {
                                        // With no second-level gross weight in the cell, the
                                        // per-unit ORIGINAL_GROSS_WEIGHT is used.
                                        objDataRowCurrent["GROSS_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"])
                                                                                                * (doubleOriginalQty - doubleOldValue);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region Oh no, you got the wrong stuff.
                                    // Rows without the second-level columns always use the
                                    // per-unit ORIGINAL_GROSS_WEIGHT.
                                    objDataRowCurrent["GROSS_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"])
                                                                                                * (doubleOriginalQty - doubleOldValue);
                                    #endregion
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        #region New Level 2 and Level 3 Record Addition.
                        // Either flag value writes ORIGINAL_GROSS_WEIGHT times the net quantity,
                        // so the flag does not change the result. The column must still exist,
                        // because the row indexer throws on a missing name.
                        if (objDataRowCurrent["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                        {
                            objDataRowCurrent["GROSS_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"])
                            * (doubleOriginalQty - doubleOldValue);
                        }
                        else
                        {
                            objDataRowCurrent["GROSS_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"])
                            * (doubleOriginalQty - doubleOldValue);
                        }
                        #endregion
                    }
                }
                #endregion

                #region Calculate the Net Weight
                if (objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT") == true &&
                    objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT") == true)
                {
                    // Unlike the gross weight and volume conditions, the second group here omits
                    // FOP0116. On FOP0116 pages outside datagridLevel3, net weight therefore goes
                    // to the new-record branch.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP01") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP03") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FFR0102") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP0201") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP0202") == true) &&
                        (objPageCurrent.Tag.ToString().StartsWith("FOP0103") == true ||
                        objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        if (objDataGridCurrent.Name == "datagridLevel2" ||
                           (objPageCurrent.Tag.ToString().StartsWith("FOP0101") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0126") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP03") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0103") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0116") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FFR0102") == true) &&
                            objDataGridCurrent.Name == "datagridLevel3")
                        {
                            #region Level 2 Calculation.
                            // Same skip rule as for gross weight: FOP0101 (except FOP0101R1V14) or
                            // FOP0126 rows with REFERENCE_6 "ORDERS" keep their NET_WEIGHT.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") == true &&
                                objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V14") != true ||
                                objPageCurrent.Tag.ToString().StartsWith("FOP0126") == true) != true ||
                                objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS")
                            {
                                objDataRowCurrent["NET_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"])
                                    * (doubleOriginalQty - doubleOldValue);
                            }
                            #endregion
                        }
                        else
                        {
                            #region Level 3 Calculation.
                            if (objDataGridCurrent.Name == "datagridLevel3")
                            {
                                // The column check covers SECOND_LVL_NET_WEIGHT, but the guard
                                // below reads the SECOND_LVL_GROSS_WEIGHT cell, so the row needs
                                // that column too for this branch to run without throwing.
                                if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_NET_WEIGHT") == true &&
                                    objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY") == true)
                                {
                                    #region Oh no, you got the write stuff.
                                    if (objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null &&
                                        objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                    {
                                        // The scratch value is reloaded here with the gross weight
                                        // itself, replacing whatever the gross section left in it.
                                        doubleOriginalSecondLvlGrossWeight = System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]);

                                        // A second-level gross weight or pack quantity of 0 or less
                                        // falls back to ORIGINAL_NET_WEIGHT times the net quantity.
                                        if (doubleOriginalSecondLvlGrossWeight > 0 &&
                                            System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]) > 0)
                                        {
                                            // Example: SECOND_LVL_NET_WEIGHT 20, SECOND_LVL_QTY 10
                                            // and a net quantity of 5 write 10.
                                            objDataRowCurrent["NET_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_NET_WEIGHT"])
                                                                                                / System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"])
                                                                                                * (doubleOriginalQty - doubleOldValue);
                                        }
                                        else
                                        {
                                            objDataRowCurrent["NET_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"])
                                                                                                * (doubleOriginalQty - doubleOldValue);
                                        }
                                    }
                                    else
                                    {
                                        // A null second-level gross weight also selects the
                                        // per-unit ORIGINAL_NET_WEIGHT.
                                        objDataRowCurrent["NET_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"])
                                                                                                * (doubleOriginalQty - doubleOldValue);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region Oh no, you got the wrong stuff.
                                    // Rows without the second-level net columns always use the
                                    // per-unit ORIGINAL_NET_WEIGHT.
                                    objDataRowCurrent["NET_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"])
                                                                                                * (doubleOriginalQty - doubleOldValue);
                                    #endregion
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        #region New Level 2 and Level 3 Record Addition.
                        // Both flag values give the same product. VARIABLE_WEIGHT_FLAG must exist
                        // as a column, or the indexer throws.
                        if (objDataRowCurrent["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                        {
                            objDataRowCurrent["NET_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"])
                           * (doubleOriginalQty - doubleOldValue);
                        }
                        else
                        {
                            objDataRowCurrent["NET_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"])
                          * (doubleOriginalQty - doubleOldValue);
                        }
                        #endregion
                    }
                }
                #endregion

                #region Calculate the Volume.
                if (objDataRowCurrent.Table.Columns.Contains("VOLUME") == true &&
                    objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME") == true)
                {
                    // Uses the same prefix grouping as the gross weight section, FOP0116 included.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP01") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP03") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FFR0102") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP0201") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP0202") == true) &&
                        (objPageCurrent.Tag.ToString().StartsWith("FOP0103") == true ||
                        objPageCurrent.Tag.ToString().StartsWith("FOP0116") == true ||
                        objDataGridCurrent.Name == "datagridLevel3"))
                    {
                        if (objDataGridCurrent.Name == "datagridLevel2" ||
                           (objPageCurrent.Tag.ToString().StartsWith("FOP0101") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0126") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP03") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0103") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0116") == true ||
                            objPageCurrent.Tag.ToString().StartsWith("FFR0102") == true) &&
                            objDataGridCurrent.Name == "datagridLevel3")
                        {
                            #region Level 2 Calculation.
                            // Same skip rule as for the weights, applied to VOLUME.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") == true &&
                                objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V14") != true ||
                                objPageCurrent.Tag.ToString().StartsWith("FOP0126") == true) != true ||
                                objDataRowCurrent["REFERENCE_6"].ToString().ToUpper() != "ORDERS")
                            {
                                objDataRowCurrent["VOLUME"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"])
                                    * (doubleOriginalQty - doubleOldValue);
                            }
                            #endregion
                        }
                        else
                        {
                            #region Level 3 Calculation.
                            if (objDataGridCurrent.Name == "datagridLevel3")
                            {
                                if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_VOLUME") == true &&
                                    objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY") == true)
                                {
                                    #region Oh no, you got the write stuff.
                                    // This gate covers only loading the scratch value; the ratio
                                    // test below runs either way.
                                    if (objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null &&
                                        objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                    {
                                        // For a null cell, no earlier section assigns the scratch
                                        // value, so it is still 0 and the fallback below applies.
                                        doubleOriginalSecondLvlGrossWeight = System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]);
                                    }
                                    // Both the gross weight and the pack quantity must be above
                                    // zero, which also keeps the division below from dividing by
                                    // zero.
                                    if (doubleOriginalSecondLvlGrossWeight > 0 &&
                                        System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]) > 0)
                                    {
                                        // Example: SECOND_LVL_VOLUME 6, SECOND_LVL_QTY 12 and a
                                        // net quantity of 4 write 2.
                                        objDataRowCurrent["VOLUME"] = System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_VOLUME"]) /
                                            System.Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]) *
                                            (doubleOriginalQty - doubleOldValue);
                                        // Remember to zero Original Second Lvl Gross Weight.
                                        doubleOriginalSecondLvlGrossWeight = 0;
                                    }
                                    else
                                    {
                                        // Falls back to the per-unit ORIGINAL_VOLUME when the
                                        // ratio test fails.
                                        objDataRowCurrent["VOLUME"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"])
                                            * (doubleOriginalQty - doubleOldValue);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region Oh no, you got the wrong stuff.
                                    // Rows without the second-level volume columns always use the
                                    // per-unit ORIGINAL_VOLUME.
                                    objDataRowCurrent["VOLUME"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"])
                                        * (doubleOriginalQty - doubleOldValue);
                                    #endregion
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        #region New Level 2 and Level 3 Record Addition.
                        // Reads VARIABLE_VOLUME_FLAG rather than the weight flag; both branches
                        // write ORIGINAL_VOLUME times the net quantity.
                        if (objDataRowCurrent["VARIABLE_VOLUME_FLAG"].ToString() == "N")
                        {
                            objDataRowCurrent["VOLUME"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"])
                            * (doubleOriginalQty - doubleOldValue);
                        }
                        else
                        {
                            objDataRowCurrent["VOLUME"] = System.Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"])
                            * (doubleOriginalQty - doubleOldValue);
                        }
                        #endregion
                    }
                }
                #endregion

                #region Calculate Tare Weight.

                // Must run after the gross and net sections, so that it uses their freshly written
                // values. Where those sections skipped a write, the stored values are used.
                if ((objDataRowCurrent.Table.Columns.Contains("TARE_WEIGHT") == true) &&
                    (objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") == true) &&
                    (objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT") == true))
                {
                    objDataRowCurrent["TARE_WEIGHT"] = System.Convert.ToDouble(objDataRowCurrent["GROSS_WEIGHT"])
                                                       - System.Convert.ToDouble(objDataRowCurrent["NET_WEIGHT"]);
                }
                #endregion

                #endregion
            }
            catch (Exception objException)
            {
                #region Catch.
                // Values already written to the row before the exception are kept; nothing is
                // rolled back.
                ShowException(objException);
                #endregion
            }
        }
        #endregion
    }
}
