/*
 * Looks up reference data for data-entry screens through service proxies, and sets which command
 * buttons are enabled from the state of the selected grid rows. The methods share static state on
 * the class: rule rows such as objDataRowRules, objDatasetAllRules and stringSalesNoofDays, the
 * dataset being edited (objDatasetTosave), the current page and grid, and the permission flags
 * boolConfirm and boolSend. The rule loaders (WarrantRules, SalseRules, RetrieveRules) fill fields
 * that later calls read. CheckDateValue and CheckDateValueDelete use the rules from RetrieveRules
 * and skip their period check while objDatasetAllRules is null. Each method catches its own
 * exceptions and passes them to ShowException instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evtaren.G8CLS.ClientLibrary;
using System.Data;
using Evtaren.UserControls;
using System.Configuration;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Sales;
using System.Windows.Controls;
using Evtaren.G8CLS.Proxy.WMS;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Purpose : To handle common validations.
    /// </summary>
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Returns the merged last warehouse receipt or issuance record for stringType and
        /// stringID, but only when the WhseReceiptLoadDataNavigation app setting exists and equals
        /// "Y". If the setting is absent or has any other value, no service call is made and null
        /// is returned. An exception also returns null after it has been shown.
        /// </summary>
        public static DataSet WhseReceiptLoadData(string stringFormID, string stringID, string stringType)
        {
            string stringStatus = null;
            string stringResult = null;
            string[] arrayServerDateTime = null;
            DataSet objDataSet = null;

            try
            {
                // Contains is checked first so that a missing key takes the else branch instead of
                // reading an absent entry; the comparison is case-sensitive, so "y" counts as off.
                if (ConfigurationManager.AppSettings.AllKeys.Contains("WhseReceiptLoadDataNavigation") && ConfigurationManager.AppSettings["WhseReceiptLoadDataNavigation"].ToString() == "Y")
                {
                    // The proxy is built with the settings for the calling form ID, so the request
                    // goes to that form's service configuration.
                    clsStockConversion objWhouseReceiptIssue = new Proxy.WMS.clsStockConversion(ServiceSettings(stringFormID));
                    objDataSet = objWhouseReceiptIssue.RetrieveWhseRecptIssuanceLastRecordMergedR1V1(stringType, stringID, out stringStatus, out stringResult, out arrayServerDateTime);
                    // Both outcomes return the dataset the service produced. stringStatus and the
                    // server date-time array are not used here, so callers must inspect the
                    // returned data themselves.
                    if (stringResult == "SUCCESS")
                    {
                        return objDataSet;
                    }
                    else
                    {
                        return objDataSet;
                    }
                }
                else
                {
                    // objDataSet is still null here because it was initialised to null and never
                    // assigned on this path.
                    return objDataSet;
                }
            }
            catch (Exception ExceptionHandling)
            {
                // The exception is reported to the user and null is returned, which matches the
                // switched-off case.
                ShowException(ExceptionHandling);
                ExceptionHandling = null;
                return null;
            }
        }

        /// <summary>
        /// Validates a code typed into objGsTextBox by looking up one matching record. Which lookup
        /// runs depends on the text box Tag, the name of objDataTableToFind and the current page.
        /// Results go to the class-level objDataSetTemp and stringResult, and boolReteriveData is
        /// set to true whenever a lookup branch is taken. Start index 0 and end index 1 limit each
        /// query to a single record.
        /// </summary>
        public static void RetriveDataVer(GsTextBox objGsTextBox,
            string stringCustomerID,
            string stringSearchCondition,
            string stringColumnNames,
            DataTable objDataTableToFind)
        {
            string stringRetrievalSearchWF = null;
            string stringBranchID = null;
            string stringSectionDocID = null;
            clsListOfValues objListOfValues;
            int intStartRecordIndex = 0;
            int intEndRecordIndex = 1;
            int intTotalRecordCount;
            string stringServerInfo;


            try
            {
                // Both proxies use the default ServiceSettings(), not a form-specific one.
                objListOfValues = new clsListOfValues(ServiceSettings());
                Evtaren.G8CLS.Proxy.Sales.clsGRN objPurchase = new Proxy.Sales.clsGRN(ServiceSettings());

                // The three GL-related tags share one path. Any other tag goes to the product
                // lookups below.
                if (objGsTextBox.Tag.ToString() == "CREDIT_GL_CODE" || objGsTextBox.Tag.ToString() == "DEBIT_GL_CODE" || objGsTextBox.Tag.ToString() == "BEGL_ID")
                {
                    // ToUpper makes this match case-insensitive, so "ListReference" qualifies. The
                    // "ActGLIDs" check below is case-sensitive.
                    if (objDataTableToFind.TableName.ToUpper() == "LISTREFERENCE")
                    {

                        // BillingConfiguration is called before objDataRowRules is read. When
                        // objDataRowRules is null afterwards, no lookup is made, but
                        // boolReteriveData is still set.
                        BillingConfiguration();
                        if (objDataRowRules != null)
                        {
                            // The lookup happens only when the rules row has a GL_ID_FLAG column
                            // holding exactly "Y". Checking the column first keeps a missing
                            // column from throwing.
                            if ((objDataRowRules.Table.Columns.Contains("GL_ID_FLAG") && objDataRowRules["GL_ID_FLAG"].ToString() == "Y"))
                            {
                                // The text is trimmed and its single quotes are doubled so that it
                                // stays inside the SQL string literal. For example, A'B becomes "
                                // AND (GL_ID = Upper('A''B'))".
                                objDataSetTemp = objListOfValues.ReteriveActGeneralLedgersListsR1V1(" AND (GL_ID = Upper('" + objGsTextBox.Text.Trim().Replace("'", "''") + "'))", intStartRecordIndex, intEndRecordIndex, out intTotalRecordCount, out stringServerInfo, out stringResult);
                            }
                        }

                        // The flag is set even when the GL_ID_FLAG rule skipped the lookup, so
                        // objDataSetTemp may still hold data from an earlier call.
                        boolReteriveData = true;
                    }
                    else if (objDataTableToFind.TableName == "ActGLIDs")
                    {
                        objDataSetTemp = objListOfValues.ReteriveActGeneralLedgersListsR1V1(" AND (GL_ID = Upper('" + objGsTextBox.Text.Trim().Replace("'", "''") + "'))", intStartRecordIndex, intEndRecordIndex, out intTotalRecordCount, out stringServerInfo, out stringResult);

                        boolReteriveData = true;
                    }
                }
                else
                {
                    // This check and the "Products" check below are separate if statements. The
                    // table name can match only one of them.
                    if (objDataTableToFind.TableName == "SupplierProducts")
                    {
                        // The supplier-product lookup applies only to pages whose Tag begins with
                        // one of these three form codes. Other pages leave objDataSetTemp and
                        // boolReteriveData unchanged.
                        if (objPageCurrent.Tag.ToString().StartsWith("FPU0105") || objPageCurrent.Tag.ToString().StartsWith("FPU0114") || objPageCurrent.Tag.ToString().StartsWith("FPU0115"))
                        {
                            // Branch and section IDs come from the row selected in datagridLevel1
                            // (columns BESUP_ID and BEDC_ID). With no row selected, both stay null
                            // and are passed to the service as null.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringBranchID = (objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView ? ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString() : null;
                                string stringBranchRef1 = (objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView ? ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_4"].ToString() : null;
                                stringSectionDocID = (objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView ? ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString() : null;
                            }

                            // Unlike the GL path, the text is not trimmed here; only its quotes
                            // are doubled before it goes into the BEI_ID filter.
                            objDataSetTemp = objListOfValues.ReteriveSupplierProductsR1V21(

                                stringBranchID,
                                stringSectionDocID,
                                "AND (BEI_ID = Upper('" + objGsTextBox.Text.Replace("'", "''") + "'))", "",
                                intStartRecordIndex, intEndRecordIndex, out intTotalRecordCount, out stringServerInfo, out stringResult);
                            boolReteriveData = true;
                        }
                    }
                    // For page FCL1301, the grid being edited decides the BOM filter:
                    // datagridLevel1 asks for BOM items, datagridLevel2 for non-BOM items, and any
                    // other grid adds no filter.
                    if (objDataTableToFind.TableName == "Products")
                    {
                        if (objPageCurrent.Tag.ToString().StartsWith("FCL1301"))
                        {
                            // stringRetrievalSearchWF starts as null. String concatenation treats
                            // null as empty, so after += it holds just the appended clause.
                            if (objDataGridCurrent.Name.ToString() == "datagridLevel1")
                                stringRetrievalSearchWF += "AND (BOM_FLAG='Y')";
                            else if (objDataGridCurrent.Name.ToString() == "datagridLevel2")
                                stringRetrievalSearchWF += "AND (BOM_FLAG='N')";
                            // For text ABC on datagridLevel1, the condition is "AND (ID =
                            // Upper('ABC') AND (BOM_FLAG='Y') )". stringColumnNames chooses the
                            // columns returned from "items".
                            objDataSetTemp = objListOfValues.LOVSearch(stringColumnNames, "items",
                                "AND (ID = Upper('" + objGsTextBox.Text.Replace("'", "''") + "') " +
                                stringRetrievalSearchWF + " )",
                                intStartRecordIndex, intEndRecordIndex, out intTotalRecordCount,
                                out stringServerInfo, out stringResult);
                            boolReteriveData = true;

                        }
                    }
                }
            }
            catch (Exception ExceptionHandling)
            {
                // Any failure, such as a null Tag or a grid that FindName cannot find, is shown.
                // boolReteriveData keeps whatever value it had.
                ShowException(ExceptionHandling);
                ExceptionHandling = null;
            }


        }

        /// <summary>
        /// Function to retrieve the Warranty Rules
        /// </summary>
        public static void WarrantRules()
        {
            // These locals hide any class-level members of the same names, so the dataset fetched
            // here is not kept after the call.
            DataSet objDataSetTemp;
            AdminDataModification objAdminData;

            try
            {
                //get the warranty Rules
                objAdminData = new AdminDataModification(ServiceSettings("FAD4003R1V1"));

                // stringStatus and stringResult are class-level fields, so this call overwrites
                // the values any earlier service call left in them.
                objDataSetTemp = objAdminData.LastRecord("", 
                    "NORMAL", out stringStatus, out stringResult);

                // Status is checked before Tables[0] is read. On failure, or when no row comes
                // back, objDataRowRules keeps its previous value.
                if (stringStatus == "SUCCESS" && objDataSetTemp.Tables[0].Rows.Count > 0)
                {

                    // Only the first row is kept. RetriveDataVer and other callers read rule
                    // columns from it.
                    objDataRowRules = objDataSetTemp.Tables[0].Rows[0];
                }
            }
            catch (Exception ErrorMessage)
            {
                ShowException(ErrorMessage);
            }
            finally
            {
                objDataSetTemp = null;
                objAdminData = null;
            }
        }



        /// <summary>
        /// Function to retrieve the Sales Rules
        /// </summary>
        public static void SalseRules()
        {
            DataSet objDataSetTemp;
            AdminDataModification objAdminData;

            try
            {
                // The number of days is fetched only while stringSalesNoofDays is null. After a
                // successful load, later calls make no service request. A failed load leaves it
                // null, so the next call tries again.
                if (stringSalesNoofDays == null)
                {
                    //get the sales Rules
                    objAdminData = new AdminDataModification(ServiceSettings("FAD4004R1V1"));

                    // The service settings for form FAD4004R1V1 select the sales-rules source. Its
                    // last record holds the default.
                    objDataSetTemp = objAdminData.LastRecord("", "NORMAL", out stringStatus, out stringResult);

                    if (stringStatus == "SUCCESS" && objDataSetTemp.Tables[0].Rows.Count > 0)
                    {
                        // The value is stored as text. A DBNull in the column becomes an empty
                        // string, not null, so even that result stops further reloads.
                        stringSalesNoofDays = objDataSetTemp.Tables[0].Rows[0]["DEFAULT_NO_OF_DAYS"].ToString();
                    }
                }
            }
            catch (Exception ErrorMessage)
            {
                ShowException(ErrorMessage);
            }
            finally
            {
                objDataSetTemp = null;
                objAdminData = null;
            }
        }


        /// <summary>
        /// Enables or disables Confirm, Cancel, Process and Send for a three-level sales request
        /// screen, using the selected rows and the pending rows in objDatasetTosave tables "t2" and
        /// "t3". The Report button is not changed. TransactionStatusControl runs at the end
        /// whichever grid raised the event.
        /// </summary>
        public static void VerifySalesRequestTransaction
            (object objSender,
            DataGrid objListviewLevel1,
            DataGrid objListviewLevel2,
            DataGrid objListviewLevel3,
            GsButton objButtonReport,
            GsButton objButtonSend,
            GsButton objButtonConfirm,
            GsButton objButtonCancel,
            GsButton objButtonProcess)
        {
            try
            {
                // A null sender, which is a direct call, is treated like a selection change in the
                // header grid. A sender that is not a DataGrid throws on the cast and goes to the
                // catch block.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    //disable the CONFIRM & CANCEL & PROCESS & SEND buttons if the selected transaction is confirmed or newly added.
                    if (objListviewLevel1.SelectedItem is DataRowView
                        && ((((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4]
                        || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)))
                    {
                        // A header row with the status held in stringTransConfig[4], or one not
                        // yet saved, allows none of these four actions.
                        objButtonConfirm.IsEnabled = false;
                        objButtonCancel.IsEnabled = false;
                        objButtonProcess.IsEnabled = false;
                        objButtonSend.IsEnabled = false;
                    }
                    else if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Confirm Button Disable Logic

                        if (boolConfirm)
                        {
                            // When boolConfirm is false, Confirm, Cancel and Process keep their
                            // current state and only Send is re-evaluated.
                            objButtonCancel.IsEnabled = true;

                            // The grouping is (saved line selected AND no pending 'I' rows in t2)
                            // OR t2 has any rows. A non-empty t2 therefore enables Process by
                            // itself.
                            if (((objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != DataRowState.Added) &&
                                objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0) ||
                                objDatasetTosave.Tables["t2"].Rows.Count > 0)
                            {
                                objButtonProcess.IsEnabled = true;
                            }
                            else
                            {
                                objButtonProcess.IsEnabled = false;
                            }

                            // Because && binds tighter than ||, this reads (saved level-3 row
                            // selected AND no pending 'I' rows in t3) OR t3 has any rows.
                            if ((objListviewLevel3.SelectedItem is DataRowView && ((DataRowView)objListviewLevel3.SelectedItem).Row.RowState != DataRowState.Added)
                               && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR='I'").Length == 0 || objDatasetTosave.Tables["t3"].Rows.Count > 0)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                        }

                        //Send Button Disable Logic

                        if (boolSend && objListviewLevel2.SelectedItem is DataRowView
                            && (DataRowView)objListviewLevel2.SelectedItem != null &&
                            ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != DataRowState.Added
                        && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0
                        && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_REQUIRED > '0'").Length > 0
                        && objDatasetTosave.Tables["t3"].Rows.Count <= 0)
                        {
                            // Send needs every one of these: the permission, a saved level-2 row,
                            // no pending inserts in t2, at least one row in that table with
                            // QTY_REQUIRED above zero, and an empty t3.
                            objButtonSend.IsEnabled = true;
                        }
                        else
                        {
                            objButtonSend.IsEnabled = false;
                        }
                    }

                }
                // This runs for any sender that reached this point, including level-2 and level-3
                // grids whose buttons were not changed above.
                TransactionStatusControl();
            }
            catch (Exception ErrorMessage)
            {
                ShowException(ErrorMessage);
                ErrorMessage = null;
            }
        }


        /// <summary>
        /// Sets Confirm, Cancel and Send for a stock-take header after ProcessStatusControl has
        /// run. Later blocks override earlier ones, so their order decides the final state. Confirm
        /// and Cancel are null-checked in some places but Send is not, so a Send button must always
        /// be passed.
        /// </summary>
        public static void VerifyConfirmStockTake(
            object objSender, 
                DataGrid objListviewLevel1,
                GsButton objButtonConfirm,
                GsButton objButtonCancel,
                GsButton objButtonSend)
        {
            try
            {

                // As in the other Verify methods, null means a direct call. Any other sender must
                // be a DataGrid or the cast throws.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {


                    // Without a dataset being edited, no button is touched.
                    if (objDatasetTosave != null)
                    {

                        // ProcessStatusControl runs before the per-row rules, so the checks below
                        // can override what it set.
                        ProcessStatusControl("PROCESS_STATUS", "OPEN", "CONFIRMED");




                        // A newly added header row cannot be confirmed, cancelled or sent until it
                        // is saved.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            if (null != objButtonConfirm) objButtonConfirm.IsEnabled = false;
                            if (null != objButtonCancel) objButtonCancel.IsEnabled = false;

                            objButtonSend.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                        {
                            // Confirm needs boolConfirm. Cancel stays off for a CLOSED process
                            // status even with the permission.
                            if (boolConfirm)
                            {
                                objButtonConfirm.IsEnabled = true;
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CLOSED")
                                {
                                    objButtonCancel.IsEnabled = false;
                                }
                                else
                                {
                                    objButtonCancel.IsEnabled = true;
                                }

                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }
                            objButtonSend.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[3])
                        {
                            // This branch is reached only when TRANS_STATUS equals
                            // stringTransConfig[4]. Send is enabled only with boolSend and when
                            // REFERENCE_5 is not "GENERATED", compared case-insensitively.
                            if (boolSend && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString().ToUpper() != "GENERATED") objButtonSend.IsEnabled = true;
                            else objButtonSend.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;

                        }

                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // This override runs after the cases above. With SCT_ID "ST001", the
                            // filter is "SCT_ID ='ST001'". If no detail row belongs to the header,
                            // or any detail row is a pending insert or DEFAULT, Confirm is turned
                            // off and Cancel is reset by the CLOSED rule.
                            if (objDatasetTosave.Tables["t2"].Select("SCT_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["SCT_ID"].ToString() + "'").Length == 0 || objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='DEFAULT'").Length > 0)
                            {
                                if (null != objButtonConfirm) objButtonConfirm.IsEnabled = false;
                                if (null != objButtonCancel)
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CLOSED")
                                    {
                                        objButtonCancel.IsEnabled = false;
                                    }
                                    else
                                    {
                                        objButtonCancel.IsEnabled = true;
                                    }
                            }
                        }

                        // This is the last word on Send: a header whose REFERENCE_5 is "GENERATED"
                        // can never be sent, whatever the earlier blocks decided.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString().ToUpper() == "GENERATED") objButtonSend.IsEnabled = false;
                    }
                }
            }
            catch (InvalidCastException InvalidCastExceptionHandle)
            {
                // All specific catch blocks behave like the general one: they show the exception
                // and leave the buttons in whatever state they had reached.
                ShowException(InvalidCastExceptionHandle);
                InvalidCastExceptionHandle = null;
            }
            catch (IndexOutOfRangeException IndexOutOfRangeExceptionHandle)
            {
                ShowException(IndexOutOfRangeExceptionHandle);
                IndexOutOfRangeExceptionHandle = null;
            }
            catch (NullReferenceException NullReferenceExceptionHandle)
            {
                ShowException(NullReferenceExceptionHandle);
                NullReferenceExceptionHandle = null;
            }
            catch (ArgumentNullException ArgumentNullExceptionHandle)
            {
                ShowException(ArgumentNullExceptionHandle);
                ArgumentNullExceptionHandle = null;
            }
            catch (OverflowException OverflowExceptionHandle)
            {
                ShowException(OverflowExceptionHandle);
                OverflowExceptionHandle = null;
            }
            catch (Exception ErrorMessage)
            {
                ShowException(ErrorMessage);
                ErrorMessage = null;
            }
        }

        /// <summary>
        /// Sets Confirm, Cancel and UnConfirm for a contract header from its PROCESS_STATUS and row
        /// state. A saved CONFIRM or EXPIRED contract gets only UnConfirm, and OPEN contracts or an
        /// empty selection follow boolConfirm. The Report and Mail buttons are not changed.
        /// </summary>
        public static void VerifyConfirmContract_V3
              (object objSender,
              DataGrid objListviewLevel1,
              GsButton objButtonConfirm,
              GsButton objButtonCancel,
              GsButton objButtonReport,
              GsButton objButtonMail,
              GsButton objButtonUnConfirm)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {


                    if (objDatasetTosave != null)
                    {

                        // ProcessStatusControl is given only the "OPEN" status here, unlike the
                        // stock-take version, which also passes "CONFIRMED".
                        ProcessStatusControl("PROCESS_STATUS", "OPEN");


                        // This branch covers a selected row that is either not OPEN or not yet
                        // saved. With no selection, or an OPEN saved row, the else branch decides.
                        if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "OPEN" ||
                           ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added))
                        {

                            // The last Added test casts without an is check. That is possible only
                            // because the outer condition already required a DataRowView
                            // selection.
                            if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRM" ||
                                ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "EXPIRED") ||
                                ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;

                                // Everything was disabled first, then UnConfirm is turned back on
                                // for saved rows. An unsaved row ends with all three off, and a
                                // saved CONFIRM or EXPIRED row with only UnConfirm on.
                                if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added)
                                {
                                    objButtonUnConfirm.IsEnabled = true;
                                }

                            }
                            else
                            {
                                // For a saved row whose status is neither OPEN, CONFIRM nor
                                // EXPIRED, UnConfirm is turned off.
                                objButtonUnConfirm.IsEnabled = false;

                                if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN")
                                {
                                    objButtonConfirm.IsEnabled = true;
                                    objButtonCancel.IsEnabled = true;
                                }
                            }

                        }
                        else
                        {


                            // Without boolConfirm, Confirm and Cancel are turned off and UnConfirm
                            // keeps its current state.
                            if (boolConfirm)
                            {

                                objButtonUnConfirm.IsEnabled = false;
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;

                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }

                        }
                    }
                }

            }
            catch (Exception ErrorMessage)
            {
                ShowException(ErrorMessage);
                ErrorMessage = null;
            }
        }


        /// <summary>
        /// Function to retrieve the Rule List and Store it in Dataset
        /// </summary>
        public static void RetrieveRules()
        {

            try
            {
                //get the order control Rules

                clsListOfValues objRetailRules = new clsListOfValues(ServiceSettings());
                // The full rule set is kept in objDatasetAllRules. CheckDateValue and
                // CheckDateValueDelete read its "t2" table later.
                objDatasetAllRules = objRetailRules.RetrieveRetailRulesEmptyLOVR1V1(out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS")
                {
                    // Only the first "t2" row is used. An empty "t2" throws here and the exception
                    // is shown, leaving the four order-control fields unchanged.
                    objDataRowOrdCtrlVar = objDatasetAllRules.Tables["t2"].Rows[0];
                    stringOrderControlCustomer = objDataRowOrdCtrlVar["PRODUCT_FILTER_BY"].ToString();
                    stringOrderControlRetailPrice = objDataRowOrdCtrlVar["RET_PRICE_BOOK_ID"].ToString();
                    stringOrderControlDistriPrice = objDataRowOrdCtrlVar["DIS_PRICE_BOOK_ID"].ToString();
                    stringHQWarehouse = objDataRowOrdCtrlVar["HQ_BEDC_ID"].ToString();
                }
                else
                {
                    // On failure, the service result text is shown as the error, and
                    // objDatasetAllRules already holds whatever the service returned.
                    ShowErrorMessage(stringResult);

                }
            }
            catch (Exception ErrorMessage)
            {
                ShowException(ErrorMessage);
            }
        }


        /// <summary>
        /// Returns false when ValidateAccountsPeriod returns true for the header's TRANS_DATE, and
        /// true otherwise. ValidateAccountsPeriod receives boolMessage and the "Trans Date" label.
        /// </summary>
        public static bool CheckDateValue(bool boolMessage)
        {

            // The two arrays are matched by position, so each date column gets the label at the
            // same index.
            string[] arrayDateColumnNames = new string[] { "TRANS_DATE" }, arrayMessages = new string[] { "Trans Date" };

            try
            {
                bool boolAccountDate = true;
                int intArrayIndex = 0;
                foreach (string stringDateColumn in arrayDateColumnNames)
                {
                    // Any one of these skips the period check and counts as a pass: no rules
                    // loaded, REFERENCE_7 equal to "N", no header row, a missing column, or an
                    // empty value (DBNull also gives ""). Only the first row of table 0 is
                    // examined.
                    if (objDatasetAllRules == null || (objDatasetAllRules != null && objDatasetAllRules.Tables != null && objDatasetAllRules.Tables["t2"].Rows[0]["REFERENCE_7"].ToString() == "N") || (objDatasetTosave == null || objDatasetTosave.Tables == null || objDatasetTosave.Tables[0].Rows.Count == 0) || !objDatasetTosave.Tables[0].Columns.Contains(stringDateColumn) ||

                        (objDatasetTosave.Tables[0].Columns.Contains(stringDateColumn) &&
                        (objDatasetTosave.Tables[0].Rows[0][stringDateColumn].ToString() == null || objDatasetTosave.Tables[0].Rows[0][stringDateColumn].ToString() == "")) ||

                        (objDatasetTosave.Tables[0].Columns.Contains(stringDateColumn) && objDatasetTosave.Tables[0].Rows[0][stringDateColumn].ToString() != null &&
                        objDatasetTosave.Tables[0].Rows[0][stringDateColumn].ToString() != "" &&
                        !ValidateAccountsPeriod(Convert.ToDateTime(objDatasetTosave.Tables[0].Rows[0][stringDateColumn]), boolMessage, arrayMessages[intArrayIndex])))
                    {
                        // For example, with REFERENCE_7 "Y" and a TRANS_DATE for which
                        // ValidateAccountsPeriod returns false, the result stays true.
                        boolAccountDate = true;
                    }
                    else
                    {
                        // Returning false stops the loop, so no later column is checked.
                        boolAccountDate = false;
                        break;
                    }
                    intArrayIndex++;
                }
                // With every column passing, the result stays true.
                return boolAccountDate;
            }
            catch (Exception ErrorMessage)
            {
                // Errors such as a TRANS_DATE that Convert.ToDateTime cannot parse, or a missing
                // "t2" table, are shown and return false.
                ShowException(ErrorMessage);
                ErrorMessage = null;
                return false;
            }
        }

        /// <summary>
        /// Same check as CheckDateValue, over both TRANS_DATE and CONFIRM_DATE, for a header about
        /// to be deleted. A header whose DML_INDICATOR is "I" or "DEFAULT" skips the check and
        /// returns true.
        /// </summary>
        public static bool CheckDateValueDelete(bool boolMessage)
        {
            // CONFIRM_DATE is checked only after TRANS_DATE has passed, and its label "Confirm
            // Date" is passed to ValidateAccountsPeriod.
            string[] arrayDateColumnNames = new string[] { "TRANS_DATE", "CONFIRM_DATE" }, arrayMessages = new string[] { "Trans Date", "Confirm Date" };
            try
            {
                bool boolAccountDate = true;
                int intArrayIndex = 0;
                foreach (string stringDateColumn in arrayDateColumnNames)
                {
                    // The DML_INDICATOR column is read directly. A header table without that
                    // column throws, which the catch block turns into false.
                    if (objDatasetAllRules == null || (objDatasetAllRules != null && objDatasetAllRules.Tables != null && objDatasetAllRules.Tables["t2"].Rows[0]["REFERENCE_7"].ToString() == "N") || (objDatasetTosave == null || objDatasetTosave.Tables == null || objDatasetTosave.Tables[0].Rows.Count == 0 || objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"].ToString() == "I" || objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT") ||
                        !objDatasetTosave.Tables[0].Columns.Contains(stringDateColumn) ||

                        (objDatasetTosave.Tables[0].Columns.Contains(stringDateColumn) &&
                        (objDatasetTosave.Tables[0].Rows[0][stringDateColumn].ToString() == null || objDatasetTosave.Tables[0].Rows[0][stringDateColumn].ToString() == "")) ||

                        (objDatasetTosave.Tables[0].Columns.Contains(stringDateColumn) && objDatasetTosave.Tables[0].Rows[0][stringDateColumn].ToString() != null &&
                        objDatasetTosave.Tables[0].Rows[0][stringDateColumn].ToString() != "" &&
                        !ValidateAccountsPeriod(Convert.ToDateTime(objDatasetTosave.Tables[0].Rows[0][stringDateColumn]), boolMessage, arrayMessages[intArrayIndex])))
                    {

                        boolAccountDate = true;

                    }
                    else
                    {
                        // For example, if TRANS_DATE passes and ValidateAccountsPeriod returns
                        // true for CONFIRM_DATE, the method returns false from the second pass
                        // through the loop.
                        boolAccountDate = false;
                        break;
                    }

                    intArrayIndex++;
                }
                return boolAccountDate;

            }
            catch (Exception ErrorMessage)
            {
                // Any failure while checking counts as not allowed, so false is returned after the
                // exception is shown.
                ShowException(ErrorMessage);
                ErrorMessage = null;
                return false;
            }
        }


    }

}
