/*
 * Handles focus leaving the parameter fields of the reporting window. When a GsTextBox loses
 * focus, the handler records it as the current box and prepares filter values on GSValidatation's
 * static fields. It then runs the shared validation, unless the field and report are on a skip
 * list. After that it copies descriptions, loads report names, opens Excel settings, or fills and
 * clears linked boxes, depending on the box's Tag. The static filter fields and objDataTable are
 * reset in the finally block, so filter values set here last for only one focus change. A second
 * helper runs the same validation on demand and returns its result.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.POS;
using Microsoft.Win32;
namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for ReportingTool.xaml
    /// </summary>
    public partial class FAD1302R1V1_ReportingTool : Window
    {
        /// <summary>
        /// A function for TextBox lost keyboard focus Event
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">Event details</param>
        private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Any exception from the lookups, casts or validation below is caught and shown, so a
            // failure does not stop focus from moving, and the finally block still clears the
            // shared filter state.
            try
            {
                if (sender != null)
                {
                    // Only GsTextBox and GsDateTimePicker senders are handled; any other sender
                    // gets nothing but the finally cleanup.
                    if (sender is GsTextBox)
                    {
                        // SetParameterAndExpre runs first on every GsTextBox focus loss, whatever
                        // its Tag.
                        SetParameterAndExpre((GsTextBox)sender);
                        GsTextBox obj;
                        obj = sender as GsTextBox;
                        // The box is published through CommonFunctions.objTextBoxCurrent so the
                        // shared validation can reach it; obj is reloaded from the same field
                        // after validation.
                        CommonFunctions.objTextBoxCurrent = obj;
                        // The extra search condition is built only when the selected grid row is a
                        // REPORT whose reportId begins with ROP020302 and the box's field source
                        // is LoadingJobNos.
                        if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["type"].ToString() == "REPORT" && ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("ROP020302") && obj.GsFieldSource != null && obj.GsFieldSource.ToString() == "LoadingJobNos")
                        {
                            SearchConditionforTypeREPORT(obj);
                        }
                        // Before validation, the customer text becomes
                        // GSValidatation.stringFilterParameter in two cases. The first is a
                        // P_BECUS_ID box when txtCustomer exists and is not empty. The second is a
                        // P_CONSIGNEE box sourced from CustomerConsignees when txtCustomer exists,
                        // even if it is empty.
                        if (sender != null && obj.Tag.ToString() == "P_BECUS_ID" && boolFindControl("txtCustomer") && ((GsTextBox)FindControl("txtCustomer")).Text.Length > 0)
                            GSValidatation.stringFilterParameter = ((GsTextBox)FindControl("txtCustomer")).Text;
                        else if (sender != null && ((GsTextBox)sender).Tag.ToString() == "P_CONSIGNEE" && (obj.GsFieldSource).ToString() == "CustomerConsignees" && boolFindControl("txtCustomer"))
                            GSValidatation.stringFilterParameter = ((GsTextBox)FindControl("txtCustomer")).Text;
                        // The empty branches form a skip list for applications whose name starts
                        // with G8CLSR1V21. On these, P_BEI_ID or PRODUCT_ID boxes on the listed
                        // reports, P_BEDC_ID on RSL120811R1V1 and P_BECUS_ID on RSL120810R1V1
                        // bypass the shared validation. All the steps after it still run.
                        if (sender != null &&
                           (((GsTextBox)sender).Tag.ToString() == "P_BEI_ID"
                            || ((GsTextBox)sender).Tag.ToString() == "PRODUCT_ID")
                            && (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21"))
                            && (((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RRP010104R1V1")
                            || ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RRP010105R1V1")
                            || ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL020202R1V1")
                            || ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RWM010102R1V1")
                            || ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120707R1V1")
                            || ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120708R1V1")
                            || ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120709R1V1")
                            || ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL020301R1V1")
                            || ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120811R1V1")))
                        {

                        }
                        else if (sender != null && ((GsTextBox)sender).Tag.ToString() == "P_BEDC_ID" && CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120811R1V1"))
                        {

                        }
                        else if (sender != null && ((GsTextBox)sender).Tag.ToString() == "P_BECUS_ID" && CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120810R1V1"))
                        {

                        }
                        else
                        {
                            // Every other combination goes through the shared GSValidatation
                            // handler with the original sender and event args.
                            GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                        }
                        // obj is reloaded in case the validation replaced the current box.
                        obj = CommonFunctions.objTextBoxCurrent;
                        // When the box carries a description and report argument metadata is
                        // loaded, the description is copied into a partner box named by that
                        // argument's tag2.
                        if (((GsTextBox)sender).GsDescription != null && objDataRptArgTable != null)
                        {
                            DataRow[] objDataRow;
                            // Finds the argument rows whose columnName equals the box's Tag; only
                            // the first match is used below.
                            objDataRow = objDataRptArgTable.Select("columnName = '" + ((GsTextBox)sender).Tag.ToString() + "'");

                            // The partner box is the control named txt followed by GetStringName
                            // of tag2. Nothing is copied when there is no matching row, no tag2
                            // column, an empty tag2 or no such control.
                            if (objDataRow.Length > 0
                                && objDataRow[0].Table.Columns.Contains("tag2")
                                && (objDataRow[0]["tag2"].ToString()).Length > 0
                                && FindControl("txt" + GetStringName(objDataRow[0]["tag2"].ToString())) != null)
                            {
                                ((GsTextBox)FindControl("txt" + GetStringName(objDataRow[0]["tag2"].ToString()))).Text = ((GsTextBox)sender).GsDescription.ToString();
                            }
                        }
                        // An emptied box drops its description, and its dependent boxes are
                        // cleared, so no old values remain beside a blank key.
                        if (((GsTextBox)sender).Text == "")
                        {
                            ((GsTextBox)sender).GsDescription = null;
                            ClearRelatedTextBox(sender);
                        }


                        // obj is taken from sender again here, so the Tag checks below look at the
                        // box that lost focus rather than whatever
                        // CommonFunctions.objTextBoxCurrent now holds.
                        if (sender != null && sender is GsTextBox)
                        {
                            obj = sender as GsTextBox;
                            // An ID box sourced from System Access looks up report settings by the
                            // typed report ID to fill txtReportName.
                            if (obj.Tag.ToString() == "ID" && obj.GsFieldSource.ToString() == "System Access")
                            {
                                // Single quotes in the ID are doubled so the value stays inside
                                // the quoted literal. The paging fields and out values are shared
                                // with the rest of the window, and objDataTable is reset in
                                // finally.
                                objDataTable = objListOfValues.GetReportingToolsSettingsR1V1("AND (reportId = '" + txtID.Text.Trim().Replace("'", "''") + "')", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                                // The name is filled only when exactly one row comes back; zero or
                                // several matches leave txtReportName as it was.
                                if (objDataTable != null && objDataTable.Rows.Count == 1)
                                {
                                    txtReportName.Text = objDataTable.Rows[0]["reportName"].ToString();
                                }
                                // An ID that is empty or holds only % characters clears the report
                                // name; for example, " %% " trims to "%%" and becomes "" after the
                                // Replace.
                                if (txtID.Text.Trim().Replace("%", "").Length == 0)
                                {
                                    txtReportName.Text = "";
                                }
                            }
                            else if ((obj.Tag.ToString().EndsWith("TYPE") || (obj.Tag.ToString().StartsWith("P_TYPE"))) && obj.GsFieldName.ToString().ToUpper() == "TYPE" && obj.GsFieldSource.ToString().Replace(" ", "") == "LISTREFERENCE")
                            {
                                // A TYPE field from LISTREFERENCE picks which Excel settings to
                                // show. DETAIL and PRODUCT DETAILS take the detail path, and any
                                // action needs the selected report row to have a non-empty ref_3.
                                if (((TextBox)obj).Text.Trim() == "DETAIL" || ((TextBox)obj).Text.Trim() == "PRODUCT DETAILS")
                                {
                                    if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0)
                                    {
                                        // When the chosen type equals stringDefaultType, settings
                                        // load for the selected report's own reportId; otherwise
                                        // they load for the report ID stored in ref_3.
                                        if (stringDefaultType != null && stringDefaultType.ToString() == ((TextBox)obj).Text.Trim())
                                        {
                                            stringDetailID = null;
                                            stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                            boolDetails = true;
                                            // boolDetails is raised only around the
                                            // ShowExcelSettings call, so that call can see the
                                            // detail view is wanted, and it is lowered right
                                            // after.
                                            ShowExcelSettings();
                                            boolDetails = false;
                                        }
                                        else if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0)
                                        {
                                            // A type that differs from the default uses the report
                                            // ID held in ref_3.
                                            stringDetailID = objDataRowSelecedRep["ref_3"].ToString();
                                            boolDetails = true;
                                            ShowExcelSettings();
                                            boolDetails = false;
                                        }
                                    }
                                }
                                else if ((((TextBox)obj).Text.Trim() == "SUMMARY" || ((TextBox)obj).Text.Trim() == "PRODUCT TYPE") && objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0)
                                {
                                    // SUMMARY and PRODUCT TYPE mirror the detail path but raise
                                    // boolSummary instead; here the ref_3 check sits in the outer
                                    // condition rather than in a nested test.
                                    if (stringDefaultType != null && stringDefaultType.ToString() == ((TextBox)obj).Text.Trim())
                                    {
                                        stringDetailID = null;
                                        stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                        boolSummary = true;
                                        ShowExcelSettings();
                                        boolSummary = false;
                                    }
                                    else if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0)
                                    {
                                        stringDetailID = objDataRowSelecedRep["ref_3"].ToString();
                                        boolSummary = true;
                                        // Like boolDetails above, boolSummary is set only around
                                        // this call.
                                        ShowExcelSettings();
                                        boolSummary = false;
                                    }
                                }
                            }
                            else if (obj.Tag.ToString() == "P_BECTYL_ID" || obj.Tag.ToString() == "P_BECTYLOC_ID" || obj.Tag.ToString() == "BECTYL_ID" || obj.Tag.ToString() == "BEDC_ID" || obj.Tag.ToString() == "P_BEDC_ID")
                            {
                                // These Tags fill linked boxes only when the box holds text; an
                                // empty box leaves the others unchanged.
                                if (((TextBox)obj).Text.Length > 0)
                                {
                                    // The linked values come from filter strings that the shared
                                    // validation leaves on GSValidatation. When
                                    // stringFilterParameter1 is set, it replaces
                                    // stringFilterCondition.
                                    if (GSValidatation.stringFilterCondition != null || GSValidatation.stringFilterParameter1 != null)
                                    {
                                        if (GSValidatation.stringFilterParameter1 != null)
                                        {
                                            GSValidatation.stringFilterCondition = GSValidatation.stringFilterParameter1;
                                        }
                                        string[] stringValues;
                                        stringValues = new string[5];
                                        // The comma-separated values are read by position from the
                                        // end. With two values, as in "A,B", A goes to P_BECTY_ID
                                        // or BECTY_ID boxes and B to Country Description. With
                                        // four, as in "A,B,C,D", A and B go to the same boxes, C
                                        // to P_BECTYL_ID, P_BECTYLOC_ID or BECTYL_ID, and D to
                                        // Country Location Description. Any other count sets
                                        // nothing.
                                        stringValues = GSValidatation.stringFilterCondition.Split(',');
                                        int intLength;
                                        intLength = stringValues.Length;
                                        // Only GsTextBoxes one level inside a StackPanel child of
                                        // StackPanelBIReport are visited; boxes placed directly on
                                        // StackPanelBIReport, or nested deeper, are not reached.
                                        foreach (var children in StackPanelBIReport.Children)
                                        {
                                            if (children is StackPanel)
                                            {
                                                foreach (var child in ((StackPanel)children).Children)
                                                {
                                                    if (child is GsTextBox
                                                        && ((child as GsTextBox).Tag.ToString().StartsWith("P_BECTY_ID")
                                                        || (child as GsTextBox).Tag.ToString().StartsWith("BECTY_ID")))
                                                    {
                                                        // Tags are matched with StartsWith, so a Tag that
                                                        // only begins with one of these prefixes also
                                                        // receives the value.
                                                        if (intLength == 2)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 2];
                                                        else if (intLength == 4)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 4];
                                                    }
                                                    // Each child is tested against every rule in turn
                                                    // rather than an else-if chain, so a later rule can
                                                    // still write to it.
                                                    if (child is GsTextBox && (child as GsTextBox).Tag.ToString().StartsWith("Country Description"))
                                                    {

                                                        if (intLength == 2)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 1];
                                                        else if (intLength == 4)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 3];
                                                    }
                                                    if (child is GsTextBox
                                                        && ((child as GsTextBox).Tag.ToString().StartsWith("P_BECTYL_ID")
                                                       || (child as GsTextBox).Tag.ToString().StartsWith("P_BECTYLOC_ID")
                                                       || (child as GsTextBox).Tag.ToString().StartsWith("BECTYL_ID")))
                                                    {
                                                        // Boxes with these Tags are written only when four
                                                        // values are present; a two-value result has no part
                                                        // for them.
                                                        if (intLength == 4)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 2];
                                                    }
                                                    if (child is GsTextBox && (child as GsTextBox).Tag.ToString().StartsWith("Country Location Description") && intLength == 4)
                                                    {
                                                        (child as GsTextBox).Text = stringValues[stringValues.Length - 1];
                                                    }
                                                }

                                            }
                                        }
                                        // The same fill runs over objStackPanel, so matching boxes
                                        // in both panels receive the same values.
                                        foreach (var children in objStackPanel.Children)
                                        {
                                            if (children is StackPanel)
                                            {
                                                foreach (var child in ((StackPanel)children).Children)
                                                {
                                                    if (child is GsTextBox
                                                        && ((child as GsTextBox).Tag.ToString().StartsWith("P_BECTY_ID")
                                                        || (child as GsTextBox).Tag.ToString().StartsWith("BECTY_ID")))
                                                    {
                                                        if (intLength == 2)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 2];
                                                        else if (intLength == 4)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 4];
                                                    }
                                                    if (child is GsTextBox && (child as GsTextBox).Tag.ToString().StartsWith("Country Description"))
                                                    {
                                                        if (intLength == 2)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 1];
                                                        else if (intLength == 4)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 3];
                                                    }

                                                    if (child is GsTextBox
                                                        && ((child as GsTextBox).Tag.ToString().StartsWith("P_BECTYL_ID")
                                                       || (child as GsTextBox).Tag.ToString().StartsWith("P_BECTYLOC_ID")
                                                       || (child as GsTextBox).Tag.ToString().StartsWith("BECTYL_ID")))
                                                    {
                                                        if (intLength == 4)
                                                            (child as GsTextBox).Text = stringValues[stringValues.Length - 2];
                                                    }
                                                    if (child is GsTextBox && (child as GsTextBox).Tag.ToString().StartsWith("Country Location Description") && intLength == 4)
                                                    {
                                                        (child as GsTextBox).Text = stringValues[stringValues.Length - 1];
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                            else if ((obj.Tag.ToString() == "P_BECTY_ID" || obj.Tag.ToString() == "BECTY_ID") && ((TextBox)obj).Text.Trim().Length == 0)
                            {
                                // Emptying a P_BECTY_ID or BECTY_ID box clears the P_BECTYL_ID,
                                // P_BECTYLOC_ID and BECTYL_ID boxes and Country Location
                                // Description, starting with StackPanelBIReport.
                                foreach (var children in StackPanelBIReport.Children)
                                {
                                    if (children is StackPanel)
                                    {
                                        foreach (var child in ((StackPanel)children).Children)
                                        {
                                            if (child is GsTextBox
                                                && ((child as GsTextBox).Tag.ToString().StartsWith("P_BECTYL_ID")
                                               || (child as GsTextBox).Tag.ToString().StartsWith("P_BECTYLOC_ID")
                                               || (child as GsTextBox).Tag.ToString().StartsWith("BECTYL_ID")))
                                            {
                                                (child as GsTextBox).Text = "";
                                            }
                                            if (child is GsTextBox && (child as GsTextBox).Tag.ToString().StartsWith("Country Location Description"))
                                            {
                                                (child as GsTextBox).Text = "";
                                            }
                                        }
                                    }
                                }
                                // In objStackPanel the checks form an else-if chain, so each child
                                // is cleared by at most one rule.
                                foreach (var children in objStackPanel.Children)
                                {
                                    if (children is StackPanel)
                                    {
                                        foreach (var child in ((StackPanel)children).Children)
                                        {
                                            // Besides the boxes cleared in StackPanelBIReport,
                                            // this panel also clears P_BEDC_ID or BEDC_ID boxes
                                            // that hold text, and Warehouse Description boxes.
                                            if (child is GsTextBox
                                                && ((child as GsTextBox).Tag.ToString().StartsWith("P_BECTYL_ID")
                                               || (child as GsTextBox).Tag.ToString().StartsWith("P_BECTYLOC_ID")
                                               || (child as GsTextBox).Tag.ToString().StartsWith("BECTYL_ID")))
                                            {
                                                (child as GsTextBox).Text = "";
                                            }
                                            else if (child is GsTextBox && (child as GsTextBox).Tag.ToString().StartsWith("Country Location Description"))
                                            {
                                                (child as GsTextBox).Text = "";
                                            }
                                            else if (child is GsTextBox
                                                && ((child as GsTextBox).Tag.ToString().StartsWith("P_BEDC_ID")
                                               || (child as GsTextBox).Tag.ToString().StartsWith("BEDC_ID"))
                                                && (child as GsTextBox).Text.Length > 0)
                                            {
                                                (child as GsTextBox).Text = "";
                                            }
                                            else if (child is GsTextBox && (child as GsTextBox).Tag.ToString().StartsWith("Warehouse Description"))
                                            {
                                                (child as GsTextBox).Text = "";
                                            }
                                        }
                                    }
                                }
                            }




                        }

                    }
                    else if (sender != null && sender is GsDateTimePicker)
                    {
                        // A GsDateTimePicker gets only the shared validation, with none of the
                        // Tag-specific steps.
                        GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and not rethrown.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Runs on every path, including errors. objDataTable is dropped, and the four
                // static GSValidatation filter fields are set to null, so values prepared for this
                // box do not carry into the next validation.
                objDataTable = null;
                GSValidatation.stringFilterCondition = null;
                GSValidatation.stringFilterParameter1 = null;
                GSValidatation.stringFilterParameter3 = null;
                GSValidatation.stringFilterParameter = null;
            }
        }

        /// <summary>
        /// Runs the shared validation for a box on demand, without a focus event, and returns its
        /// result. No event args are passed, so the validation receives null for them.
        /// </summary>
        private bool TextBox_PreviewLostKeyboardFocus_1(object sender)
        {
            try
            {
                // The bool comes straight from GSValidatation.GsvTextBox_PreviewLostKeyboardFocus.
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, null);
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user instead of reaching the caller.
                CommonFunctions.ShowException(ex);
                // After an exception the method returns true, so callers cannot tell it apart from
                // a true result from the validation.
                return true;
            }
        }
    }
}
