/*
 * Copies the result of a lookup into a GsTextBox and decides whether the typed or picked value is
 * accepted. The decision uses the box's GsDBConnection flag, its Tag and field source, and the Tag
 * of the current page. Boxes without a database connection get Text and GsDescription straight
 * from the first row of the DataTable. For connected boxes the method reshapes the table by
 * removing or renaming columns and runs page-specific rejection checks. It then passes the first
 * row, or a blank NewRow when the box was cleared, to the row helpers (AssignRowValues and
 * PickRowValues, or AssignEmptyValues and RemovePickedRowValues). Results also land in static
 * fields shared across the partial class, and the caller's DataTable is changed in place.
 */
using System;
using System.Windows;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// This class holds all the validate methods and retrive the data
    /// </summary>
    public partial class GSValidatation : Evtaren.G8CLS.ClientLibrary.CommonFunctions
    {
        /// <summary>
        /// This method assign values to its respective object when the values were not retrived in search button.
        /// </summary>
        /// <param name="objGsTextBox">Textbox which is to be validated.</param>
        /// <param name="objDataTableToFind">Datatable which contains the retrived values.</param>
        /// <param name="stringColumnName">Column name which holds the Text value</param>
        public static void AssignRetrivedData(Evtaren.UserControls.GsTextBox objGsTextBox, System.Data.DataTable objDataTableToFind, string stringColumnName)
        {
            // Every step runs inside this try. A null box, Tag or GsFieldSource raises an
            // exception, as does a missing named dataset table or a selected grid item that is not
            // a DataRowView. The catch below passes it to ShowException, and anything assigned
            // before the throw stays assigned.
            try
            {
                // A null table makes the whole call do nothing: the box, stringValidation and
                // stringLostFocusValue are all left untouched.
                if (objDataTableToFind != null)
                {
                    // Chooses between the two main branches. A box whose GsDBConnection is false,
                    // or any box on a page whose Tag starts with FAD0101, takes this branch, which
                    // writes Text and GsDescription directly. Because of short-circuiting, the
                    // page Tag is read only when GsDBConnection is true.
                    if (!objGsTextBox.GsDBConnection || objPageCurrent.Tag.ToString().StartsWith("FAD0101"))
                    {
                        // Whitespace-only text counts as empty. Both Text and GsDescription are
                        // reset to empty strings and no row is read, even if the table has rows.
                        if (objGsTextBox.Text.Trim().Length == 0)
                        {
                            objGsTextBox.Text = "";
                            objGsTextBox.GsDescription = "";
                        }
                        else if (objDataTableToFind.Rows.Count > 0)
                        {
                            // Text comes from row 0 by the first rule that fits: a column named
                            // like the box's Tag, then the AR invoice case, then an ID column,
                            // then the first column. For example, a box tagged BECUS_ID over a
                            // table that has a BECUS_ID column gets that cell's value.
                            if (objDataTableToFind.Columns.Contains(objGsTextBox.Tag.ToString()))
                            {
                                objGsTextBox.Text = objDataTableToFind.Rows[0][objGsTextBox.Tag.ToString()].ToString();
                            }
                            else if (objGsTextBox.Tag != null && objGsTextBox.Tag.ToString() == "ARI_ID" && objGsTextBox.GsFieldSource != null && objGsTextBox.GsFieldSource == "AR Invoice Nos"
                                && objPageCurrent != null && objPageCurrent.Tag.ToString().StartsWith("FBL0101") && objDataTableToFind.Columns.Contains("ID") && objDataTableToFind.Columns.Contains("TRANS_TYPE"))
                            {
                                // Applies only on pages whose Tag starts with FBL0101, to an
                                // ARI_ID box sourced from AR Invoice Nos, when the Tag column
                                // itself is absent. ID goes into this box and TRANS_TYPE into the
                                // page's txtTransType box, found by name. That box must exist and
                                // be a GsTextBox, otherwise the assignment throws into the catch.
                                objGsTextBox.Text = objDataTableToFind.Rows[0]["ID"].ToString();

                                (objPageCurrent.FindName("txtTransType") as GsTextBox).Text = objDataTableToFind.Rows[0]["TRANS_TYPE"].ToString();
                            }
                            else if (objDataTableToFind.Columns.Contains("ID"))
                            {
                                objGsTextBox.Text = objDataTableToFind.Rows[0]["ID"].ToString();

                                // For the Location Types source, the ID just written is replaced
                                // by the second column (index 1), so such a table needs at least
                                // two columns.
                                if (objGsTextBox.GsFieldSource.ToString() == "Location Types")
                                {
                                    objGsTextBox.Text = objDataTableToFind.Rows[0][1].ToString();
                                }
                            }
                            else
                            {
                                // Fallback when neither the Tag column nor an ID column exists:
                                // the first column of row 0.
                                objGsTextBox.Text = objDataTableToFind.Rows[0][0].ToString();
                            }

                            // The description follows its own priority: NAME, then DESCRIPTION,
                            // then the second column. A one-column table with neither name leaves
                            // GsDescription unchanged.
                            if (objDataTableToFind.Columns.Contains("NAME"))
                            {
                                objGsTextBox.GsDescription = objDataTableToFind.Rows[0]["NAME"].ToString();
                            }
                            else if (objDataTableToFind.Columns.Contains("DESCRIPTION"))
                            {
                                objGsTextBox.GsDescription = objDataTableToFind.Rows[0]["DESCRIPTION"].ToString();
                            }
                            else if (objDataTableToFind.Columns.Count > 1)
                            {
                                objGsTextBox.GsDescription = objDataTableToFind.Rows[0][1].ToString();
                            }

                            // This check covers six FOP page-tag prefixes. It applies when the
                            // table name, upper-cased so any casing matches, is JOBQTNDETAILS and
                            // the table has CONTRACT_ID. The contract ID, the whole first row and
                            // boolFirstQtnID are then kept in static fields of the class.
                            // Rows[0].Table is this same table, so the column test is the same as
                            // testing objDataTableToFind.Columns.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0233")) && (objDataTableToFind.TableName.ToString().ToUpper() == "JOBQTNDETAILS" && objDataTableToFind.Rows[0].Table.Columns.Contains("CONTRACT_ID")))
                            {
                                stringJobClosingContractID = objDataTableToFind.Rows[0]["CONTRACT_ID"].ToString();
                                objDataRowJobClosingJob = objDataTableToFind.Rows[0];
                                boolFirstQtnID = true;
                            }

                        }
                        else if (boolFind == false)
                        {
                            // Reached when the table has no rows and boolFind is false. Text that,
                            // trimmed and upper-cased, equals stringWMSNAValue is accepted without
                            // any message.
                            if (objGsTextBox.Text.Trim().ToUpper() != stringWMSNAValue)
                            {
                                // The message is suppressed only when the page Tag starts with
                                // FAD1302 and both the box and its Tag are present. On any other
                                // page, or with a null page Tag, the check below continues.
                                if (objPageCurrent.Tag == null || !objPageCurrent.Tag.ToString().StartsWith("FAD1302") || objGsTextBox == null || objGsTextBox.Tag == null)
                                {
                                    // Boxes tagged SERVICE_1, ID or REPORT_TYPE are never reported
                                    // as invalid in this branch.
                                    if (objGsTextBox.Tag.ToString() != "SERVICE_1" && objGsTextBox.Tag.ToString() != "ID" && objGsTextBox.Tag.ToString() != "REPORT_TYPE")
                                    {
                                        // The field name is shown with its colons removed. For
                                        // example, a GsFieldName of "Vessel:" gives the text
                                        // "Invalid Vessel".
                                        ShowSystemMessage("SYS_MSG_00086", objGsTextBox.GsFieldName.Replace(":", ""), "Invalid " + objGsTextBox.GsFieldName.ToString().Replace(":", ""), false);
                                        // Clearing stringValidation and selecting all the text
                                        // leaves the rejected entry highlighted for retyping; the
                                        // Text itself is kept.
                                        stringValidation = "";
                                        objGsTextBox.SelectAll();
                                    }
                                }
                            }
                        }

                        // Runs after the row handling in this branch, whatever the row count. An
                        // emptied WO_ID box on the same six FOP page prefixes clears
                        // stringJobClosingContractID. Only the contract ID is reset here;
                        // objDataRowJobClosingJob and boolFirstQtnID keep their values.
                        if (objGsTextBox.Text.Trim().Length == 0 && objGsTextBox.Tag.ToString() == "WO_ID" && (objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0132")))
                        {
                            stringJobClosingContractID = "";
                        }
                    }
                    else
                    {
                        // Set only by the no-rows invalid-entry path further down. It decides
                        // whether stringValidation takes the box text once the branches finish.
                        bool boolEntryRejected = false;

                        // Before any values are copied, columns are dropped from the caller's
                        // table for a few source and page combinations, and only the first
                        // matching case runs. Removing a column changes the DataTable object
                        // itself. The caller, the later helpers and the blank rows made with
                        // NewRow below all see the narrower schema.
                        if (objGsTextBox.GsFieldSource.ToString() == "Products" && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FSL0101"))
                        {
                            if (objDataTableToFind.Columns.Contains("QTY_BALANCE"))
                            {
                                objDataTableToFind.Columns.Remove("QTY_BALANCE");
                            }
                            if (objDataTableToFind.Columns.Contains("IN_WO_ID"))
                            {
                                objDataTableToFind.Columns.Remove("IN_WO_ID");
                            }
                        }
                        else if (objGsTextBox.GsFieldSource.ToString() == "Products" && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FPU0109"))
                        {
                            if (objDataTableToFind.Columns.Contains("IN_WO_ID"))
                            {
                                objDataTableToFind.Columns.Remove("IN_WO_ID");
                            }
                        }
                        else if (objGsTextBox.GsFieldSource.ToString() == "Services" && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FSL0301R1V1"))
                        {
                            if (objDataTableToFind.Columns.Contains("BECUR_ID"))
                            {
                                objDataTableToFind.Columns.Remove("BECUR_ID");
                            }
                        }
                        else if ((objGsTextBox.GsFieldSource.Trim() == "Country Locations") && objDataTableToFind.Rows.Count == 0 && objDataTableToFind.Columns.Contains("BECTY_ID"))
                        {
                            // Country Locations drops BECTY_ID only when the lookup returned no
                            // rows, so a successful lookup keeps the column. Unlike the other
                            // cases, the page is not checked here, and the field source is trimmed
                            // before comparing.
                            objDataTableToFind.Columns.Remove("BECTY_ID");
                        }

                        // A cleared box has its values reset through a blank row. DataTable.NewRow
                        // creates a detached row with the table's current columns and their
                        // default values, without adding it to Rows. The helpers therefore receive
                        // empty values in the table's shape.
                        if (objGsTextBox.Text.Trim().Length == 0)
                        {
                            // With a non-empty GsDescription, that description is the last
                            // argument to AssignEmptyValues. Without one, stringColumnName is
                            // passed instead (see the else below).
                            if (objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "")
                            {
                                if (objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108") || objPageCurrent.Tag.ToString().StartsWith("FSL0109") || objPageCurrent.Tag.ToString().StartsWith("FOP0105"))
                                {
                                    if (objGsTextBox.Tag.ToString() == "BESERPO_ID" || objGsTextBox.Tag.ToString() == "BESERPO_ID_1")
                                    {
                                        // On pages with prefixes FSL0106 through FSL0109 and
                                        // FOP0105, a BESERPO_ID or BESERPO_ID_1 box first calls
                                        // ChangeRowColumnName with column index 0 and the
                                        // description, before the empty values are assigned.
                                        ChangeRowColumnName(objDataTableToFind, objDataTableToFind.NewRow(), 0, objGsTextBox.GsDescription);
                                    }
                                }


                                // AssignEmptyValues runs before RemovePickedRowValues. Each gets
                                // its own fresh NewRow, so nothing written into one blank row
                                // reaches the other.
                                AssignEmptyValues(objDataTableToFind, objDataTableToFind.NewRow(), objGsTextBox.Tag.ToString(), objGsTextBox.GsDescription);
                                RemovePickedRowValues(objDataTableToFind, objDataTableToFind.NewRow(), objGsTextBox.Tag.ToString());
                            }
                            else
                            {
                                // This test reads the shared objTextBoxCurrent, not the box passed
                                // in, so it depends on that static field referring to the box
                                // being cleared. The rename to BECTY_ID_1 stays on the caller's
                                // table after the call returns.
                                if (objTextBoxCurrent.Tag.ToString() == "VESSEL" && objTextBoxCurrent.GsFieldSource.ToString() == "Vessels" && objDataTableToFind.Columns.Contains("BECTY_ID"))
                                {
                                    objDataTableToFind.Columns["BECTY_ID"].ColumnName = "BECTY_ID_1";
                                }

                                // For BELOC_ID_1 on the FWM0331, FWM0335 and FWM0337 pages, this
                                // ChangeRowColumnName call and the ChangeRowColumnNameReverse call
                                // after the helpers share one condition, so the two helper calls
                                // sit between them. The FPS0101 BECUS_ID_1 case makes only the
                                // forward call.
                                if ((objPageCurrent.Tag.ToString().StartsWith("FWM0331") || objPageCurrent.Tag.ToString().StartsWith("FWM0335") || objPageCurrent.Tag.ToString().StartsWith("FWM0337")) && objGsTextBox.Tag.ToString() == "BELOC_ID_1")
                                {
                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.NewRow(), 0, objGsTextBox.GsDescription);
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FPS0101") && objGsTextBox.Tag.ToString() == "BECUS_ID_1")
                                {
                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.NewRow(), 0, objGsTextBox.GsDescription);
                                }

                                // In this path the column-name parameter, not the description, is
                                // passed to AssignEmptyValues.
                                AssignEmptyValues(objDataTableToFind, objDataTableToFind.NewRow(), objGsTextBox.Tag.ToString(), stringColumnName);

                                RemovePickedRowValues(objDataTableToFind, objDataTableToFind.NewRow(), objGsTextBox.Tag.ToString());

                                if ((objPageCurrent.Tag.ToString().StartsWith("FWM0331") || objPageCurrent.Tag.ToString().StartsWith("FWM0335") || objPageCurrent.Tag.ToString().StartsWith("FWM0337")) && objGsTextBox.Tag.ToString() == "BELOC_ID_1")
                                {
                                    ChangeRowColumnNameReverse(objDataTableToFind, objDataTableToFind.NewRow(), 0, objGsTextBox.GsDescription);
                                }
                            }
                        }
                        else if (objDataTableToFind.Rows.Count > 0)
                        {
                            // Rows were found. A VALID_STATUS of exactly "Y" in row 0 rejects the
                            // pick with a warning. Clear removes the rows but keeps the columns,
                            // so the caller gets an empty table. boolEntryRejected stays false, so
                            // stringValidation still takes the box text at the end.
                            if (objDataTableToFind.Columns.Contains("VALID_STATUS") && objDataTableToFind.Rows[0]["VALID_STATUS"].ToString() == "Y")
                            {
                                MessageBox.Show("Valid till date Expired", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                                objDataTableToFind.Clear();
                                objGsTextBox.SelectAll();
                            }
                            else
                            {
                                // Once a duplicate or currency check rejects the row, this flag
                                // skips the remaining checks and the value assignment.
                                bool boolSelectionRejected = false;

                                // For FCL0213R1V14 with the third-level grid current, the service
                                // is a duplicate if t3 of the dataset being saved has a row
                                // matching two values. Its BEI_ID must equal the row selected in
                                // datagridLevel2, and its BESER_ID must equal the found ID.
                                if (objDataTableToFind.TableName.ToString().ToUpper() == "SERVICES" && objPageCurrent.Tag.ToString().StartsWith("FCL0213R1V14") && objDataGridCurrent.Name.ToString() == "datagridLevel3" && objDatasetTosave != null && objDatasetTosave.Tables.Count > 0 && objDatasetTosave.Tables["t3"].Rows.Count > 0)
                                {
                                    // Single quotes are doubled to escape them inside the
                                    // DataTable.Select filter literal; for example, an ID of AB'1
                                    // becomes 'AB''1'. Select returns the matching rows, and any
                                    // match rejects the pick.
                                    if (objDatasetTosave.Tables["t3"].Select("BEI_ID = '" + ((objPageCurrent.FindName("datagridLevel2") as System.Windows.Controls.DataGrid).SelectedItem as System.Data.DataRowView)["BEI_ID"].ToString().Replace("'", "''") + "' AND BESER_ID = '" + objDataTableToFind.Rows[0]["ID"].ToString().Replace("'", "''") + "'").Length > 0)
                                    {
                                        // The three duplicate-service checks share this message
                                        // code and text. Clearing the table empties the caller's
                                        // result, and selecting the text lets the user replace the
                                        // entry.
                                        ShowSystemMessage("SYS_MSG_CLS_00768", "This service is already choosen. Please select other service.");
                                        objDataTableToFind.Clear();
                                        objGsTextBox.SelectAll();
                                        boolSelectionRejected = true;
                                    }
                                }

                                if (!boolSelectionRejected)
                                {
                                    // For FSL0116 with the first-level grid current, a BESER_ID
                                    // already in t1 is rejected. It passes if the grid's selected
                                    // row already holds that same service, so re-choosing the
                                    // service of the row being edited is allowed. This rejection
                                    // does not set boolSelectionRejected, but as the if of an
                                    // if/else it skips the else block anyway.
                                    if (objDataTableToFind.TableName.ToString().ToUpper() == "SERVICES" && objPageCurrent.Tag.ToString().StartsWith("FSL0116") && objDataGridCurrent.Name.ToString() == "datagridLevel1" && objDatasetTosave != null && objDatasetTosave.Tables.Count > 0 && objDatasetTosave.Tables["t1"].Rows.Count > 0 && objDatasetTosave.Tables["t1"].Select("BESER_ID = '" + objDataTableToFind.Rows[0]["ID"].ToString().Replace("'", "''") + "'").Length > 0 && (objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row["BESER_ID"].ToString() != objDataTableToFind.Rows[0]["ID"].ToString())
                                    {
                                        ShowSystemMessage("SYS_MSG_CLS_00768", "This service is already choosen. Please select other service.");
                                        objDataTableToFind.Clear();
                                        objGsTextBox.SelectAll();
                                    }
                                    else
                                    {

                                        if (objDataTableToFind.TableName.ToString().ToUpper() == "SERVICES")
                                        {
                                            // Applies the same duplicate rule against t2 and
                                            // datagridLevel2 for these SERVICES pages.
                                            // FSL0104R1V23 must match exactly, while the other
                                            // tags match by prefix.
                                            if (objPageCurrent.Tag.ToString().StartsWith("FSL0104R1V14") || objPageCurrent.Tag.ToString() == "FSL0104R1V23" || objPageCurrent.Tag.ToString().StartsWith("FSL0104R1V22") || objPageCurrent.Tag.ToString().StartsWith("FSL0117") || objPageCurrent.Tag.ToString().StartsWith("FSL0111"))
                                            {
                                                if (objDataGridCurrent.Name.ToString() == "datagridLevel2" && objDatasetTosave != null && objDatasetTosave.Tables.Count > 0 && objDatasetTosave.Tables["t2"].Rows.Count > 0 && objDatasetTosave.Tables["t2"].Select("BESER_ID = '" + objDataTableToFind.Rows[0]["ID"].ToString().Replace("'", "''") + "'").Length > 0 && (objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row["BESER_ID"].ToString() != objDataTableToFind.Rows[0]["ID"].ToString())
                                                {
                                                    ShowSystemMessage("SYS_MSG_CLS_00768", "This service is already choosen. Please select other service.");
                                                    objDataTableToFind.Clear();
                                                    objGsTextBox.SelectAll();
                                                    boolSelectionRejected = true;
                                                }
                                            }
                                        }


                                        // Runs only when the application name starts with
                                        // G8CLSR1V21 and the table is PONumbers or GRNPONos. These
                                        // table names are compared case-sensitively, unlike
                                        // SERVICES above.
                                        if (!boolSelectionRejected && stringApplicationName.StartsWith("G8CLSR1V21"))
                                        {
                                            if (objDataTableToFind.TableName.ToString() == "PONumbers" || objDataTableToFind.TableName.ToString() == "GRNPONos")
                                            {
                                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objPageCurrent.Tag.ToString().StartsWith("FOP0133"))
                                                {
                                                    // On FOP0103 and FOP0133 with datagridLevel1 current
                                                    // and rows in both t1 and t2, a BECUR_ID that
                                                    // differs between the selected grid row and row 0 of
                                                    // the lookup is rejected. If either side lacks a
                                                    // BECUR_ID column, the check is skipped.
                                                    if (objDataGridCurrent.Name.ToString() == "datagridLevel1" && objDatasetTosave != null && objDatasetTosave.Tables.Count > 0 && objDatasetTosave.Tables["t1"].Rows.Count > 0 && objDatasetTosave.Tables["t2"].Rows.Count > 0 && (objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row.Table.Columns.Contains("BECUR_ID") && objDataTableToFind.Columns.Contains("BECUR_ID") && (objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row["BECUR_ID"].ToString() != objDataTableToFind.Rows[0]["BECUR_ID"].ToString())
                                                    {
                                                        ShowSystemMessage("SYS_MSG_CLS_00877", "GRN With multiple currency is not allowed.please create separate GRN for This PO.");
                                                        objDataTableToFind.Clear();
                                                        objGsTextBox.SelectAll();
                                                        boolSelectionRejected = true;
                                                    }
                                                }
                                            }
                                        }

                                        if (!boolSelectionRejected)
                                        {
                                            // The accepted row is handled one of two ways,
                                            // depending on GsDescription. With a description, it
                                            // is passed to AssignRowValues. Without one,
                                            // stringColumnName is passed, and a different set of
                                            // renames plus the cost-price helper may apply.
                                            // PickRowValues follows in both paths.
                                            if (objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "")
                                            {
                                                // On FOP0306 with datagridLevel1, picking for
                                                // REBATE_RECEIVER renames the GROSS_PAYER pair with
                                                // a _1 suffix. Picking for GROSS_PAYER renames the
                                                // REBATE_RECEIVER pair instead. Lookups by the
                                                // original names on this table then no longer match.
                                                // The columns must exist: Columns[name] returns null
                                                // for a missing name, and the rename then throws
                                                // into the catch.
                                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0306") && objDataGridCurrent.Name == "datagridLevel1" && objTextBoxCurrent.Tag.ToString() == "REBATE_RECEIVER")
                                                {
                                                    objDataTableToFind.Columns["GROSS_PAYER"].ColumnName = "GROSS_PAYER_1";
                                                    objDataTableToFind.Columns["GROSS_PAYER_DESC"].ColumnName = "GROSS_PAYER_DESC_1";
                                                }
                                                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0306") && objDataGridCurrent.Name == "datagridLevel1" && objTextBoxCurrent.Tag.ToString() == "GROSS_PAYER")
                                                {
                                                    objDataTableToFind.Columns["REBATE_RECEIVER"].ColumnName = "REBATE_RECEIVER_1";
                                                    objDataTableToFind.Columns["REBATE_RECEIVER_DESC"].ColumnName = "REBATE_RECEIVER_DESC_1";
                                                }
                                                else
                                                {
                                                    // The branches below are exclusive. The first one
                                                    // whose page prefix, shared box Tag, field source
                                                    // and grid name all match calls ChangeRowColumnName
                                                    // on row 0 with index 0 and the box Tag, ahead of
                                                    // AssignRowValues. Grid names are matched with
                                                    // Contains and page tags by prefix.
                                                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FOP0302"))
                                                        && (objTextBoxCurrent.Tag.ToString() == "BESERPO_ID_1" || objTextBoxCurrent.Tag.ToString() == "BESERPO_ID")
                                                        && objTextBoxCurrent.GsFieldSource == "Service Points" && objDataGridCurrent.Name.ToString().Contains("datagridLevel2"))
                                                    {
                                                        ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                    }
                                                    else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FOP0224") || objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                                                        && objTextBoxCurrent.Tag.ToString() == "BEO_ID" && objTextBoxCurrent.GsFieldSource == "Customer Consignees" && objDataGridCurrent.Name.ToString().Contains("datagridLevel1"))
                                                    {
                                                        ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                    }
                                                    else if (objTextBoxCurrent.Tag.ToString() == "DISTRICT_1" && objTextBoxCurrent.GsFieldSource == "Districts" && objDataGridCurrent.Name.ToString().Contains("datagridLevel1"))
                                                    {
                                                        ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                    }
                                                    else if (objTextBoxCurrent.Tag.ToString() == "BECUS_ID" && objTextBoxCurrent.GsFieldSource == "User Customers" && objDataGridCurrent.Name.ToString().Contains("datagridLevel1"))
                                                    {
                                                        ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                    }
                                                    else if (objTextBoxCurrent.Tag.ToString() == "BECUS_ID_1" && objPageCurrent.Tag.ToString().StartsWith("FPS0101") && objTextBoxCurrent.GsFieldSource == "User Customers" && objDataGridCurrent.Name.ToString().Contains("datagridLevel1"))
                                                    {
                                                        ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                    }
                                                }

                                                // Not part of the chain above: FCL5002 with
                                                // BECTYL_ID_1 makes this call even if one of those
                                                // branches already made one.
                                                if (objPageCurrent.Tag.ToString().StartsWith("FCL5002") && objGsTextBox.Tag.ToString() == "BECTYL_ID_1")
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }

                                                // AssignRowValues gets row 0 and runs before
                                                // PickRowValues, so whatever ChangeRowColumnName did
                                                // to the table or row is already in place for both.
                                                AssignRowValues(objDataTableToFind, objDataTableToFind.Rows[0], objGsTextBox.Tag.ToString(), objGsTextBox.GsDescription);

                                                PickRowValues(objDataTableToFind, objDataTableToFind.Rows[0], objGsTextBox.Tag.ToString());
                                            }
                                            else
                                            {
                                                // These renames are for the no-description path, and
                                                // only the first matching case runs. The
                                                // FWM0331/0335/0337 rename assumes a BELCAT_ID
                                                // column exists. Every rename persists on the
                                                // caller's table.
                                                if (objTextBoxCurrent.Tag.ToString() == "VESSEL" && objTextBoxCurrent.GsFieldSource.ToString() == "Vessels" && objDataTableToFind.Columns.Contains("BECTY_ID"))
                                                {
                                                    objDataTableToFind.Columns["BECTY_ID"].ColumnName = "BECTY_ID_1";
                                                }
                                                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0603") && objTextBoxCurrent.Tag.ToString() == "BANK_ATTN" && objTextBoxCurrent.GsFieldSource.ToString() == "ATTNBanks" && objDataTableToFind.Columns.Contains("CUSTOMER_REF"))
                                                {
                                                    objDataTableToFind.Columns["CUSTOMER_REF"].ColumnName = "CUSTOMER_REF_1";
                                                }
                                                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0331") || objPageCurrent.Tag.ToString().StartsWith("FWM0335") || objPageCurrent.Tag.ToString().StartsWith("FWM0337"))
                                                {
                                                    if (objGsTextBox.Tag.ToString() == "BELOC_ID_1")
                                                    {
                                                        objDataTableToFind.Columns["BELCAT_ID"].ColumnName = "BELCAT_ID_1";
                                                    }
                                                }

                                                // A second exclusive chain, in which each case pairs
                                                // a set of page prefixes with a box Tag, often also
                                                // a field source. The matching case calls
                                                // ChangeRowColumnName on row 0 with index 0 and the
                                                // Tag. For example, a CONTRACT_ID box on a page
                                                // whose Tag starts with FWM0601 takes the second
                                                // case, reached only because the first failed.
                                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0203")
                                                    && (objGsTextBox.Tag.ToString() == "EXT_SYS_REF_NO" || objGsTextBox.Tag.ToString() == "PIL_ID"))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0302") || objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FWM0305") || objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0601"))
                                                    && (objGsTextBox.Tag.ToString() == "CONTRACT_ID" || objGsTextBox.Tag.ToString() == "FROM_CONTRACT_ID"))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0309") && objGsTextBox.Tag.ToString() == "REFERENCE_8" && objTextBoxCurrent.GsFieldSource.ToString() == "PledgingIDs")
                                                {
                                                    // This case checks the field source of the shared
                                                    // objTextBoxCurrent, while the Tag comes from the
                                                    // box passed in.
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if (objGsTextBox.Tag.ToString() == "BEO_ID" && objGsTextBox.GsFieldSource.ToString() == "CustomerConsigneeDetails" && objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if (objGsTextBox.Tag.ToString() == "BATCH_NO" && objGsTextBox.GsFieldSource.ToString() == "MasterAirwayDetails"
                                                    && (objPageCurrent.Tag.ToString().StartsWith("FOP0113") || objPageCurrent.Tag.ToString().StartsWith("FOP0112")))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if (objGsTextBox.Tag.ToString() == "BECUS_ID" && objGsTextBox.GsFieldSource.ToString() == "User Customers"
                                                    && (objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120") || objPageCurrent.Tag.ToString().StartsWith("FOP0221") || objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0121")))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if ((objGsTextBox.Tag.ToString() == "DRIVER_1" || objGsTextBox.Tag.ToString() == "DRIVER") && objGsTextBox.GsFieldSource.ToString() == "MasterDrivers"
                                                    && (objPageCurrent.Tag.ToString().StartsWith("FOP0114") || objPageCurrent.Tag.ToString().StartsWith("FOP0128") || objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0122") || objPageCurrent.Tag.ToString().StartsWith("FOP0123")))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if (objGsTextBox.Tag.ToString() == "TERMINAL_ID" && objGsTextBox.GsFieldSource.ToString() == "TERMINALS"
                                                    && (objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120")))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if (objGsTextBox.Tag.ToString() == "DEP_ID" && objGsTextBox.GsFieldSource.ToString() == "Departments" && objPageCurrent.Tag.ToString().StartsWith("FSL0104R1V12"))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if (objGsTextBox.Tag.ToString() == "REFERENCE_3" && objGsTextBox.GsFieldSource.ToString() == "SR PO Nos" && objPageCurrent.Tag.ToString().StartsWith("FWM0507"))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }
                                                else if (objGsTextBox.Tag.ToString() == "BECUS_ID_1" && objGsTextBox.GsFieldSource.ToString() == "User Customers" && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                                {
                                                    ChangeRowColumnName(objDataTableToFind, objDataTableToFind.Rows[0], 0, objGsTextBox.Tag.ToString());
                                                }

                                                // The three cost tags go to AssignCostPriceRowValues
                                                // and every other tag goes to AssignRowValues; both
                                                // receive stringColumnName.
                                                if (objGsTextBox.Tag.ToString() == "COST_BESP_ID" || objGsTextBox.Tag.ToString() == "COST_BESER_ID" || objGsTextBox.Tag.ToString() == "COST_SERP_ID")
                                                {
                                                    AssignCostPriceRowValues(objDataTableToFind, objDataTableToFind.Rows[0], objGsTextBox.Tag.ToString(), stringColumnName);
                                                }
                                                else
                                                {
                                                    AssignRowValues(objDataTableToFind, objDataTableToFind.Rows[0], objGsTextBox.Tag.ToString(), stringColumnName);
                                                }

                                                // PickRowValues runs after whichever assignment was
                                                // chosen, always with row 0.
                                                PickRowValues(objDataTableToFind, objDataTableToFind.Rows[0], objGsTextBox.Tag.ToString());
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        else if (objDataTableToFind.Rows.Count == 0 && boolFind == false)
                        {
                            // No rows and boolFind is false. The entry is checked unless it equals
                            // stringWMSNAValue after trimming and upper-casing. Even then it is
                            // checked when DontAllowNAValues returns true for this Tag.
                            if (objGsTextBox.Text.Trim().ToUpper() != stringWMSNAValue || DontAllowNAValues(objGsTextBox.Tag.ToString()))
                            {
                                // The message needs all three conditions: IsValidate returns true
                                // for the Tag, the field type is not AlphaNumeric, and
                                // GsProductedField is false. An alphanumeric field with no
                                // matching row keeps its text without a message.
                                if (IsValidate(objGsTextBox.Tag.ToString()) && objGsTextBox.GsFieldType != GsTextBox._FieldType.AlphaNumeric && objGsTextBox.GsProductedField == false)
                                {
                                    ShowSystemMessage("SYS_MSG_00086", objGsTextBox.GsFieldName.Replace(":", ""), "Invalid " + objGsTextBox.GsFieldName.ToString().Replace(":", ""), false);
                                    stringValidation = "";
                                    // Records the rejection so the final step leaves
                                    // stringValidation empty instead of copying the rejected text.
                                    boolEntryRejected = true;
                                    objGsTextBox.SelectAll();
                                }
                            }


                            // Flag navigation to the vessel details screen
                            if (objGsTextBox.Tag != null && objGsTextBox.Tag.ToString() == "VESSEL" && objGsTextBox.GsFieldSource.ToString() == "Vessels" && objPageCurrent.Tag != null)
                            {
                                // Only these three page prefixes set the flag. It is only ever set
                                // to true here, whether or not the invalid message was shown
                                // above.
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                {
                                    boolNavigatToVessel = true;
                                }
                            }
                        }
                        // This runs on every path in the connected branch except a rejected
                        // entry, which keeps the empty string set above after the invalid message.
                        if (!boolEntryRejected)
                        {
                            stringValidation = objGsTextBox.Text;
                        }
                        // Unlike stringValidation, stringLostFocusValue takes the box text on
                        // every connected path that reaches here, rejected or not. The unconnected
                        // branch updates neither field.
                        stringLostFocusValue = objGsTextBox.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported, not rethrown. The caller sees a normal return with no
                // sign of which step failed, and any partial changes to the box, the table or the
                // static fields remain. Setting ex to null only clears the local variable.
                ShowException(ex);
                ex = null;
            }
        }

    }
}
