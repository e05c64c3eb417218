/*
 * Saves the links chosen in the input window and pages its list of values. The OK handler picks
 * one of six save paths by the target table name. Each path gets an empty default structure from a
 * service object, merges the window's kept link set into a copy of it, and sets column defaults on
 * the link table "t2". It then walks the selected rows in objDataSetClone: a selection that is
 * already linked has a pending delete undone (and, for units of measure, its measurements
 * refreshed), and an unlinked selection becomes a new "I" row seeded from the first row of the
 * shared table "t1". The combined set goes to DataManipulate, and the window closes only when that
 * call reports SUCCESS. The paging handlers move the record window intRecordFrom–intRecordTo by
 * intMaxRow within intTotalRecord and call SearchLOV to reload.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Collaboration;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for InputWindow.xaml
    /// </summary>
    public partial class InputWindow : Window
    {
        /// <summary>
        /// To Save the input values entered by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Every path that reaches a merge replaces the field with a fresh copy, so this local
            // is the only handle on the set as it stood before the click. Merge writes into
            // dsLocal and not into this set, so putting this reference back in the finally block
            // drops everything the attempt added.
            DataSet dsKeptAtStart = objDataSetToKeep;
            try
            {
                // The override stays in force through the message boxes and Close below, because
                // those run before the finally block clears it.
                Mouse.OverrideCursor = Cursors.Wait; /* To Show Wait Cursor */
                // These locals are reused by every path: dsLocal holds the service defaults,
                // dsSelectedRow holds the filter matches for one selection, and dsNewRow holds the
                // row being built for an unmatched selection.
                DataSet dsLocal;
                DataRow[] dsSelectedRow;
                DataRow dsNewRow;
                // The table name chooses the save path by an exact, case-sensitive compare. A name
                // that matches none of the six only sets the cursor and then restores the kept
                // set.
                if (stringDBTableName == "CUSTOMERS")
                {
                    // A new modifier is built from fresh settings only when objCustomerItem is
                    // null. Otherwise the object already held in objCollaborationDataModification
                    // is reused as it is.
                    if (objCustomerItem == null)
                    {
                        // Element 8 of the settings array is overwritten before the array is
                        // passed to the constructor, so the choice just below decides which code
                        // the modifier is built with.
                        stringInfoLocal = CommonFunctions.ServiceSettings();

                        // Element 1 is compared as text with the business unit held in
                        // CommonFunctions. Only an exact match selects the first code.
                        if(stringInfoLocal!=null && stringInfoLocal[1].ToString()==CommonFunctions.stringShrimpsBusinessUnit){
                            stringInfoLocal[8] = "FCL0205R1V10";
                        }
                        else
                        {
                            stringInfoLocal[8] = "FCL0205R1V1";
                        }
                        
                        objCollaborationDataModification = new CollaborationDataModification(stringInfoLocal);
                    }
                    // stringStatus and stringResult are fields filled through out parameters. The
                    // status tested next belongs to this call until DataManipulate overwrites it
                    // further down.
                    dsLocal = objCollaborationDataModification.CollaborationDefaultStructure(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Merge brings the tables, columns and rows of the kept link set into
                        // dsLocal. MissingSchemaAction.Add lets columns that the default structure
                        // lacks come along instead of being dropped.
                        dsLocal.Merge(objDataSetToKeep, true, MissingSchemaAction.Add);
                        // Copy returns an independent set holding both schema and data, so all the
                        // changes below land on the copy and not on dsLocal or on the set captured
                        // at the start.
                        objDataSetToKeep = dsLocal.Copy();
                        // The flag column is added after the copy, so it exists only on this
                        // attempt's set.
                        objDataSetToKeep.Tables["t2"].Columns.Add("BECUS_ID_UIFLAG", typeof(System.Boolean));
                        // These defaults are set before any NewRow call below, because a new row
                        // takes column defaults when it is created. Columns that the loop does not
                        // fill from t1 keep these values. Example: a new customer link whose t1
                        // has no DELMARK gets "N", and its BEI_ID gets stringParentValue.
                        objDataSetToKeep.Tables["t2"].Columns["SERL_NO_FLAG"].DefaultValue = "ITEM";
                        objDataSetToKeep.Tables["t2"].Columns["DELMARK"].DefaultValue = "N";
                        objDataSetToKeep.Tables["t2"].Columns["BEI_ID"].DefaultValue = stringParentValue;
                        objDataSetToKeep.Tables["t2"].Columns["REFERENCE_9"].DefaultValue = "INDIRECT";
                        objDataSetToKeep.Tables["t2"].Columns["BECUS_ID_UIFLAG"].DefaultValue = false;
                        objDataSetToKeep.Tables["t2"].Columns["NAME"].DefaultValue = "";
                        // objDataSetClone.Tables[0] holds the selected rows. Each row's ID is
                        // matched against the BECUS_ID key of the link table, so a selection that
                        // is already linked is not added a second time.
                        foreach (DataRow drClone in objDataSetClone.Tables[0].Rows)
                        {
                            // The filter compares BECUS_ID with the ID as text, and only the first
                            // match is examined below.
                            dsSelectedRow = objDataSetToKeep.Tables["t2"].Select("BECUS_ID ='" + drClone["ID"].ToString() + "'");
                            if (dsSelectedRow.Length > 0)
                            {
                                // An indicator of "D" marks a pending delete. Clearing it to an
                                // empty string keeps the existing link rather than inserting a
                                // duplicate. An existing row with any other indicator is left
                                // untouched.
                                if (dsSelectedRow[0]["DML_INDICATOR"].ToString() == "D")
                                {
                                    dsSelectedRow[0]["DML_INDICATOR"] = "";
                                    continue;
                                }
                                else
                                    continue;

                            }
                            else if (dsSelectedRow.Length == 0)
                            {
                                // NewRow applies the defaults set above, but the row is not part
                                // of the table until Rows.Add, so its fields can be filled in
                                // first.
                                dsNewRow = objDataSetToKeep.Tables["t2"].NewRow();
                                // Values come from the first row of table t1 in
                                // CommonFunctions.objDatasetTosave. That row must exist, and every
                                // new link row in this click gets the same copied fields. A t1
                                // column that t2 lacks is skipped.
                                foreach (DataColumn dcLocal in CommonFunctions.objDatasetTosave.Tables["t1"].Columns)
                                {
                                    // Columns that are neither date nor decimal are copied as
                                    // text, so a DBNull in t1 arrives as an empty string.
                                    if (dcLocal.DataType.ToString() != "System.DateTime" && dcLocal.DataType.ToString() != "System.Decimal")
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                            dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                        {
                                            // DBNull.ToString() returns an empty string, so an
                                            // unset date or decimal in t1 is stored here as DBNull
                                            // rather than as text that such a column could not
                                            // hold.
                                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "DML_INDICATOR")
                                                dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                            else
                                                dsNewRow[dcLocal.ColumnName] = DBNull.Value;
                                        }
                                    }
                                }
                                // The key and the "I" indicator are written after the t1 copy, so
                                // they replace anything t1 held in those columns.
                                dsNewRow["BECUS_ID"] = drClone["ID"].ToString();
                                dsNewRow["DML_INDICATOR"] = "I";

                                // The row joins t2 only now, so the next selection's filter can
                                // find it if the same ID appears twice in the selection.
                                objDataSetToKeep.Tables["t2"].Rows.Add(dsNewRow);
                            }
                        }
                        // The whole set goes in one call: kept rows, undone deletes and new "I"
                        // rows. The window learns the outcome only through stringStatus and
                        // stringResult.
                        objCollaborationDataModification.DataManipulate(objDataSetToKeep, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                            CommonFunctions.ShowErrorMessage(stringResult);
                        else
                        {
                            // Close runs only after a SUCCESS status. On any failure the window
                            // stays open with its selection, ready for another try.
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.SAVED);
                                                        
                            Close();
                        }
                    }
                    else
                    {
                        // Here the default structure could not be loaded, so nothing was merged or
                        // sent.
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                else if (stringDBTableName == "REVISIONS")
                {
                    // The revision object is created once and reused on later clicks. The settings
                    // array is passed without the element 8 change that the collaboration paths
                    // make.
                    if (objProductRevisions == null)
                    {
                        stringInfoLocal = CommonFunctions.ServiceSettings();
                        objProductRevisions = new clsProductRevision(stringInfoLocal);
                    }
                    // GetDefaultValues plays the same role here as the default structure call in
                    // the customer path.
                    dsLocal = objProductRevisions.GetDefaultValues(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        dsLocal.Merge(objDataSetToKeep, true, MissingSchemaAction.Add);
                        // As in the customer path, all edits from here on touch only this copy,
                        // which the finally block later discards.
                        objDataSetToKeep = dsLocal.Copy();
                        // DML_INDICATOR is added only when neither the defaults nor the kept set
                        // brought it, so the filter checks and assignments below can rely on it.
                        if (!objDataSetToKeep.Tables["t2"].Columns.Contains("DML_INDICATOR"))
                            objDataSetToKeep.Tables["t2"].Columns.Add("DML_INDICATOR");
                        objDataSetToKeep.Tables["t2"].Columns.Add("BEREV_ID_UIFLAG", typeof(System.Boolean));
                        objDataSetToKeep.Tables["t2"].Columns["DELMARK"].DefaultValue = "N";
                        objDataSetToKeep.Tables["t2"].Columns["BEI_ID"].DefaultValue = stringParentValue;
                        objDataSetToKeep.Tables["t2"].Columns["VICONNECT_STATUS"].DefaultValue = "NA";
                        objDataSetToKeep.Tables["t2"].Columns["BEREV_ID_UIFLAG"].DefaultValue = false;

                        foreach (DataRow drClone in objDataSetClone.Tables[0].Rows)
                        {
                            // Revisions are keyed on BEREV_ID. The rest of the loop follows the
                            // customer path: undo a pending delete on a found row, and insert an
                            // "I" row for an unmatched selection.
                            dsSelectedRow = objDataSetToKeep.Tables["t2"].Select("BEREV_ID ='" + drClone["ID"].ToString() + "'");
                            if (dsSelectedRow.Length > 0)
                            {
                                if (dsSelectedRow[0]["DML_INDICATOR"].ToString() == "D")
                                {
                                    dsSelectedRow[0]["DML_INDICATOR"] = "";
                                    continue;
                                }
                                else
                                    continue;
                            }
                            else if (dsSelectedRow.Length == 0)
                            {
                                // The new revision row takes DELMARK "N", the parent BEI_ID,
                                // VICONNECT_STATUS "NA" and a false UI flag unless t1 supplies
                                // those columns.
                                dsNewRow = objDataSetToKeep.Tables["t2"].NewRow();
                                foreach (DataColumn dcLocal in CommonFunctions.objDatasetTosave.Tables["t1"].Columns)
                                {
                                    if (dcLocal.DataType.ToString() != "System.DateTime" && dcLocal.DataType.ToString() != "System.Decimal")
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                            dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                        {
                                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "DML_INDICATOR")
                                                dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                            else
                                                dsNewRow[dcLocal.ColumnName] = DBNull.Value;
                                        }
                                    }
                                }
                                dsNewRow["BEREV_ID"] = drClone["ID"].ToString();
                                dsNewRow["DML_INDICATOR"] = "I";

                                objDataSetToKeep.Tables["t2"].Rows.Add(dsNewRow);
                            }
                        }
                        // This is the revision object's own DataManipulate, and the same SUCCESS
                        // check decides whether the window closes.
                        objProductRevisions.DataManipulate(objDataSetToKeep, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                            CommonFunctions.ShowErrorMessage(stringResult);
                        else
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.SAVED);
                                                        
                            Close();
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                else if (stringDBTableName == "UOM")
                {
                    // As with revisions, the unit-of-measure object is created on first use and
                    // kept for later clicks.
                    if (objProductUOM == null)
                    {
                        stringInfoLocal = CommonFunctions.ServiceSettings();
                        objProductUOM = new clsProductUOM(stringInfoLocal);
                    }
                    dsLocal = objProductUOM.GetDefaultValues(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        dsLocal.Merge(objDataSetToKeep, true, MissingSchemaAction.Add);
                        // The copy taken here gets a new UI flag column and defaults for the
                        // measurement columns before any row is matched.
                        objDataSetToKeep = dsLocal.Copy();
                        if (!objDataSetToKeep.Tables["t2"].Columns.Contains("DML_INDICATOR"))
                            objDataSetToKeep.Tables["t2"].Columns.Add("DML_INDICATOR");
                        objDataSetToKeep.Tables["t2"].Columns.Add("TRANS_UOM_ID_UIFLAG", typeof(System.Boolean));
                        objDataSetToKeep.Tables["t2"].Columns["BEI_ID"].DefaultValue = stringParentValue;
                        // The measurement columns default to 0 and NUMBER_BASE_CONVERTER defaults
                        // to 1, so a new row holds numbers even where t1 leaves them unset.
                        // DENOM_BASE_CONVERTER is never set from the selection, so it keeps t1's
                        // value or this 0.
                        objDataSetToKeep.Tables["t2"].Columns["DENOM_BASE_CONVERTER"].DefaultValue = 0;
                        objDataSetToKeep.Tables["t2"].Columns["NET_WEIGHT"].DefaultValue = 0;
                        objDataSetToKeep.Tables["t2"].Columns["LENGTH"].DefaultValue = 0;
                        objDataSetToKeep.Tables["t2"].Columns["WIDTH"].DefaultValue = 0;
                        objDataSetToKeep.Tables["t2"].Columns["HEIGHT"].DefaultValue = 0;
                        objDataSetToKeep.Tables["t2"].Columns["VOLUME"].DefaultValue = 0;
                        objDataSetToKeep.Tables["t2"].Columns["GROSS_WEIGHT"].DefaultValue = 0;
                        objDataSetToKeep.Tables["t2"].Columns["TARE_WEIGHT"].DefaultValue = 0;
                        objDataSetToKeep.Tables["t2"].Columns["NUMBER_BASE_CONVERTER"].DefaultValue = 1;
                        objDataSetToKeep.Tables["t2"].Columns["DELMARK"].DefaultValue = "N";
                        objDataSetToKeep.Tables["t2"].Columns["TRANS_UOM_ID_UIFLAG"].DefaultValue = false;

                        foreach (DataRow drClone in objDataSetClone.Tables[0].Rows)
                        {
                            // Units are matched on TRANS_UOM_ID. Unlike the other paths, an
                            // existing row that is not a pending delete is compared with the
                            // selection and may be refreshed.
                            dsSelectedRow = objDataSetToKeep.Tables["t2"].Select("TRANS_UOM_ID ='" + drClone["ID"].ToString() + "'");
                            if (dsSelectedRow.Length > 0)
                            {
                                if (dsSelectedRow[0]["DML_INDICATOR"].ToString() == "D")
                                {
                                    dsSelectedRow[0]["DML_INDICATOR"] = "";
                                    continue;
                                }
                                else
                                {
                                    // The selection names three weights with a _1 suffix that map
                                    // to the unsuffixed link columns. The other five columns share
                                    // their names. Values are compared as text, so "2" and "2.00"
                                    // count as different. Example: a NET_WEIGHT of "2" against a
                                    // NET_WEIGHT_1 of "2.5" sends the row into the update branch.
                                    if (dsSelectedRow[0]["NUMBER_BASE_CONVERTER"].ToString() != drClone["NUMBER_BASE_CONVERTER"].ToString() || dsSelectedRow[0]["GROSS_WEIGHT"].ToString() != drClone["GROSS_WEIGHT_1"].ToString() || dsSelectedRow[0]["NET_WEIGHT"].ToString() != drClone["NET_WEIGHT_1"].ToString() || dsSelectedRow[0]["TARE_WEIGHT"].ToString() != drClone["TARE_WEIGHT_1"].ToString() || dsSelectedRow[0]["LENGTH"].ToString() != drClone["LENGTH"].ToString() || dsSelectedRow[0]["WIDTH"].ToString() != drClone["WIDTH"].ToString() || dsSelectedRow[0]["HEIGHT"].ToString() != drClone["HEIGHT"].ToString() || dsSelectedRow[0]["VOLUME"].ToString() != drClone["VOLUME"].ToString())
                                    {
                                        // "U" replaces whatever indicator the row held, and seven
                                        // measurements are copied from the selection.
                                        dsSelectedRow[0]["DML_INDICATOR"] = "U";
                                        dsSelectedRow[0]["NUMBER_BASE_CONVERTER"] = drClone["NUMBER_BASE_CONVERTER"];
                                        dsSelectedRow[0]["GROSS_WEIGHT"] = drClone["GROSS_WEIGHT_1"];
                                        dsSelectedRow[0]["NET_WEIGHT"] = drClone["NET_WEIGHT_1"];
                                        dsSelectedRow[0]["TARE_WEIGHT"] = drClone["TARE_WEIGHT_1"];
                                        dsSelectedRow[0]["LENGTH"] = drClone["LENGTH"];
                                        dsSelectedRow[0]["WIDTH"] = drClone["WIDTH"];
                                        dsSelectedRow[0]["HEIGHT"] = drClone["HEIGHT"];
                                    }
                                    // VOLUME is assigned outside the if, so it runs for every
                                    // existing row that is not a pending delete. When the volumes
                                    // already matched as text, this assignment leaves
                                    // DML_INDICATOR as it was.
                                    dsSelectedRow[0]["VOLUME"] = drClone["VOLUME"];
                                }
                            }
                            else if (dsSelectedRow.Length == 0)
                            {
                                // The new unit row is filled from t1 first, and the selection's
                                // values below then override it.
                                dsNewRow = objDataSetToKeep.Tables["t2"].NewRow();
                                foreach (DataColumn dcLocal in CommonFunctions.objDatasetTosave.Tables["t1"].Columns)
                                {
                                    if (dcLocal.DataType.ToString() != "System.DateTime" && dcLocal.DataType.ToString() != "System.Decimal")
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                            dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                        {
                                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "DML_INDICATOR")
                                                dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                            else
                                                dsNewRow[dcLocal.ColumnName] = DBNull.Value;
                                        }
                                    }
                                }
                                // The selection's measurements are written after the t1 copy, so
                                // they replace both the t1 values and the defaults set above.
                                dsNewRow["TRANS_UOM_ID"] = drClone["ID"].ToString();
                                dsNewRow["NUMBER_BASE_CONVERTER"] = drClone["NUMBER_BASE_CONVERTER"];
                                dsNewRow["GROSS_WEIGHT"] = drClone["GROSS_WEIGHT_1"];
                                dsNewRow["NET_WEIGHT"] = drClone["NET_WEIGHT_1"];
                                dsNewRow["TARE_WEIGHT"] = drClone["TARE_WEIGHT_1"];
                                dsNewRow["LENGTH"] = drClone["LENGTH"];
                                dsNewRow["WIDTH"] = drClone["WIDTH"];
                                dsNewRow["HEIGHT"] = drClone["HEIGHT"];
                                dsNewRow["VOLUME"] = drClone["VOLUME"];
                                dsNewRow["DML_INDICATOR"] = "I";

                                objDataSetToKeep.Tables["t2"].Rows.Add(dsNewRow);
                            }
                        }

                        // The unit object's DataManipulate receives the inserts and the rows
                        // marked "U" together.
                        objProductUOM.DataManipulate(objDataSetToKeep, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                            CommonFunctions.ShowErrorMessage(stringResult);
                        else
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.SAVED);
                                                        
                            Close();
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }

                }
                else if (stringDBTableName == "ProductTypes")
                {
                    // As in the customer path, the modifier is rebuilt only when objCustomerItem
                    // is null. Here element 8 gets a fixed code, with no business-unit test.
                    if (objCustomerItem == null)
                    {
                        stringInfoLocal = CommonFunctions.ServiceSettings();
                        stringInfoLocal[8] = "FCL0109R1V1";
                        objCollaborationDataModification = new CollaborationDataModification(stringInfoLocal);
                    }
                    // When objCustomerItem is not null, this call runs on whatever modifier the
                    // field already holds.
                    dsLocal = objCollaborationDataModification.CollaborationDefaultStructure(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        dsLocal.Merge(objDataSetToKeep, true, MissingSchemaAction.Add);
                        objDataSetToKeep = dsLocal.Copy();
                        objDataSetToKeep.Tables["t2"].Columns.Add("BEPDTT_ID_UIFLAG", typeof(System.Boolean));
                        // stringParentValue becomes the default of BEDC_ID, and the selection IDs
                        // go into BEPDTT_ID. The Warehouses path below reverses these two columns.
                        objDataSetToKeep.Tables["t2"].Columns["BEDC_ID"].DefaultValue = stringParentValue;
                        objDataSetToKeep.Tables["t2"].Columns["BEPDTT_ID_UIFLAG"].DefaultValue = false;

                        foreach (DataRow drClone in objDataSetClone.Tables[0].Rows)
                        {
                            // Product types are matched on BEPDTT_ID, and a found row only has a
                            // pending delete undone.
                            dsSelectedRow = objDataSetToKeep.Tables["t2"].Select("BEPDTT_ID ='" + drClone["ID"].ToString() + "'");
                            if (dsSelectedRow.Length > 0)
                            {
                                if (dsSelectedRow[0]["DML_INDICATOR"].ToString() == "D")
                                {
                                    dsSelectedRow[0]["DML_INDICATOR"] = "";
                                    continue;
                                }
                                else
                                    continue;

                            }
                            else if (dsSelectedRow.Length == 0)
                            {
                                dsNewRow = objDataSetToKeep.Tables["t2"].NewRow();
                                foreach (DataColumn dcLocal in CommonFunctions.objDatasetTosave.Tables["t1"].Columns)
                                {
                                    if (dcLocal.DataType.ToString() != "System.DateTime" && dcLocal.DataType.ToString() != "System.Decimal")
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                            dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                        {
                                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "DML_INDICATOR")
                                                dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                            else
                                                dsNewRow[dcLocal.ColumnName] = DBNull.Value;
                                        }
                                    }
                                }
                                dsNewRow["BEPDTT_ID"] = drClone["ID"].ToString();
                                dsNewRow["DML_INDICATOR"] = "I";

                                objDataSetToKeep.Tables["t2"].Rows.Add(dsNewRow);
                            }
                        }
                        objCollaborationDataModification.DataManipulate(objDataSetToKeep, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                            CommonFunctions.ShowErrorMessage(stringResult);
                        else
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.SAVED);
                                                        
                            Close();
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }

                }
                else if (stringDBTableName == "Warehouses")
                {
                    // This path builds its modifier with the same element 8 code as ProductTypes.
                    if (objCustomerItem == null)
                    {
                        stringInfoLocal = CommonFunctions.ServiceSettings();
                        stringInfoLocal[8] = "FCL0109R1V1";
                        objCollaborationDataModification = new CollaborationDataModification(stringInfoLocal);
                    }
                    dsLocal = objCollaborationDataModification.CollaborationDefaultStructure(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        dsLocal.Merge(objDataSetToKeep, true, MissingSchemaAction.Add);
                        objDataSetToKeep = dsLocal.Copy();
                        objDataSetToKeep.Tables["t2"].Columns.Add("BEDC_UIFLAG", typeof(System.Boolean));
                        // The parent value becomes the default of BEPDTT_ID, while selections are
                        // matched and keyed on BEDC_ID.
                        objDataSetToKeep.Tables["t2"].Columns["BEPDTT_ID"].DefaultValue = stringParentValue;
                        objDataSetToKeep.Tables["t2"].Columns["BEDC_UIFLAG"].DefaultValue = false;

                        foreach (DataRow drClone in objDataSetClone.Tables[0].Rows)
                        {
                            dsSelectedRow = objDataSetToKeep.Tables["t2"].Select("BEDC_ID ='" + drClone["ID"].ToString() + "'");
                            if (dsSelectedRow.Length > 0)
                            {
                                if (dsSelectedRow[0]["DML_INDICATOR"].ToString() == "D")
                                {
                                    dsSelectedRow[0]["DML_INDICATOR"] = "";
                                    continue;
                                }
                                else
                                    continue;

                            }
                            else if (dsSelectedRow.Length == 0)
                            {
                                // The new warehouse link row is seeded from t1 like the others
                                // before its key is set.
                                dsNewRow = objDataSetToKeep.Tables["t2"].NewRow();
                                foreach (DataColumn dcLocal in CommonFunctions.objDatasetTosave.Tables["t1"].Columns)
                                {
                                    if (dcLocal.DataType.ToString() != "System.DateTime" && dcLocal.DataType.ToString() != "System.Decimal")
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                            dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                        {
                                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "DML_INDICATOR")
                                                dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                            else
                                                dsNewRow[dcLocal.ColumnName] = DBNull.Value;
                                        }
                                    }
                                }
                                dsNewRow["BEDC_ID"] = drClone["ID"].ToString();
                                // Only this path copies a second field from the selection.
                                // DESCRIPTION is written as text after the t1 copy, so it replaces
                                // any description from t1.
                                dsNewRow["DESCRIPTION"] = drClone["DESCRIPTION"].ToString();
                                dsNewRow["DML_INDICATOR"] = "I";

                                objDataSetToKeep.Tables["t2"].Rows.Add(dsNewRow);
                            }
                        }
                        objCollaborationDataModification.DataManipulate(objDataSetToKeep, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                            CommonFunctions.ShowErrorMessage(stringResult);
                        else
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.SAVED);
                            
                            Close();
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                else if (stringDBTableName == "SUPPLIERS")
                {
                    // Suppliers rebuild the settings and the modifier on every click, with no
                    // check for an existing object. They choose between two codes by the same
                    // business-unit test as customers.
                    stringInfoLocal = CommonFunctions.ServiceSettings();
                    if(stringInfoLocal!=null && stringInfoLocal[1].ToString()==CommonFunctions.stringShrimpsBusinessUnit){
                        stringInfoLocal[8] = "FCL0403R1V10";
                    }
                    else
                    {
                        stringInfoLocal[8] = "FCL0403R1V1";
                    }
                    
                    // The new modifier replaces any object held in
                    // objCollaborationDataModification, so later paths that reuse the field will
                    // get this supplier modifier.
                    objCollaborationDataModification = new CollaborationDataModification(stringInfoLocal);

                    dsLocal = objCollaborationDataModification.CollaborationDefaultStructure(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // With no kept set the path ends here. Nothing is merged or sent, no
                        // message is shown, and the finally block restores the null reference.
                        if (objDataSetToKeep != null)
                        {
                            dsLocal.Merge(objDataSetToKeep, true, MissingSchemaAction.Add);
                            objDataSetToKeep = dsLocal.Copy();
                            objDataSetToKeep.Tables["t2"].Columns.Add("BESUP_ID_UIFLAG", typeof(System.Boolean));
                            objDataSetToKeep.Tables["t2"].Columns["DELMARK"].DefaultValue = "N";
                            objDataSetToKeep.Tables["t2"].Columns["BEI_ID"].DefaultValue = stringParentValue;
                            objDataSetToKeep.Tables["t2"].Columns["REFERENCE_9"].DefaultValue = "INDIRECT";
                            objDataSetToKeep.Tables["t2"].Columns["BESUP_ID_UIFLAG"].DefaultValue = false;
                            objDataSetToKeep.Tables["t2"].Columns["NAME"].DefaultValue = "";
                            foreach (DataRow drClone in objDataSetClone.Tables[0].Rows)
                            {
                                // Supplier links are keyed on BESUP_ID. The rest of the loop
                                // repeats the customer path, including the same defaults for
                                // DELMARK, BEI_ID, REFERENCE_9 and NAME.
                                dsSelectedRow = objDataSetToKeep.Tables["t2"].Select("BESUP_ID ='" + drClone["ID"].ToString() + "'");
                                if (dsSelectedRow.Length > 0)
                                {
                                    if (dsSelectedRow[0]["DML_INDICATOR"].ToString() == "D")
                                    {
                                        dsSelectedRow[0]["DML_INDICATOR"] = "";
                                        continue;
                                    }
                                    else
                                        continue;

                                }
                                else if (dsSelectedRow.Length == 0)
                                {
                                    dsNewRow = objDataSetToKeep.Tables["t2"].NewRow();
                                    foreach (DataColumn dcLocal in CommonFunctions.objDatasetTosave.Tables["t1"].Columns)
                                    {
                                        if (dcLocal.DataType.ToString() != "System.DateTime" && dcLocal.DataType.ToString() != "System.Decimal")
                                        {
                                            if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                                dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                        }
                                        else
                                        {
                                            if (objDataSetToKeep.Tables["t2"].Columns.Contains(dcLocal.ColumnName))
                                            {
                                                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString() != "DML_INDICATOR")
                                                    dsNewRow[dcLocal.ColumnName] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0][dcLocal.ColumnName].ToString();
                                                else
                                                    dsNewRow[dcLocal.ColumnName] = DBNull.Value;
                                            }
                                        }
                                    }
                                    dsNewRow["BESUP_ID"] = drClone["ID"].ToString();
                                    dsNewRow["DML_INDICATOR"] = "I";

                                    objDataSetToKeep.Tables["t2"].Rows.Add(dsNewRow);
                                }
                            }
                            // The call, the message and Close sit inside the null check, so they
                            // run only when a kept set existed.
                            objCollaborationDataModification.DataManipulate(objDataSetToKeep, out stringStatus, out stringResult);
                            if (stringStatus != "SUCCESS")
                                CommonFunctions.ShowErrorMessage(stringResult);
                            else
                            {
                                CommonFunctions.ShowWindowMessage(MessageWindowTypes.SAVED);
                                
                                Close();
                            }
                        }
                    }
                    else
                    {
                        // Reached when the default structure call fails, whether or not a kept set
                        // exists.
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
            }
            catch (Exception e1)
            {
                // This catch shows exceptions from any path, such as a column name missing in a
                // DefaultValue line or a t1 table with no rows. The window stays open, and finally
                // still runs.
                CommonFunctions.ShowException(e1);
            }
            finally
            {
                // Runs whether the save succeeded, failed or threw, so every click of OK starts
                // from the link set that was kept before the attempt. Without this reset, links
                // and columns added by a failed attempt would be merged into the next attempt.
                objDataSetToKeep = dsKeptAtStart; 
                Mouse.OverrideCursor = null; // Back to normal cursor
            }
        }
        /// <summary>
        /// Moves the record window one page forward and reloads through SearchLOV. boolSearch is
        /// set to true before every reload in all four paging handlers.
        /// </summary>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Paging forward is allowed while records remain past the window end. Example:
                // page size 10 and a total of 25, so the window moves from 1–10 to 11–20, then
                // 21–30, and then stops because 25 is not greater than 30.
                if (intTotalRecord > intRecordTo)
                { boolSearch = true; intRecordFrom = intRecordFrom + intMaxRow; intRecordTo = intRecordTo + intMaxRow; SearchLOV(); }
            }
            catch (Exception e2)
            {
                // If SearchLOV throws, intRecordFrom and intRecordTo have already moved, so the
                // next click starts from the new window.
                CommonFunctions.ShowException(e2);
            }
        }
        /// <summary>
        /// Moves one page back while the window does not start at record 1. Example: with a page
        /// size of 10, the window 21–30 becomes 11–20. At 1–10 the test fails and nothing reloads.
        /// Both bounds shift by the same amount, so the page width stays intMaxRow.
        /// </summary>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (intRecordFrom > 1)
                { boolSearch = true; intRecordFrom = intRecordFrom - intMaxRow; intRecordTo = intRecordTo - intMaxRow; SearchLOV(); }
            }
            catch (Exception e1)
            {
                CommonFunctions.ShowException(e1);
            }
        }
        /// <summary>
        /// Jumps to records 1 through intMaxRow from any position, and reloads even when the window
        /// is already on the first page.
        /// </summary>
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolSearch = true; intRecordFrom = 1; intRecordTo = intMaxRow; SearchLOV();
            }
            catch (Exception e3)
            {
                CommonFunctions.ShowException(e3);
            }
        }
        /// <summary>
        /// Places the window on the page that holds the final record, then reloads.
        /// </summary>
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves to the last page. Example: page size 10 and a total of 25 give 21–30; a
                // total of 20 gives 11–20.
                boolSearch = true;
                // The remainder test picks the branch. With a total of 25 and a page size of 10,
                // 25 % 10 is 5, so From is 25 / 10 * 10 + 1 = 21 and To is (2 + 1) * 10 = 30. With
                // a total of 20 the remainder is 0, so To is 20 / 10 * 10 = 20 and From is 20 - 9
                // = 11. A page size of 0 throws, and the catch below shows the error.
                if (intTotalRecord % intMaxRow == 0)
                { intRecordFrom = intTotalRecord / intMaxRow * intMaxRow - (intMaxRow - 1); intRecordTo = intTotalRecord / intMaxRow * intMaxRow; }
                else
                { intRecordFrom = intTotalRecord / intMaxRow * intMaxRow + 1; intRecordTo = (intTotalRecord / intMaxRow + 1) * intMaxRow; }
                // SearchLOV runs only after both bounds are set, so the reload always sees a
                // matching pair.
                SearchLOV();
            }
            catch (Exception e4)
            {
                CommonFunctions.ShowException(e4);
            }
        }
    }
}
