/*
 * Handles the reporting tool window's parameter text boxes, page-number entry, toolbar command
 * state and paged loading of report settings into the report grid. A double-click on a parameter
 * box first fills shared static fields on GSValidatation (the multi-value flag, the filter
 * parameters and the filter condition) from the box and from the other parameter boxes. It then
 * hands the event to GSValidatation.GsvTextBox_MouseDoubleClick, copies values from the row left
 * in objDataRowLOVSelected into related boxes, and clears that row. Paging keeps intRecordFrom,
 * intRecordTo, intMaxRow and intTotalRecord in the window; LoadData refreshes intTotalRecord, and
 * TxtPageNo_KeyDown uses it to bound the page number.
 */
#pragma warning disable 1591
#pragma warning disable 3021

namespace Evtaren.G8CLS.Browser
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Input;
    using Evtaren.G8CLS.ClientLibrary;
    using System.Data;
    using Evtaren.G8CLS.Proxy.Admin;
    using System.Windows.Threading;
    using Evtaren.G8CLS.ValidatationLibrary;
    using Evtaren.G8CLS.ValidatationLibrary;
    using Evtaren.G8CLS.Proxy.ListOfValues;

    /// <summary>
    /// Interaction logic for FAD1302R1V1_ReportingTool.xaml
    /// </summary>

    public partial class FAD1302R1V1_ReportingTool : Window
    {
        /// <summary>
        /// Gets the parameter box ready for its list of values, lets GSValidatation handle the
        /// double-click, then fills dependent boxes from the chosen row. A sender that is not a
        /// GsTextBox makes the cast on the next call throw, and the catch below shows that
        /// exception.
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Only when the selected grid row's reportId equals one of these ids exactly are
                // DC.BECTY_ID, DC.BECTYL_ID or PHY.BECUS_ID conditions appended to
                // stringFilterParameter1.
                string[] arrCusProReportTypeLst = new string[] { "RRE010601R1V1", "RRE010401R1V1", "RRE010122R1V1", "ROP010501R1V1","ROP010401R1V1", "ROP010301R1V1","RRE010501R1V1" };

                SetParameterAndExpre((Evtaren.UserControls.GsTextBox)sender);

                Evtaren.UserControls.GsTextBox objGsTextBox = sender as Evtaren.UserControls.GsTextBox;

                //LOV seatting for MulPro Values
                CommonFunctions.objTextBoxCurrent = objGsTextBox;
                // boolMulProValues becomes true in only two cases: a P_BEI_ID box with txtProduct
                // present, or a P_BEDC_ID box with txtSalesLocation present. Each case also needs
                // a matching selected reportId prefix and application name prefix. Every other
                // double-click sets it back to false, so the flag never carries over from an
                // earlier box.
                if (sender != null && objGsTextBox.Tag.ToString() == "P_BEI_ID" && boolFindControl("txtProduct") &&
                      ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120709R1V1") && CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21"))
                { Evtaren.G8CLS.ValidatationLibrary.GSValidatation.boolMulProValues = true; }
                //LOV seatting for MulPro Values
                else if (sender != null && objGsTextBox.Tag.ToString() == "P_BEDC_ID" && boolFindControl("txtSalesLocation") &&
                      ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120811R1V1") && CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21"))
                { Evtaren.G8CLS.ValidatationLibrary.GSValidatation.boolMulProValues = true; }
                else 
                { Evtaren.G8CLS.ValidatationLibrary.GSValidatation.boolMulProValues = false; }

                // Filter the LoadingJobNos list for ROP020302 reports.
                if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["type"].ToString() == "REPORT" &&
                    ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("ROP020302") && objGsTextBox.GsFieldSource != null && objGsTextBox.GsFieldSource.ToString() == "LoadingJobNos")
                { SearchConditionforTypeREPORT(objGsTextBox); }

                // stringFilterParameter gets the customer box's text for a P_BECUS_ID box only
                // when that text is non-empty. For a P_CONSIGNEE box with source
                // CustomerConsignees it is set whenever txtCustomer exists, even if empty. In any
                // other case the value left from earlier stays.
                if (sender != null && objGsTextBox.Tag.ToString() == "P_BECUS_ID" && this.boolFindControl("txtCustomer") && ((Evtaren.UserControls.GsTextBox)this.FindControl("txtCustomer")).Text.Length > 0)
                { Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterParameter = ((Evtaren.UserControls.GsTextBox)this.FindControl("txtCustomer")).Text;}
                else if (sender != null && objGsTextBox.Tag.ToString() == "P_CONSIGNEE" && objGsTextBox.GsFieldSource.ToString() == "CustomerConsignees" && this.boolFindControl("txtCustomer"))
                { Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterParameter = ((Evtaren.UserControls.GsTextBox)this.FindControl("txtCustomer")).Text; }

                // Scans only the StackPanels directly inside StackPanelBIReport and the
                // GsTextBoxes directly inside those, looking for filled country and
                // country-location parameters.
                foreach (object childChild in this.StackPanelBIReport.Children)
                { //Commons
                    if (childChild is System.Windows.Controls.StackPanel)
                    {
                        foreach (object parametersChild in ((System.Windows.Controls.StackPanel)childChild).Children)
                        {
                            if (parametersChild is Evtaren.UserControls.GsTextBox)
                            {
                                // Tags are matched by prefix, so a tag that only starts with
                                // P_BECTY_ID or BECTY_ID also matches. Boxes with empty text add
                                // no condition.
                                if (((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("P_BECTY_ID") || ((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("BECTY_ID"))
                                {
                                    if (((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Length > 0)
                                    {
                                        // stringFilterCondition is replaced, not appended, so the
                                        // last filled country box found wins. The text is trimmed
                                        // and each single quote doubled, e.g. " A'B " becomes AND
                                        // (conl.CTY_ID = 'A''B').
                                        Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterCondition = "AND (conl.CTY_ID = '" + ((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Trim().Replace("'", "''") + "')";
                                        if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is System.Data.DataRowView && arrCusProReportTypeLst.Contains(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString()))
                                        {
                                            // This uses +=, so the condition is added to whatever
                                            // stringFilterParameter1 already holds. Nothing in
                                            // this method resets that field first.
                                            Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterParameter1 += "AND (DC.BECTY_ID = '" + ((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Trim().Replace("'", "''") + "')";
                                        }
                                    }
                                }
                                // A location box adds a DC.BECTYL_ID condition only for the listed
                                // reports. Unlike a country box, it never changes
                                // stringFilterCondition.
                                if (((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("P_BECTYL_ID") || ((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("P_BECTYLOC_ID") || ((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("BECTYL_ID"))
                                {
                                    if (((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Length > 0)
                                    {
                                        if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is System.Data.DataRowView && arrCusProReportTypeLst.Contains(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString()))
                                        {
                                            Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterParameter1 += "AND (DC.BECTYL_ID = '" + ((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Trim().Replace("'", "''") + "')";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Report Specific (non BIR type)
                foreach (object childChild in this.objStackPanel.Children)
                {
                    // Same scan over the report-specific panel objStackPanel, one nesting level
                    // deep.
                    if (childChild is System.Windows.Controls.StackPanel)
                    {
                        foreach (object parametersChild in ((System.Windows.Controls.StackPanel)childChild).Children)
                        {
                            // For an InventoryBanks P_BANK_ID box, a filled P_BECUS_ID box in this
                            // panel adds a PHY.BECUS_ID condition for the listed reports.
                            if (sender is Evtaren.UserControls.GsTextBox && (sender as Evtaren.UserControls.GsTextBox).Tag.ToString() == "P_BANK_ID" && (sender as Evtaren.UserControls.GsTextBox).GsFieldSource == "InventoryBanks" && parametersChild is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("P_BECUS_ID") && ((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Length > 0)
                            {
                                if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is System.Data.DataRowView && arrCusProReportTypeLst.Contains(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString()))
                                { Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterParameter1 += "AND (PHY.BECUS_ID = '" + ((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Trim().Replace("'", "''") + "')"; }
                            }

                            else if (sender is Evtaren.UserControls.GsTextBox && (sender as Evtaren.UserControls.GsTextBox).Tag.ToString() != "P_BANK_ID" && (sender as Evtaren.UserControls.GsTextBox).GsFieldSource != "InventoryBanks" )
                            {
                                // Reached only when the sender's tag is not P_BANK_ID and its
                                // source is not InventoryBanks. So a bank box skips the country
                                // and location conditions of this panel, though it still got those
                                // from the common panel above.
                                if (parametersChild is Evtaren.UserControls.GsTextBox)
                                {
                                    if (((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("P_BECTY_ID") || ((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("BECTY_ID"))
                                    {
                                        if (((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Length > 0)
                                        {
                                            Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterCondition = "AND (conl.CTY_ID = '" + ((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Trim().Replace("'", "''") + "')";
                                            if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is System.Data.DataRowView && arrCusProReportTypeLst.Contains(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString()))
                                            {
                                                Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterParameter1 += "AND (DC.BECTY_ID = '" + ((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Trim().Replace("'", "''") + "')";
                                            }
                                        }
                                    }
                                    if (((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("P_BECTYL_ID") || ((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("P_BECTYLOC_ID") || ((Evtaren.UserControls.GsTextBox)(parametersChild)).Tag.ToString().StartsWith("BECTYL_ID"))
                                    {
                                        if (((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Length > 0)
                                        {
                                            if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is System.Data.DataRowView && arrCusProReportTypeLst.Contains(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString()))
                                            {
                                                Evtaren.G8CLS.ValidatationLibrary.GSValidatation.stringFilterParameter1 += "AND (DC.BECTYL_ID = '" + ((Evtaren.UserControls.GsTextBox)(parametersChild)).Text.Trim().Replace("'", "''") + "')";
                                            }
                                        }
                                    }
                                }

                            }

                        }
                    }
                }
                // The static filter fields above are all set before this call. The code after it
                // reads objDataRowLOVSelected to fill related boxes.
                Evtaren.G8CLS.ValidatationLibrary.GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);


                // After an id is picked in txtID, the report name comes from txtID's description.
                // Type, package name and services come from the chosen row's type, packageName and
                // ref_1 columns, but only if that row has a type column.
                if (sender == this.txtID && ((System.Windows.Controls.TextBox)this.txtID).Text.ToString().Length > 0)
                {
                    if (Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected != null && Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected.Table.Columns.Contains("type"))
                    {
                        ((System.Windows.Controls.TextBox)this.txtReportName).Text = this.txtID.GsDescription;
                        ((System.Windows.Controls.TextBox)this.txtType).Text = Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected["type"].ToString();
                        ((System.Windows.Controls.TextBox)this.txtPackageName).Text = Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected["packageName"].ToString();
                        ((System.Windows.Controls.TextBox)this.txtServices).Text = Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected["ref_1"].ToString();
                    }
                }
                else if (((Evtaren.UserControls.GsTextBox)sender).Name == "txtReportFormat" && ((Evtaren.UserControls.GsTextBox)sender).Text.ToString().Length > 0)
                {
                    // A chosen report format copies the row's DESCRIPTION into txtRepFormatDes,
                    // when that column exists.
                    if (Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected != null && Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected.Table.Columns.Contains("DESCRIPTION"))
                    {
                        ((System.Windows.Controls.TextBox)(Evtaren.UserControls.GsTextBox)this.FindControl("txtRepFormatDes")).Text = Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected["DESCRIPTION"].ToString();
                    }
                }
                else if (((Evtaren.UserControls.GsTextBox)sender).Text.ToString().Length > 0 && Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected != null && ((Evtaren.UserControls.GsTextBox)sender).GsDescription != null && ((Evtaren.UserControls.GsTextBox)sender).GsDescription.ToString().Length > 0 && this.objDataRptArgTable != null)
                {
                    // For other boxes with text and a description, finds the argument rows whose
                    // columnName equals the box's Tag. Only the first match is used.
                    DataRow[] drresult = objDataRptArgTable.Select("columnName = '" + ((Evtaren.UserControls.GsTextBox)sender).Tag.ToString() + "'");
                    // The first match's tag2 value, passed through GetStringName and prefixed with
                    // "txt", names the box that receives this box's description. Nothing is
                    // written when tag2 is empty or no control has that name.
                    if (drresult.Length > 0 && drresult[0].Table.Columns.Contains("tag2") && drresult[0]["tag2"].ToString().Length > 0 && this.FindControl("txt" + GetStringName(drresult[0]["tag2"].ToString())) != null)
                        ((Evtaren.UserControls.GsTextBox)this.FindControl("txt" + GetStringName(drresult[0]["tag2"].ToString()))).Text = ((Evtaren.UserControls.GsTextBox)sender).GsDescription.ToString();
                }
                // Focus moves on only when the box has a value, after all dependent boxes are
                // filled.
                if (((Evtaren.UserControls.GsTextBox)sender).Text.ToString().Length > 0)
                    MoveToNextControl(sender);

                objGsTextBox = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent;
            }

            catch (Exception exception)
            {
                // Any failure in the steps above is shown to the user instead of propagating out
                // of the event handler.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exception);
            }
            finally
            {
                // Runs on success and on error, so a selection never lingers into the next
                // double-click.
                Evtaren.G8CLS.ValidatationLibrary.GSValidatation.objDataRowLOVSelected = null;
            }
        }

        /// <summary>
        /// Enter in the page box loads that page. Any other key is ignored.
        /// </summary>
        private void TxtPageNo_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    int intPageNo;
                    if (int.TryParse(this.txtPageNo.Text.Trim(), out intPageNo))
                    {
                        // The highest page is intTotalRecord / intMaxRow + 1 with integer
                        // division. With 45 records and 20 rows per page that is 2 + 1 = 3, and
                        // page 3 loads records 41 to 60. If intMaxRow is 0 the division throws,
                        // and the catch shows it.
                        if (intPageNo >= 1 && intPageNo <= intTotalRecord / intMaxRow + 1)
                        {
                            // Record numbers are 1-based and inclusive: page p covers (p - 1) *
                            // intMaxRow + 1 up to intMaxRow - 1 records further.
                            intRecordFrom = (intPageNo - 1) * intMaxRow + 1;
                            intRecordTo = intRecordFrom + (intMaxRow - 1);
                            LoadData(intRecordFrom, intRecordTo);
                        }
                        else
                        {
                            // Out-of-range numbers, including 0 and negatives, leave the current
                            // page as it is.
                            MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        // Text that int.TryParse rejects, such as letters or an empty box, gets
                        // this message and loads nothing.
                        MessageBox.Show("Invalid Integer format");
                    }
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exception);
            }
        }

        private void Common_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }
        private void RadioButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Enables a command from the common toolbar, found by name in ContentControlToolBar's
        /// template. If no control named toolbarCommon is a ToolBar, null is passed to
        /// CommonFunctions.CanExecute.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            try
            {
                e.CanExecute = CommonFunctions.CanExecute((RoutedCommand)e.Command, this.ContentControlToolBar.Template.FindName("toolbarCommon", this.ContentControlToolBar) as ToolBar);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }    
        /// <summary>
        /// Fetches one page of reporting tool settings, from record intRecordFrom to intRecordTo,
        /// and binds it to datagridLevel1. It also updates intTotalRecord and the record label. The
        /// wait cursor stays on until the finally block.
        /// </summary>
        private void LoadData(int intRecordFrom, int intRecordTo)
        {
            System.Data.DataSet objDataSetReports = new System.Data.DataSet();
            objDataTableReports = new System.Data.DataTable();
            stringResult = new string[7];

            try
            {
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

                // Runs before the service call, ahead of stringRptExpression being passed as the
                // query expression.
                SearchConditionRptLoad();

                objListOfValues = new Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings());

                objDataTableReports = CommonFunctions.objDatasetTosave.Tables[0].Copy();

                // intTotal returns the full record count across all pages. stringStatus and
                // stringResult report the outcome.
                System.Data.DataTable objDataTable = objListOfValues.GetReportingToolsSettingsR1V1(stringRptExpression, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringResult);

                // Only the exact status SUCCESS updates the grid. Any other status shows
                // stringResult as an error and leaves the grid and the totals unchanged.
                if (stringStatus == "SUCCESS")
                {
                    // Clearing and then merging keeps the copied table's columns and replaces its
                    // rows with this page. Result columns the copy lacks are added by the merge.
                    objDataTableReports.Clear();
                    objDataTableReports.Merge(objDataTable);

                    // These columns are added only when missing, so a later load or a result that
                    // already has them does not add them twice.
                    if (!objDataTableReports.Columns.Contains("TRANS_STATUS"))
                    {
                        objDataTableReports.Columns.Add("TRANS_STATUS", System.Type.GetType("System.String"));
                        // Rows added to the table after this point start with TRANS_STATUS UF.
                        objDataTableReports.Columns["TRANS_STATUS"].DefaultValue = "UF";
                    }
                    if (!objDataTableReports.Columns.Contains("TRANS_STATUS_FLAGS"))
                    {
                        // An expression column: false only where TRANS_STATUS is exactly UF. A
                        // null status makes the comparison null, and ISNULL turns that into true.
                        objDataTableReports.Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"), "ISNULL(TRANS_STATUS <> 'UF', true)");
                    }
                    if (!objDataTableReports.Columns.Contains("Select"))
                    {
                        objDataTableReports.Columns.Add("Select", System.Type.GetType("System.String"));
                    }
                    // Sorting the default view orders the grid by ref_1 and then ref_2, without
                    // reordering the table's rows.
                    objDataTableReports.DefaultView.Sort = "ref_1 ASC, ref_2 ASC";
                    ((System.Windows.Controls.DataGrid)this.datagridLevel1).ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTableReports);

                    CommonFunctions.CtrlsEnabled(19);
                    CommonFunctions.DataGridControlRetriveFocus();

                    // TxtPageNo_KeyDown reads this to bound the page number.
                    intTotalRecord = intTotal;
                    // An empty page triggers the no-records path.
                    if (objDataTableReports.Rows.Count > 0)
                    {
                        CommonFunctions.stringID = null;

                        this.PageSettings();


                        // The label shows the selected row's record number over the total, e.g.
                        // SelectedIndex 0 on a page starting at 21 of 45 gives 21/45.
                        if (this.datagridLevel1.Items.Count > 0)
                        {
                            if (this.intTotalRecord > 0)
                            {
                                ((System.Windows.Controls.ContentControl)this.lblRecords).Content = (this.datagridLevel1.SelectedIndex + intRecordFrom).ToString() + "/" + this.intTotalRecord;
                            }
                        }
                        else
                        {
                            ((System.Windows.Controls.ContentControl)this.lblRecords).Content = "";
                        }
                    }
                    else
                    {
                        // The no-records message is shown only when boolLoad is false. The label
                        // is cleared either way.
                        if (!this.boolLoad)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00002", "No records found.");
                        }
                        ((System.Windows.Controls.ContentControl)this.lblRecords).Content = "";
                    }

                }
                else
                {
                    // Shows the messages returned by the service for a non-SUCCESS status.
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the service call or the binding are shown rather than rethrown.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(exception);
            }
            finally
            {
                // stringResult is released, and the wait cursor set at the start is removed,
                // whether the load worked or not.
                stringResult = null;
                Mouse.OverrideCursor = null;
            }
        }


    }
}
#pragma warning restore 3021
#pragma warning restore 1591
