/*
 * Lets a page lock or unlock its input fields from the selected grid row's status, and fills
 * description and default columns of the selected row from list-of-values data or server calls.
 * The ProcessStatusControl overloads read a status column from the grid named "datagridLevel1" and
 * pass the result to SetProductedField and CtrlsEnabled. The SetProductedField overloads scan
 * TabControls named "tabLevel1", "tabLevel2" and so on, and the controls placed directly in each
 * tab's Grid, protecting text boxes and date pickers and disabling other inputs. The lookup
 * methods read the shared page, grid and dataset fields (objPageCurrent, objDataGridCurrent,
 * objDatasetLOV) and write into the grid's selected DataRowView. LoadDescriptions hands its text
 * box to the SetDescriptions callback through the shared field objGsTextBoxDescription. Every
 * method catches exceptions and passes them to ShowException instead of rethrowing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Data;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Specialized;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8Proxy.Server;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        //Controls the Status of the Productivity 
        public static void ProcessStatusControl(string stringColumn, string stringColumnValue, string stringColumnValue1)
        {
            DataGrid datagridLevel1;
            try
            {

                // FindName returns null when no element of that name is registered on the page,
                // and the null passes the cast and is stopped by the check below; an element of
                // another type makes the cast throw, which the catch reports.
                datagridLevel1 = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                // With no rows, or with the new-item placeholder selected (not a DataRowView),
                // nothing is changed, so the fields keep whatever state they already had.
                if (datagridLevel1 != null && datagridLevel1.Items.Count > 0 && datagridLevel1.SelectedItem is DataRowView)
                {
                    // A value matching neither argument protects the fields and calls
                    // CtrlsEnabled(2); matching either one unprotects them and calls
                    // CtrlsEnabled(1). For example, with arguments "A" and "B", a row value of "C"
                    // protects and "B" unprotects. A DBNull cell compares as the empty string, and
                    // a missing column throws ArgumentException, which ends up in ShowException.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row[stringColumn].ToString() != stringColumnValue
                        && ((DataRowView)datagridLevel1.SelectedItem).Row[stringColumn].ToString() != stringColumnValue1)
                    {
                        SetProductedField(true);
                        CtrlsEnabled(2);
                    }
                    else
                    {
                        SetProductedField(false);
                        CtrlsEnabled(1);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the caller carries on as if the call had
                // succeeded.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                // Only the local reference is cleared; the grid itself is not affected.
                datagridLevel1 = null;
            }
        }

        /// <summary>
        /// Same logic as the two-column overload, but the column is always "STATUS" and only one
        /// value unprotects the fields.
        /// </summary>
        public static void ProcessStatusControl(string stringColumnValue)
        {
            DataGrid datagridLevel1;
            try
            {

                datagridLevel1 = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (datagridLevel1 != null && datagridLevel1.Items.Count > 0 && datagridLevel1.SelectedItem is DataRowView)
                {
                    // Any status other than stringColumnValue, including an empty or DBNull
                    // status, protects the fields.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["STATUS"].ToString() != stringColumnValue)
                    {
                        SetProductedField(true);
                        CtrlsEnabled(2);
                    }
                    else
                    {
                        SetProductedField(false);
                        CtrlsEnabled(1);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                datagridLevel1 = null;
            }
        }

        /// <summary>
        /// A single allowed value: a row whose stringColumn equals stringColumnValue unprotects the
        /// fields, and any other value protects them.
        /// </summary>
        public static void ProcessStatusControl(string stringColumn, string stringColumnValue)
        {
            DataGrid datagridLevel1;
            try
            {

                datagridLevel1 = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (datagridLevel1 != null && datagridLevel1.Items.Count > 0 && datagridLevel1.SelectedItem is DataRowView)
                {
                    // The comparison is ordinal and case-sensitive, so "open" and "OPEN" count as
                    // different values.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row[stringColumn].ToString() != stringColumnValue)
                    {
                        SetProductedField(true);
                        CtrlsEnabled(2);
                    }
                    else
                    {
                        SetProductedField(false);
                        CtrlsEnabled(1);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                datagridLevel1 = null;
            }
        }

        //Sets the field productivity
        public static void SetProductedField(bool boolProductedField)
        {
            GsTextBox objGsTextBox;
            GsDateTimePicker objGsDateTimePicker;
            object objTabControl;
            // The number of tab levels is fixed at 8, so TabControls named "tabLevel1" to
            // "tabLevel8" are visited; names that are absent return null and are skipped by the
            // type check.
            int intLevel = 8;
            try
            {
                // While the shared boolFind flag is true the whole scan is skipped, so no field
                // state changes.
                if (objPageCurrent != null && boolFind == false)
                {
                    for (int intCounter = 1; intCounter <= intLevel; intCounter++)
                    {
                        objTabControl = objPageCurrent.FindName("tabLevel" + intCounter.ToString());
                        if (objTabControl is TabControl)
                        {
                            foreach (TabItem objTabItemCurrent in (objTabControl as TabControl).Items)
                            {
                                if (objTabItemCurrent.Content is Grid)
                                {
                                    // Only the direct children of the tab's Grid are visited;
                                    // controls nested inside another panel within that Grid are
                                    // not reached.
                                    foreach (FrameworkElement objFrameworkElementList in (objTabItemCurrent.Content as Grid).Children)
                                    {
                                        // Validation of Text Box
                                        if (objFrameworkElementList is GsTextBox && !(objFrameworkElementList as GsTextBox).GsFieldTypeChange)
                                        {
                                            // Text boxes whose GsFieldTypeChange is set are left
                                            // alone here and keep their current protection.
                                            objGsTextBox = objFrameworkElementList as GsTextBox;
                                            objGsTextBox.GsProductedField = boolProductedField;
                                            // Tags ending in "REMARKS" or "INSTRUCTION" are always
                                            // left editable, so the flag is first applied and then
                                            // overridden; for example, a Tag of "DELIVERY_REMARKS"
                                            // matches. Tag.ToString() needs a non-null Tag on
                                            // every GsTextBox that reaches this line.
                                            if (objGsTextBox.Tag.ToString().EndsWith("REMARKS") == true || objGsTextBox.Tag.ToString().EndsWith("INSTRUCTION") == true)
                                            {
                                                objGsTextBox.GsProductedField = false;
                                            }
                                        }
                                        // Validation of DateTimePicker
                                        else if (objFrameworkElementList is GsDateTimePicker && !(objFrameworkElementList as GsDateTimePicker).GsFieldTypeChanged)
                                        {
                                            // Date pickers whose GsFieldTypeChanged is set are
                                            // skipped, just as flagged text boxes are above.
                                            objGsDateTimePicker = objFrameworkElementList as GsDateTimePicker;
                                            objGsDateTimePicker.GsProductedField = boolProductedField;
                                        }
                                        else if (objFrameworkElementList is GsCheckBox || objFrameworkElementList is GsRadioButton)
                                        {
                                            // Check boxes and radio buttons have no protected
                                            // state, so they are disabled when the flag is true
                                            // and enabled when it is false.
                                            objFrameworkElementList.IsEnabled = (boolProductedField) ? false : true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                objGsDateTimePicker = null;
                objTabControl = null;
            }
        }

        /// <summary>
        /// Scans "tabLevel1" up to "tabLevel{intLevel}", so an intLevel of 0 or less scans nothing.
        /// Unlike the single-argument overload, it ignores the field-type-change flags and exempts
        /// specific tags based on stringStatus.
        /// </summary>
        public static void SetProductedField(bool boolProductedField, int intLevel, string stringStatus)
        {
            GsTextBox objGsTextBox;
            GsDateTimePicker objGsDateTimePicker;
            object objTabControl;
            try
            {
                if (objPageCurrent != null && boolFind == false)
                {
                    for (int intCounter = 1; intCounter <= intLevel; intCounter++)
                    {
                        objTabControl = objPageCurrent.FindName("tabLevel" + intCounter.ToString());
                        if (objTabControl is TabControl)
                        {
                            foreach (TabItem objTabItemCurrent in (objTabControl as TabControl).Items)
                            {
                                if (objTabItemCurrent.Content is Grid)
                                {
                                    foreach (FrameworkElement objFrameworkElementList in (objTabItemCurrent.Content as Grid).Children)
                                    {
                                        // Validation of Text Box
                                        if (objFrameworkElementList is GsTextBox)
                                        {
                                            objGsTextBox = objFrameworkElementList as GsTextBox;
                                            objGsTextBox.GsProductedField = boolProductedField;
                                            // These exact tags stay editable unless stringStatus
                                            // equals stringTransConfig[4]; only under that status
                                            // do they follow boolProductedField like the other
                                            // fields.
                                            if (objGsTextBox.Tag.ToString() == "REMARKS" || objGsTextBox.Tag.ToString() == "TRUCK_NO"
                                                 || objGsTextBox.Tag.ToString() == "INSTRUCTION" || objGsTextBox.Tag.ToString() == "REFERENCE_4"
                                                 || objGsTextBox.Tag.ToString() == "REFERENCE_3" || objGsTextBox.Tag.ToString() == "REFERENCE_NO_1")
                                            {
                                                if (stringStatus != stringTransConfig[4])
                                                {
                                                    objGsTextBox.GsProductedField = false;
                                                }
                                            }
                                            // UNIT_PRICE is exempted only when the status differs
                                            // from stringTransConfig[4] and the shared application
                                            // name ends with "R1V5"; under other application names
                                            // it follows the flag.
                                            if (objGsTextBox.Tag.ToString() == "UNIT_PRICE" && stringStatus != stringTransConfig[4])
                                            {
                                                if (stringApplicationName.EndsWith("R1V5"))
                                                {
                                                    objGsTextBox.GsProductedField = false;
                                                }
                                            }
                                        }
                                        // Validation of DateTimePicker
                                        else if (objFrameworkElementList is GsDateTimePicker)
                                        {
                                            objGsDateTimePicker = objFrameworkElementList as GsDateTimePicker;
                                            objGsDateTimePicker.GsProductedField = boolProductedField;
                                            // CONFIRM_DATE uses the same status rule as the text
                                            // box exemptions above.
                                            if (objGsDateTimePicker.Tag.ToString() == "CONFIRM_DATE")
                                            {
                                                if (stringStatus != stringTransConfig[4])
                                                {
                                                    objGsDateTimePicker.GsProductedField = false;
                                                }
                                            }
                                        }
                                        else if (!(objFrameworkElementList is Label) && !(objFrameworkElementList is Grid) && !(objFrameworkElementList is DataGrid))
                                        {
                                            // Every other element except Label, Grid and DataGrid
                                            // is toggled through IsEnabled. This is wider than the
                                            // first overload's check box and radio button case:
                                            // buttons, combo boxes and any other control placed
                                            // directly in the tab Grid are covered as well.
                                            objFrameworkElementList.IsEnabled = (boolProductedField) ? false : true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                objGsDateTimePicker = null;
                objTabControl = null;
            }
        }


        //Sets the field productivity
        public static void SetProductedField(bool boolProductedField, object objTabControls)
        {
            // Works on a single TabControl passed in by the caller instead of looking up the
            // numbered tab levels.
            GsTextBox objGsTextBox;
            GsDateTimePicker objGsDateTimePicker;
            try
            {
                // Anything other than a TabControl, including null, leaves every field unchanged.
                if (objPageCurrent != null && boolFind == false && objTabControls is TabControl)
                {
                    foreach (TabItem objTabItemCurrent in (objTabControls as TabControl).Items)
                    {
                        if (objTabItemCurrent.Content is Grid)
                        {
                            foreach (FrameworkElement objFrameworkElementList in (objTabItemCurrent.Content as Grid).Children)
                            {
                                // Validation of Text Box
                                if (objFrameworkElementList is GsTextBox && !(objFrameworkElementList as GsTextBox).GsFieldTypeChange)
                                {
                                    objGsTextBox = objFrameworkElementList as GsTextBox;

                                    // QTY_CANCELLED follows the flag only when stringTransaction
                                    // is null or equals stringTransConfig[4]; under any other
                                    // transaction value it is forced editable. All other text
                                    // boxes simply take the flag.
                                    if (objGsTextBox.Tag.ToString() != "QTY_CANCELLED" || stringTransaction == null || stringTransaction == stringTransConfig[4])
                                        objGsTextBox.GsProductedField = boolProductedField;
                                    else if (objGsTextBox.Tag.ToString() == "QTY_CANCELLED" && stringTransaction != stringTransConfig[4])
                                        objGsTextBox.GsProductedField = false;
                                }
                                // Validation of DateTimePicker
                                else if (objFrameworkElementList is GsDateTimePicker && !(objFrameworkElementList as GsDateTimePicker).GsFieldTypeChanged)
                                {
                                    objGsDateTimePicker = objFrameworkElementList as GsDateTimePicker;
                                    objGsDateTimePicker.GsProductedField = boolProductedField;
                                }
                                else if (objFrameworkElementList is GsCheckBox || objFrameworkElementList is GsRadioButton)
                                {
                                    // As in the first overload, check boxes and radio buttons are
                                    // disabled when the flag is true.
                                    objFrameworkElementList.IsEnabled = (boolProductedField) ? false : true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                objGsDateTimePicker = null;
                // Clearing the parameter only drops this method's copy of the reference; the
                // caller's TabControl is unaffected.
                objTabControls = null;
            }
        }

        // PURPOSE: To get the description for the data as per the attributenames of the text boxes
        public static void GetDescription(params object[] objTextBoxCollection)
        {
            // Takes any number of GsTextBox objects. For each one, it looks up its text in the
            // local list-of-values table and writes the description into the selected row, falling
            // back to a server call when no local row matches.
            DataRow[] rowsTemp;
            GsTextBox objGsTextBox;
            GetDescription objGetDescription;
            try
            {
                foreach (object objObjectTemp in objTextBoxCollection)
                {

                    objGsTextBox = objObjectTemp as GsTextBox;

                    // The LOV table name is GsFieldSource with all spaces removed (for example
                    // "Customer Group" becomes "CustomerGroup"), and it must have an ID column; if
                    // any of these conditions fails, the text box is skipped, including the server
                    // fallback.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder
                            && objDatasetLOV != null && objDatasetLOV.Tables.Contains(objGsTextBox.GsFieldSource.Replace(" ", ""))
                             && objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Columns.Contains("ID"))
                    {

                        // Only the first matching row is used below, even if several rows share
                        // the ID.
                        rowsTemp = objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Select("ID = '" + objGsTextBox.Text.Trim() + "'");
                        if (rowsTemp != null && rowsTemp.Length > 0)
                        {

                            // DESCRIPTION is preferred and NAME is the fallback, the opposite
                            // order from LoadDescriptions. The target column, named by
                            // GsDescription, must already exist in the selected row's table or
                            // nothing is written.
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                            {
                                if (rowsTemp[0].Table.Columns.Contains("DESCRIPTION"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = rowsTemp[0]["DESCRIPTION"].ToString();
                                else
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = rowsTemp[0]["NAME"].ToString();
                            }
                        }
                        else if (objGsTextBox.GsDescription != null)
                        {

                            // With no local match, the description comes from a direct
                            // GetDescriptions call keyed by the text box Tag and trimmed text, and
                            // the returned value is written straight into the row.
                            objGetDescription = new GetDescription();
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] =
                                    objGetDescription.GetDescriptions(objGsTextBox.Tag.ToString(), objGsTextBox.Text.Trim());
                                objGetDescription = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                objGetDescription = null;
                rowsTemp = null;
            }
        }

        // Purpose: To get the description from the server and set it 
        private static void LoadDescriptions(GsTextBox objGsTextBox)
        {
            // For one text box, clears, resolves locally or requests from the server the
            // description shown in the selected row's GsDescription column. Local results are
            // written at once, while server results arrive later through SetDescriptions.
            GetDescription objGetDescription;
            NameValueCollection objNameValueCollection;
            bool boolIsDescription = false;
            DataRow[] arrayDataRow = null;
            try
            {
                // Empty or whitespace-only text clears the description column instead of looking
                // anything up.
                if (objGsTextBox != null && objGsTextBox.Text.Trim() == "")
                {
                    if (objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" && objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView
                        && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = "";
                }
                else if (objGsTextBox != null && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" &&
                objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                {

                    // The LOV table is found by GsFieldSource with its spaces removed, as in
                    // GetDescription.
                    if (objDatasetLOV != null && objDatasetLOV.Tables.Contains(objGsTextBox.GsFieldSource.Replace(" ", "")))
                    {

                        if (objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Columns.Contains("ID")
                            || objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Columns.Contains(objGsTextBox.Tag.ToString()))
                        {

                            // An ID column is preferred. Otherwise the column named by the text
                            // box Tag is used as the key, e.g. a Tag "BECUR_ID" with text "USD"
                            // gives the filter "BECUR_ID ='USD'".
                            if (objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Columns.Contains("ID"))
                            {
                                arrayDataRow = objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Select("ID ='" + objGsTextBox.Text.Trim() + "'");
                            }
                            else
                            {
                                arrayDataRow = objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Select(objGsTextBox.Tag.ToString() +
                                            " ='" + objGsTextBox.Text.Trim() + "'");
                            }
                            // Select returns an empty array rather than null when nothing matches,
                            // so the length check alone decides whether the server is asked.
                            if (arrayDataRow.Length > 0)
                            {
                                // NAME is preferred over DESCRIPTION here.
                                if (arrayDataRow[0].Table.Columns.Contains("NAME") || arrayDataRow[0].Table.Columns.Contains("DESCRIPTION"))
                                {
                                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = (arrayDataRow[0].Table.Columns.Contains("NAME")) ? arrayDataRow[0]["NAME"].ToString() : arrayDataRow[0]["DESCRIPTION"].ToString();
                                    }
                                    // The flag is set once a NAME or DESCRIPTION column exists,
                                    // even if the grid has no target column and nothing was
                                    // written, so the server is not asked in that case.
                                    boolIsDescription = true;
                                }
                            }

                        }
                    }

                    // The server is asked only when the local table is missing, has no usable key
                    // column, has no matching row, or lacks both NAME and DESCRIPTION.
                    if (boolIsDescription == false)
                    {

                        objGetDescription = new GetDescription();

                        // Name Value Collection for Validating the Data
                        objNameValueCollection = new NameValueCollection();
                        // The callback finds its target text box through this shared static field,
                        // not through its arguments, so a second lookup started before the first
                        // result returns replaces the target.
                        objGsTextBoxDescription = objGsTextBox;
                        objNameValueCollection.Add(objGsTextBox.Tag.ToString(), objGsTextBox.Text.Trim());
                        // The delegate is attached before the request is made so that
                        // SetDescriptions receives the result.
                        objGetDescription.delRetreiveDescriptions = new GetDescription.RetreiveDescrptions(SetDescriptions);
                        objGetDescription.RetreiveAllDescriptions(objNameValueCollection);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                arrayDataRow = null;
                objGetDescription = null;
                objNameValueCollection = null;
            }
        }

        // Purpose: To set the results got from the async call back
        private static void SetDescriptions(string[] objResults)
        {
            try
            {
                // Exactly one result is accepted; any other count leaves the row and the shared
                // text box field unchanged.
                if (objGsTextBoxDescription != null && objGsTextBoxDescription.GsDescription != null && objResults.Length == 1
                    && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                {
                    // The value goes into whichever row is selected when the result arrives, which
                    // may differ from the row selected when the request was made.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBoxDescription.GsDescription))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBoxDescription.GsDescription] = objResults[0];
                    }
                    // Clearing the field here means only one result is applied for each request.
                    objGsTextBoxDescription = null;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }


        // PURPOSE: To get the seq_type for lead material type
        public static void GetListReferenceDescription(object[] objTextBoxCollection)
        {

            // For each text box, fetches the full reference list for the key "{page Tag}.{text box
            // Tag}" (for example "FOP0101.MAT_TYPE") and copies the "ref1" value of the row whose
            // ID matches the text into SEQ_TYPE.
            DataRow[] rowsTemp;
            GsTextBox objGsTextBox;
            DataTable dtNew = null;
            clsListOfValues objGsCustomlov = null;
            try
            {
                int intTotalRecords;
                foreach (object objObjectTemp in objTextBoxCollection)
                {
                    objGsTextBox = objObjectTemp as GsTextBox;
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                    {
                        dtNew = new DataTable();
                        // A new service client and a separate service call are made for every text
                        // box in the collection.
                        objGsCustomlov = new clsListOfValues(ServiceSettings());
                        // Page 1 with int.MaxValue as the page size asks for every row in one
                        // call; status and result text are written to the shared stringStatus and
                        // stringResult fields.
                        dtNew = objGsCustomlov.ListReferenceSearchR1V1(objPageCurrent.Tag.ToString() + "." + objGsTextBox.Tag,
                            1, int.MaxValue, out intTotalRecords, out stringStatus, out stringResult);
                        if (dtNew != null && dtNew.Rows != null && dtNew.Rows.Count > 0)
                        {
                            rowsTemp = dtNew.Select("ID ='" + objGsTextBox.Text.Trim() + "'");
                            if (rowsTemp != null && rowsTemp.Length > 0)
                            {
                                // SEQ_TYPE is written only when both the grid row has that column
                                // and the returned table has a "ref1" column.
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SEQ_TYPE")
                                    && rowsTemp[0].Table.Columns.Contains("ref1"))
                                {
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["SEQ_TYPE"] = rowsTemp[0]["ref1"].ToString();
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                rowsTemp = null;
            }
        }

        // Purpose : To get the REQUEST ID and EST_ID related to the customer id
        public static void GetQuotationFromDefaultCustomer(object[] objTextBoxCollection)
        {

            // For each text box holding a customer ID, asks the server for that customer's request
            // ID and estimate ID and assigns them to the selected row through AssignExtraValues.
            GsTextBox objGsTextBox;
            string tempEstId = "";
            string tempRequestId = "";
            clsListOfValues objGsCustomlov = null;
            try
            {
                foreach (object objObjectTemp in objTextBoxCollection)
                {
                    objGsTextBox = objObjectTemp as GsTextBox;

                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                    {
                        objGsCustomlov = new clsListOfValues(ServiceSettings());

                        // The shared stringStatus is overwritten by each call, so the check below
                        // always reflects the latest text box.
                        objGsCustomlov.RetrieveCustomerQuotationsR1V1(objGsTextBox.Text.Trim(), out tempRequestId, out tempEstId, out stringStatus, out stringResult);

                        // Only the exact string "SUCCESS" applies the values; any other status
                        // leaves the row unchanged without a message.
                        if (stringStatus == "SUCCESS")
                        {
                            // Pages whose Tag starts with "FOP0101" or "FOP0126" also receive "N"
                            // in REFERENCE_6; the source and target arrays are paired by position.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                            {
                                string[] sourceTemp = new string[] { tempRequestId, tempEstId, "N" };
                                string[] bindingOnTemp = new string[] { "CONTRACT_ID", "STRG_CONTRACT_ID", "REFERENCE_6" };
                                AssignExtraValues(sourceTemp, bindingOnTemp);
                            }
                            else
                            {
                                string[] sourceTemp = new string[] { tempRequestId, tempEstId };
                                string[] bindingOnTemp = new string[] { "CONTRACT_ID", "STRG_CONTRACT_ID" };
                                AssignExtraValues(sourceTemp, bindingOnTemp);
                            }
                        }

                    }


                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }

            finally
            {
                objGsTextBox = null;
            }
        }


        // Purpose : To get the supplier related info to the supplier id
        public static void GetDefaultSupplierValues(object[] objTextBoxCollection)
        {

            // For each text box holding a supplier ID, loads the supplier's row and copies its ID,
            // name, currency, credit terms, payment term and addresses into matching columns of
            // the selected row.
            DataRow[] rowsTemp;
            GsTextBox objGsTextBox;
            DataTable dtTemp = null;
            DataSet dsNew = null;
            clsListOfValues objGsCustomlov = null;

            try
            {
                int intTotalRecords;
                foreach (object objObjectTemp in objTextBoxCollection)
                {

                    objGsTextBox = objObjectTemp as GsTextBox;

                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                    {
                        dtTemp = new DataTable();
                        dsNew = new DataSet();
                        objGsCustomlov = new clsListOfValues(ServiceSettings());

                        // Single quotes in the text are doubled before it is placed into the
                        // server filter, and both sides are upper-cased so the server match
                        // ignores case; at most the first 15 rows are returned.
                        dsNew = objGsCustomlov.LOVSearch("ID, NAME, CREDIT_TERMS, BECUR_ID, BEPYTT_ID, DELIVERY_ADDRESS, BILLING_ADDRESS", "suppliers", " AND (Upper(ID) = Upper('" + objGsTextBox.Text.Trim().Replace("'", "''") + "'))", 1, 15, out intTotalRecords, out stringStatus, out stringResult);
                        if (dsNew != null && dsNew.Tables != null && dsNew.Tables.Count > 0 && dsNew.Tables[0] != null && dsNew.Tables[0].Rows != null && dsNew.Tables[0].Rows.Count > 0)
                        {
                            // The returned rows are filtered again locally on the trimmed text.
                            rowsTemp = dsNew.Tables[0].Select("ID ='" + objGsTextBox.Text.Trim() + "'");
                            if (rowsTemp != null && rowsTemp.Length > 0)
                            {
                                // Each value is written only if the selected row's table has the
                                // target column, so pages can carry any subset of these columns.
                                // ID goes to BESUP_ID and NAME goes to SUPPLIER_NAME.
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESUP_ID"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["BESUP_ID"] = rowsTemp[0]["ID"].ToString();

                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SUPPLIER_NAME"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["SUPPLIER_NAME"] = rowsTemp[0]["NAME"].ToString();

                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECUR_ID"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"] = rowsTemp[0]["BECUR_ID"].ToString();

                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CREDIT_TERMS"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["CREDIT_TERMS"] = rowsTemp[0]["CREDIT_TERMS"].ToString();

                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEPYTT_ID"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["BEPYTT_ID"] = rowsTemp[0]["BEPYTT_ID"].ToString();

                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("DELIVERY_ADDRESS"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["DELIVERY_ADDRESS"] = rowsTemp[0]["DELIVERY_ADDRESS"].ToString();

                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BILLING_ADDRESS"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["BILLING_ADDRESS"] = rowsTemp[0]["BILLING_ADDRESS"].ToString();

                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                rowsTemp = null;
            }
        }


        // Assign values to customer related fields
        public static void GetDefaultCustomerValues(object[] objTextBoxCollection)
        {
            // For each text box holding a customer ID, loads the customer and copies ID and NAME
            // into BECUS_ID and CUST_NAME. It then copies every other returned column whose name
            // also exists, and is writable, in the selected row.
            DataRow[] rowsTemp;
            GsTextBox objGsTextBox;
            DataSet dsNew = null;
            clsListOfValues objGsCustomlov = null;

            try
            {
                int intTotalRecords;
                foreach (object objObjectTemp in objTextBoxCollection)
                {
                    objGsTextBox = objObjectTemp as GsTextBox;

                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                    {
                        dsNew = new DataSet();
                        objGsCustomlov = new clsListOfValues(ServiceSettings());

                        // The text is quote-escaped and upper-cased before being compared with the
                        // stored ID. The null argument and the page of 1 with size 15 are passed
                        // as given.
                        dsNew = objGsCustomlov.ApplicationCustomersR1V1(" AND (ID = Upper('" + objGsTextBox.Text.Trim().Replace("'", "''") + "'))", null, 1, 15, out intTotalRecords, out stringStatus, out stringResult);
                        if (dsNew != null && dsNew.Tables != null && dsNew.Tables.Count > 0 && dsNew.Tables[0] != null && dsNew.Tables[0].Rows != null && dsNew.Tables[0].Rows.Count > 0)
                        {
                            rowsTemp = dsNew.Tables[0].Select("ID ='" + objGsTextBox.Text.Trim() + "'");
                            if (rowsTemp != null && rowsTemp.Length > 0)
                            {
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECUS_ID"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUS_ID"] = rowsTemp[0]["ID"].ToString();

                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CUST_NAME"))
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["CUST_NAME"] = rowsTemp[0]["NAME"].ToString();

                                // Columns are matched by name, so a returned column such as ID
                                // also overwrites a writable ID column in the selected row.
                                foreach (DataColumn dataColumnCurrent in dsNew.Tables[0].Columns)
                                {
                                    // These three columns are never copied, so the row keeps its
                                    // own status and attachment values.
                                    if (dataColumnCurrent.ColumnName != "TRANS_STATUS" && dataColumnCurrent.ColumnName != "PROCESS_STATUS" && dataColumnCurrent.ColumnName != "DOCUMENT_ATTACHED")
                                    {
                                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(dataColumnCurrent.ColumnName) && !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[dataColumnCurrent.ColumnName].ReadOnly)
                                        {
                                            //BESAL_ID WONT BE UPDATED FOR QUOTATION PAGE
                                            if (!(objPageCurrent.Tag.ToString().StartsWith("FPS0101") && dataColumnCurrent.ColumnName == "BESAL_ID"))
                                            {
                                                // When several rows match, each one is written in
                                                // turn and the last one wins.
                                                foreach (DataRow objDataRowTemp in rowsTemp)
                                                {
                                                    // Only string columns take the customer's value.
                                                    // Decimal columns are set to 0 and columns of any
                                                    // other type to DBNull, instead of being copied.
                                                    if (dataColumnCurrent.DataType.ToString() == "System.String")
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[dataColumnCurrent.ColumnName] = objDataRowTemp[dataColumnCurrent].ToString();
                                                    }
                                                    else if (dataColumnCurrent.DataType.ToString() == "System.Decimal")
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[dataColumnCurrent.ColumnName] = 0;
                                                    }
                                                    else
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[dataColumnCurrent.ColumnName] = DBNull.Value;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure partway through leaves the columns already written in place, since
                // no rollback is done.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                rowsTemp = null;
            }
        }
    }
}
