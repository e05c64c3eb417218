/*
 * Generates the next sequence or serial value for a new row from the rows already in a DataTable.
 * It returns the value as a string, or null after reporting any exception through ShowException.
 * Each generator finds the row holding the current highest value for a parent key, takes its
 * leading numeric part and adds one, with fixed starting values when nothing exists yet. Three of
 * them take a DataGrid: when it is null they skip the lookup and fall back to the shared intRowID
 * counter, and when it shows no rows or only the new-item placeholder they return a starting
 * value. Two also read the shared objDatasetFindcopy or objDatasetTodelete data sets, using the
 * table named like the one passed in.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Data;
using System.Data;
using System.Dynamic;
using NCM = Evtaren.G8CLS.ClientLibrary;


namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Generator

        //Code Added to Generate the Item Serial Numbers
        public static string PackageSequenceGenerator(DataTable objDataTable, string stringPackageValue, string stringGroupValue, string stringParentValue)
        {
            DataRow row = null;
            // Starting value: with no matching row or an empty reference the result is 1,
            // formatted as "001".
            int intMax = 1;
            try
            {
                // Without a package the lookup is by quotation and group, and with one it is by
                // quotation and package. Both pick the row whose COST_REFERENCE_3 sorts highest as
                // a string, not as a number.
                if (stringPackageValue.Length == 0)
                {
                    // The count is checked first, so [0] never runs on an empty result. In the
                    // package branch, no match leaves row null, which also gives "001".
                    if (objDataTable.Select("QTN_ID ='" + stringParentValue + "' AND COST_SERG_ID ='" + stringGroupValue + "'").Length > 0)
                        row = objDataTable.Select("QTN_ID ='" + stringParentValue + "' AND COST_SERG_ID ='" + stringGroupValue + "'", "COST_REFERENCE_3 DESC")[0];
                }
                else
                    row = objDataTable.AsEnumerable().Where(selectrow => selectrow.Field<string>("QTN_ID") == stringParentValue && selectrow.Field<string>("COST_SERP_ID") == stringPackageValue).OrderBy(FieldToGenerate => FieldToGenerate.Field<string>("COST_REFERENCE_3")).LastOrDefault();
                if (row != null)
                {
                    if (row["COST_REFERENCE_3"].ToString().Length > 0)
                    {
                        // Keeps the last three characters, so "PK012" gives "012". A value shorter
                        // than three characters makes Remove throw, and the catch then returns
                        // null.
                        string stringSetMax = row["COST_REFERENCE_3"].ToString().Remove(0, row["COST_REFERENCE_3"].ToString().Length - 3);
                        // When the suffix isn't numeric, TryParse leaves intMax at 0 and the else
                        // branch returns "000".
                        if (int.TryParse(stringSetMax, out intMax))
                        {
                            // Parses the same suffix again as a 16-bit value and adds one, so
                            // "012" gives 12, then 13, formatted "013". The "000" format pads to
                            // at least three digits, so 999 becomes "1000".
                            intMax = Convert.ToInt16(row["COST_REFERENCE_3"].ToString().Remove(0, row["COST_REFERENCE_3"].ToString().Length - 3));
                            intMax++;
                            return intMax.ToString("000");
                        }
                        else
                            return intMax.ToString("000");
                    }
                    else
                        return intMax.ToString("000");
                }
                else
                    return intMax.ToString("000");
            }
            catch (Exception ex)
            {
                // Any failure, including the ones above, is reported and signalled to the caller
                // as null.
                ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                row = null;
            }

        } // To generate Item Serial Numbers


        //Code To Genenrat the sequence nuber deaended on the value
        public static string SerialNoGenerator(DataTable objDataTable, string stringField, DataGrid objListview, string stringParentName, string stringParentValue)
        {
            string stringGeneratedValue;
            DataRow objDatarow;
            try
            {
                if (objListview != null)
                {
                    // The grid's visible items, not the table, decide whether this is the first
                    // row. A grid holding only the placeholder for a new row counts as empty.
                    if (objListview.Items.Count == 0 || objListview.Items.Count == 1 && objListview.Items[0] == CollectionView.NewItemPlaceholder)
                        return "1";
                    // Rows are ordered by the numeric value of stringField, so "10" ranks above
                    // "9". Last throws when no row matches the parent value, and the catch then
                    // returns null.
                    objDatarow = objDataTable.AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).OrderBy(FieldToGenerate => Convert.ToDouble(FieldToGenerate.Field<string>(stringField))).Last();
                }
                else
                {
                    // Without a grid the table is not searched: an empty table gives "1",
                    // otherwise the current intRowID is returned and the counter then advances.
                    if (objDataTable.Rows.Count == 0)
                        return "1";
                    else
                        return (intRowID++).ToString();
                }
                // An empty value on the top row falls back to intRowID without advancing it.
                if (objDatarow[stringField].ToString().Length > 0)
                {

                    // Only the part before the first dot counts, so "4.2" gives 4 and the result
                    // "5".
                    stringGeneratedValue = (Convert.ToDouble(objDatarow[stringField].ToString().Split('.')[0]) + 1).ToString();
                    return stringGeneratedValue;
                }
                else
                    return intRowID.ToString();
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                stringGeneratedValue = null;
                objDatarow = null;
            }
        }

        //Code to Generate the Sequence Number in Order Item
        public static string LineItemSequenceGenerator(DataTable objDataTable, string stringField, DataGrid objDataGrid, string stringParentName, string stringParentValue, string stringReferenceFeild, string stringReferenceValue)
        {
            string stringGeneratedValue;
            DataRow objDatarow = null;
            try
            {
                // Reduces a reference such as "3.2" to its leading "3", which becomes the prefix
                // of every returned value.
                if (stringReferenceValue != null && stringReferenceValue != "" && stringReferenceValue.Contains("."))
                {
                    stringReferenceValue = stringReferenceValue.Split('.')[0];
                }


                if (objDataGrid != null)
                {
                    // The first line under a reference is numbered with ".0", for example "3.0".
                    if (objDataGrid.Items.Count == 0 || objDataGrid.Items.Count == 1 && objDataGrid.Items[0] == CollectionView.NewItemPlaceholder)
                        return stringReferenceValue + ".0";

                    // When objDatasetFindcopy is set, its same-named table is searched instead for
                    // references starting with the prefix and a dot, with no parent filter.
                    if (objDatasetFindcopy == null)
                    {
                        // This first Select only checks that the parent has rows with both fields
                        // filled; if it finds none, objDatarow stays null. The second Select drops
                        // the parent condition and keeps rows whose reference prefix equals
                        // stringReferenceValue. Last throws if none of those match.
                        if (objDataTable.Select(stringParentName + " = '" + stringParentValue + "'" + "  AND " + stringReferenceFeild + " <> '' AND " + stringField + " <> ''").Length > 0)
                            objDatarow = objDataTable.Select(stringReferenceFeild + " <> '' AND " + stringField + " <> ''").AsEnumerable().Where(selectrow => selectrow.Field<string>(stringReferenceFeild).Split('.')[0] == stringReferenceValue).OrderBy(FieldToGenerate => Convert.ToDouble(FieldToGenerate.Field<string>(stringField))).Last();
                    }
                    else
                        objDatarow = objDatasetFindcopy.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringReferenceFeild).StartsWith(stringReferenceValue + ".")).OrderBy(FieldToGenerate => Convert.ToDouble(FieldToGenerate.Field<string>(stringField))).Last();
                }
                else
                {
                    // Without a grid no lookup is made: an empty table gives "3.0", and otherwise
                    // the result is the prefix with intRowID, which is not advanced.
                    if (objDataTable.Rows.Count == 0)
                        return stringReferenceValue + ".0";
                    else
                        return stringReferenceValue + "." + intRowID.ToString();
                }
                // A null row or empty reference gives the prefix plus the current intRowID, which
                // is not advanced here.
                if (objDatarow != null && objDatarow[stringReferenceFeild].ToString().Length > 0)
                {
                    // A top row whose reference doesn't carry this prefix starts the sub-numbering
                    // at ".1".
                    if (objDatarow[stringReferenceFeild].ToString().StartsWith(stringReferenceValue + "."))
                    {
                        // Increments the part after the first dot, so "3.4" gives "3.5", and
                        // "3.4.1" also gives "3.5".
                        stringGeneratedValue = (Convert.ToDouble(objDatarow[stringReferenceFeild].ToString().Split('.')[1]) + 1).ToString();
                        return stringReferenceValue + "." + stringGeneratedValue;
                    }
                    else
                    {
                        return stringReferenceValue + ".1";
                    }
                }
                else
                    return stringReferenceValue + "." + intRowID.ToString();
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                stringGeneratedValue = null;
                objDatarow = null;
            }
        }


        /// <summary>
        /// Works like SerialNoGenerator, but rows for the same parent in the same-named table of
        /// objDatasetTodelete are also counted, so the next value lies above the highest of those
        /// as well.
        /// </summary>
        public static string OrderSequenceGenerator_1(DataTable objDataTable, string stringField, DataGrid objListview, string stringParentName, string stringParentValue)
        {
            string stringGeneratedValue;
            double doubleExistingMax, doubleDeletedMax;
            DataRow objDataRow, objDataRowDelete;
            try
            {
                if (objListview != null)
                {
                    if (objListview.Items.Count == 0 || objListview.Items.Count == 1 && objListview.Items[0] == CollectionView.NewItemPlaceholder)
                    {
                        // With an empty grid, the numbering continues from the highest deleted row
                        // for this parent, or starts at "1" when there is none.
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count == 0 || objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + stringParentValue + "'").Length == 0)
                            return "1";
                        objDataRow = objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).OrderBy(FieldToGenerate => Convert.ToDouble(FieldToGenerate.Field<string>(stringField))).Last();

                    }
                    else
                    {
                        // Last throws when the parent has no live rows, ending in the catch and
                        // null.
                        objDataRow = objDataTable.AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).OrderBy(FieldToGenerate => Convert.ToDouble(FieldToGenerate.Field<string>(stringField))).Last();
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count > 0 && objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + stringParentValue + "'").Length != 0)
                        {
                            objDataRowDelete = objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).OrderBy(FieldToGenerate => Convert.ToDouble(FieldToGenerate.Field<string>(stringField))).Last();
                            // Both maxima are compared by integer part, and the deleted row wins
                            // only when strictly higher. For example, live "3" and deleted "5"
                            // give 4 < 6, so the result is "6".
                            doubleExistingMax = Convert.ToDouble(objDataRow[stringField].ToString().Split('.')[0]) + 1;
                            doubleDeletedMax = Convert.ToDouble(objDataRowDelete[stringField].ToString().Split('.')[0]) + 1;
                            if (doubleExistingMax < doubleDeletedMax)
                                objDataRow = objDataRowDelete;
                        }
                    }
                }
                else
                {
                    // Same fallback as SerialNoGenerator: "1" for an empty table, otherwise
                    // intRowID is returned and then advanced.
                    if (objDataTable.Rows.Count == 0)
                        return "1";
                    else
                        return (intRowID++).ToString();
                }
                if (objDataRow[stringField].ToString().Length > 0)
                {

                    // The next value is the chosen row's integer part plus one.
                    stringGeneratedValue = (Convert.ToDouble(objDataRow[stringField].ToString().Split('.')[0]) + 1).ToString();
                    return stringGeneratedValue;
                }
                else
                    return intRowID.ToString();
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                stringGeneratedValue = null;
                objDataRow = null;
            }
        }
        #endregion
    }
}
