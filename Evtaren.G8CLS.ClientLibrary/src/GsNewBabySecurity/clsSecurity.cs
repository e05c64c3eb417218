/*
 * Works out from the rows of a "SystemAccess" table which components and actions the current user
 * may reach, and applies the result to the current page. Each method picks the rows whose
 * componentId starts with a given ID and reads only the first of them. A column counts as granted
 * only when its text, upper-cased, equals "ENABLED". Results go both to the static right flags on
 * CommonFunctions (boolInsert, boolEdit, boolDelete and the rest) and to named buttons, found
 * either in a ContentControl's template or on CommonFunctions.objPageCurrent. DisableComponent
 * relies on the boolean SystemAccessPolicy overload to switch component buttons, and every method
 * hands its own exceptions to CommonFunctions.ShowException instead of rethrowing them.
 */
using System;
using System.Data;
using System.Windows;
using Evtaren.G8CLS.ClientLibrary;
using System.Windows.Controls;

namespace GsNewBabySecurity
{
    /// <summary>
    /// Holds only static helpers; all state they read or change lives on CommonFunctions and on the
    /// WPF elements passed in or found by name.
    /// </summary>
    public class clsSecurity
    {
        /// <summary>
        /// Returns true for any input; neither argument is read.
        /// </summary>
        public static bool Application_Startup(string stringComputerName, string stringDomainName)
        {
            return (true);
        }
        #region Methods

        /// <summary>
        /// To check whether the component is enabled in System Security.
        /// </summary>
        /// <param name="objDataset">To hold the dataset of System Access.</param>
        /// <param name="stringComponentID">To hold the ID for the Components.</param>
        /// <returns>True or False.</returns>
        internal static bool SystemAccessPolicy(DataSet objDataset, string stringComponentID)
        {
            DataRow[] objDataRow;

            // Any exception inside the lookup is shown through CommonFunctions.ShowException and
            // converted into a false result, so callers never receive an exception from this
            // method.
            try
            {
                // A null dataset, or a dataset without a "SystemAccess" table, falls through to
                // return false, so a missing table denies every component.
                if (objDataset != null && objDataset.Tables["SystemAccess"] != null)
                {
                    // The LIKE pattern with a trailing % matches every componentId that begins
                    // with stringComponentID. An ID of "AB" would therefore also match "AB12" and
                    // "ABX", and only the first returned row is consulted below.
                    objDataRow = objDataset.Tables["SystemAccess"].Select("componentId Like '" + stringComponentID + "%'");
                    // The second search runs only when the first found nothing, so a match on the
                    // plain ID always wins over the suffixed form.
                    if (objDataRow != null && objDataRow.Length == 0)
                    {
                        // The suffix is the application name with every "G8CLS" removed. An ID
                        // that already ends with that suffix is not extended, so the suffix is
                        // never appended twice.
                        if (!stringComponentID.EndsWith(CommonFunctions.stringApplicationName.Replace("G8CLS", "")))
                        {
                            // For example, with an application name of "G8CLSXyz" the suffix is
                            // "Xyz", and an ID of "C10" becomes "C10Xyz" before the second search,
                            // which then matches any componentId starting with "C10Xyz".
                            stringComponentID = stringComponentID + CommonFunctions.stringApplicationName.Replace("G8CLS", "");
                            objDataRow = objDataset.Tables["SystemAccess"].Select("componentId Like '" + stringComponentID + "%'");
                        }
                    }

                    // The cell text is upper-cased before the comparison, so "enabled" and
                    // "Enabled" grant access as well. Any other text, or no rows after both
                    // searches, leads to false.
                    if (objDataRow != null && objDataRow.Length > 0 && objDataRow[0]["access"].ToString().ToUpper() == "ENABLED")
                    {
                        // Access is granted on the first row alone, even when the prefix matched
                        // several rows.
                        return (true);
                    }
                }
                // Reached when the table is missing, when neither search matched, or when the
                // first row's access value is not "ENABLED".
                return (false);
            }
            catch (Exception exceptionError)
            {
                // Errors such as a missing "access" column, or a filter that DataTable.Select
                // rejects, are shown to the user here. The method then reports a denial.
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
                return (false);
            }
            finally
            {
                objDataRow = null;
            }
        }
         
        /// <summary>
        /// To enable or disable the controls for System Security.
        /// </summary>
        /// <param name="objDataset">To hold the dataset of System Access.</param>
        /// <param name="objContentControl">To hold the ContentControl.</param>
        /// <param name="stringComponentID">To hold the ID for the Components.</param>
        internal static void SystemAccessPolicy(DataSet objDataset, ContentControl objContentControl, string stringComponentID)
        {
            DataRow[] objDataRow;

            try
            {
                // Pages whose Tag text starts with "FST0102" skip the row lookup entirely and take
                // the outer else branch, as do a null dataset and a dataset without the table.
                if (objDataset != null && objDataset.Tables["SystemAccess"] != null && !(CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FST0102")))
                {
                    // Unlike the boolean overload, this lookup uses only the given ID and never
                    // retries with the application-name suffix.
                    objDataRow = objDataset.Tables["SystemAccess"].Select("componentId Like '" + stringComponentID + "%'");
                    // When no row matches or access is not enabled, every recorded right is
                    // switched off, but the button states stay as they were. The outer else
                    // branch resets flags when the table is missing or the page is excluded.
                    if (objDataRow != null && objDataRow.Length > 0 && objDataRow[0]["access"].ToString().ToUpper() == "ENABLED")
                    {
                        // The "new" column sets boolInsert and collapses or shows btnAdd, which is
                        // looked up in the template of objContentControl. If the template holds no
                        // element of that name, only the flag changes.
                        if (objDataRow[0]["new"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolInsert = false;
                            if (CommonFunctions.objPageCurrent != null && objContentControl != null && objContentControl.Template.FindName("btnAdd", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnAdd", objContentControl) as Button).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            // Granting insert makes btnAdd visible again, so a button collapsed by
                            // an earlier call for another component comes back.
                            CommonFunctions.boolInsert = true;
                            if (CommonFunctions.objPageCurrent != null && objContentControl != null && objContentControl.Template.FindName("btnAdd", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnAdd", objContentControl) as Button).Visibility = Visibility.Visible;
                            }
                        }

                        // boolDelete follows the "delete" column alone, but btnDelete is collapsed
                        // only when "new" is also not enabled. For example, new = ENABLED and
                        // delete = DISABLED leaves boolDelete false while btnDelete stays visible;
                        // when both are disabled, the button is collapsed.
                        if (objDataRow[0]["delete"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolDelete = false;
                            if (objDataRow[0]["new"].ToString().ToUpper() != "ENABLED")
                            {
                                if (CommonFunctions.objPageCurrent != null && objContentControl != null && objContentControl.Template.FindName("btnDelete", objContentControl) != null)
                                {
                                    (objContentControl.Template.FindName("btnDelete", objContentControl) as Button).Visibility = Visibility.Collapsed;
                                }
                            }
                            else
                            {
                                if (CommonFunctions.objPageCurrent != null && objContentControl != null && objContentControl.Template.FindName("btnDelete", objContentControl) != null)
                                {
                                    (objContentControl.Template.FindName("btnDelete", objContentControl) as Button).Visibility = Visibility.Visible;
                                }
                            }
                        }
                        else
                        {
                            // With delete granted, btnDelete is shown whatever "new" says.
                            CommonFunctions.boolDelete = true;
                            if (CommonFunctions.objPageCurrent != null && objContentControl != null && objContentControl.Template.FindName("btnDelete", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnDelete", objContentControl) as Button).Visibility = Visibility.Visible;
                            }
                        }

                        // Edit has no button of its own here. It only sets boolEdit and takes part
                        // in the btnSave rule below.
                        if (objDataRow[0]["Edit"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolEdit = false;
                        }
                        else
                        {
                            CommonFunctions.boolEdit = true;
                        }

                        // btnSave is collapsed only when Edit, new and delete are all not enabled.
                        // Any one of them enabled, for instance Edit alone, keeps it visible.
                        if (objDataRow[0]["Edit"].ToString().ToUpper() != "ENABLED" && objDataRow[0]["new"].ToString().ToUpper() != "ENABLED" && objDataRow[0]["delete"].ToString().ToUpper() != "ENABLED")
                        {
                            if (CommonFunctions.objPageCurrent != null && objContentControl != null && objContentControl.Template.FindName("btnSave", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnSave", objContentControl) as Button).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            if (CommonFunctions.objPageCurrent != null && objContentControl != null && objContentControl.Template.FindName("btnSave", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnSave", objContentControl) as Button).Visibility = Visibility.Visible;
                            }
                        }     
                        // The confirm, send, mail, report and ref1 buttons are looked up on the
                        // current page rather than in the template. They are disabled through
                        // IsEnabled instead of being collapsed, so they stay on screen.
                        if (objDataRow[0]["confirm"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolConfirm = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnConfirm") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnConfirm") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            // Granting confirm re-enables btnConfirm, undoing a disable left by an
                            // earlier call.
                            CommonFunctions.boolConfirm = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnConfirm") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnConfirm") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        // The "send" column drives boolSend and the page's btnSend in the same
                        // way.
                        if (objDataRow[0]["send"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolSend = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnSend") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnSend") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolSend = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnSend") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnSend") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        // The "mail" column, not a column named for e-mail, drives boolEMail and
                        // btnEMail.
                        if (objDataRow[0]["mail"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolEMail = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnEMail") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnEMail") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolEMail = true;
                            if (CommonFunctions.objPageCurrent != null &&  CommonFunctions.objPageCurrent.FindName("btnEMail") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnEMail") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        // The "report" column is read three times, once each for btnReport,
                        // btnReport1 and btnReport2. All three readings set boolReport to the same
                        // value, so the repeats serve only the extra buttons.
                        if (objDataRow[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        // This is the second of the three report checks. It sets boolReport to the
                        // value it already holds and changes only btnReport1.
                        if (objDataRow[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport1") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport1") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport1") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport1") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        // This is the third report check, for btnReport2. A page may carry any
                        // subset of the three report buttons, and absent ones are skipped.
                        if (objDataRow[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport2") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport2") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport2") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport2") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        // Import and export go back to the template of objContentControl and are
                        // hidden through Visibility. Unlike add, delete and save, these lookups do
                        // not test objPageCurrent first.
                        if (objDataRow[0]["import"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolImport = false;
                            if (objContentControl != null && objContentControl.Template.FindName("btnImport", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnImport", objContentControl) as Button).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolImport = true;
                            if (objContentControl != null && objContentControl.Template.FindName("btnImport", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnImport", objContentControl) as Button).Visibility = Visibility.Visible;
                            }
                        }
                        // The "export" column drives boolExport and the templated btnExport.
                        if (objDataRow[0]["export"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolExport = false;
                            if (objContentControl != null && objContentControl.Template.FindName("btnExport", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnExport", objContentControl) as Button).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolExport = true;
                            if (objContentControl != null && objContentControl.Template.FindName("btnExport", objContentControl) != null)
                            {
                                (objContentControl.Template.FindName("btnExport", objContentControl) as Button).Visibility = Visibility.Visible;
                            }
                        }
                        // The "ref1" column is what grants boolUnConfirm and enables btnUnconfirm.
                        if (objDataRow[0]["ref1"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolUnConfirm = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnUnconfirm") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnUnconfirm") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolUnConfirm = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnUnconfirm") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnUnconfirm") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                    }
                    else
                    {
                        // This inner reset covers all ten rights, including boolEMail and
                        // boolUnConfirm.
                        CommonFunctions.boolInsert = false;
                        CommonFunctions.boolEdit = false;
                        CommonFunctions.boolDelete = false;
                        CommonFunctions.boolSend = false;
                        CommonFunctions.boolConfirm = false;
                        CommonFunctions.boolEMail = false;
                        CommonFunctions.boolReport = false;
                        CommonFunctions.boolImport = false;
                        CommonFunctions.boolExport = false;
                        CommonFunctions.boolUnConfirm = false;
                    }
                }
                else
                {
                    // This reset clears eight flags and leaves boolEMail and boolUnConfirm
                    // untouched, so those two keep whatever values an earlier call gave them.
                    CommonFunctions.boolInsert = false;
                    CommonFunctions.boolEdit = false;
                    CommonFunctions.boolDelete = false;
                    CommonFunctions.boolSend = false;
                    CommonFunctions.boolConfirm = false;
                    CommonFunctions.boolReport = false;
                    CommonFunctions.boolImport = false;
                    CommonFunctions.boolExport = false;
                }
            }
            catch (Exception exceptionError)
            {
                // When an exception is raised partway through, such as for a missing column or a
                // named element that is not a Button or GsButton, the flags and buttons handled
                // before it stay as already set and the rest stay unchanged.
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
            finally
            {
                objDataRow = null;
            }
        }
         
       
        /// <summary>
        /// To enable or disable the controls for System Security For Tools.
        /// </summary>
        /// <param name="objDataset">To hold the dataset of System Access.</param>
        /// <param name="stringComponentID">To hold the ID for the Components.</param>
        internal static void SystemAccessPolicyForTools(DataSet objDataset, string stringComponentID)
        {
            DataRow[] objDataRow;

            try
            {
                // The entry test matches the ContentControl overload: pages tagged with the
                // "FST0102" prefix, a null dataset or a missing table go to the reset in the outer
                // else.
                if (objDataset != null && objDataset.Tables["SystemAccess"] != null && !(CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FST0102")))
                {
                    // As in the other void overload, only the given ID is searched and no
                    // application-name suffix is tried.
                    objDataRow = objDataset.Tables["SystemAccess"].Select("componentId Like '" + stringComponentID + "%'");
                    // This test has no else branch. When no row matches or access is not enabled,
                    // no flag or button changes, so the values from an earlier call remain. The
                    // ContentControl overload clears every flag in that case.
                    if (objDataRow != null && objDataRow.Length > 0 && objDataRow[0]["access"].ToString().ToUpper() == "ENABLED")
                    {
                        // Every button in this method is found with objPageCurrent.FindName; there
                        // is no template lookup, so the page itself must carry elements with these
                        // names for anything beyond the flags to change.
                        if (objDataRow[0]["new"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolInsert = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnAdd") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnAdd") as Button).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolInsert = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnAdd") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnAdd") as Button).Visibility = Visibility.Visible;
                            }
                        }

                        // The rule is the same as in the other overload: boolDelete follows
                        // "delete", while btnDelete collapses only when "new" is also not enabled.
                        if (objDataRow[0]["delete"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolDelete = false;
                            if (objDataRow[0]["new"].ToString().ToUpper() != "ENABLED")
                            {
                                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (CommonFunctions.objPageCurrent.FindName("btnDelete") as Button).Visibility = Visibility.Collapsed;
                                }
                            }
                            else
                            {
                                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (CommonFunctions.objPageCurrent.FindName("btnDelete") as Button).Visibility = Visibility.Visible;
                                }
                            }
                        }
                        else
                        {
                            CommonFunctions.boolDelete = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnDelete") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnDelete") as Button).Visibility = Visibility.Visible;
                            }
                        }

                        // boolEdit is set from the "Edit" column only; no edit button is touched.
                        if (objDataRow[0]["Edit"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolEdit = false;
                        }
                        else
                        {
                            CommonFunctions.boolEdit = true;
                        }

                        // btnSave collapses only when Edit, new and delete are all not enabled.
                        // The "is Button" test leaves alone an element of another type under that
                        // name, where the other buttons rely on a null check only.
                        if (objDataRow[0]["Edit"].ToString().ToUpper() != "ENABLED" && objDataRow[0]["new"].ToString().ToUpper() != "ENABLED" && objDataRow[0]["delete"].ToString().ToUpper() != "ENABLED")
                        {
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnSave") is Button)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnSave") as Button).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnSave") is Button)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnSave") as Button).Visibility = Visibility.Visible;
                            }
                        }

                        // Confirm, send, mail and the three report buttons behave as in the
                        // ContentControl overload, toggling IsEnabled on GsButton elements found
                        // on the page.
                        if (objDataRow[0]["confirm"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolConfirm = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnConfirm") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnConfirm") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolConfirm = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnConfirm") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnConfirm") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        if (objDataRow[0]["send"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolSend = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnSend") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnSend") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolSend = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnSend") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnSend") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        if (objDataRow[0]["mail"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolEMail = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnEMail") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnEMail") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolEMail = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnEMail") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnEMail") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        // As before, "report" is read once for each of btnReport, btnReport1 and
                        // btnReport2, and all three readings set boolReport to the same value.
                        if (objDataRow[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        if (objDataRow[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport1") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport1") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport1") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport1") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        if (objDataRow[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport2") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport2") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport2") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnReport2") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                        // btnImport is handled as a Button and hidden through Visibility.
                        if (objDataRow[0]["import"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolImport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnImport") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnImport") as Button).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolImport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnImport") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnImport") as Button).Visibility = Visibility.Visible;
                            }
                        }
                        // btnExport is handled as a GsButton here, but is still hidden through
                        // Visibility rather than disabled.
                        if (objDataRow[0]["export"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolExport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnExport") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnExport") as Evtaren.UserControls.GsButton).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolExport = true;
                            if (CommonFunctions.objPageCurrent != null &&  CommonFunctions.objPageCurrent.FindName("btnExport") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnExport") as Evtaren.UserControls.GsButton).Visibility = Visibility.Visible;
                            }
                        }
                        // The "ref1" column grants boolUnConfirm and enables or disables
                        // btnUnconfirm on the page.
                        if (objDataRow[0]["ref1"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolUnConfirm = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnUnconfirm") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnUnconfirm") as Evtaren.UserControls.GsButton).IsEnabled = false;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolUnConfirm = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnUnconfirm") != null)
                            {
                                (CommonFunctions.objPageCurrent.FindName("btnUnconfirm") as Evtaren.UserControls.GsButton).IsEnabled = true;
                            }
                        }
                    }
                }
                else
                {
                    // This is the same eight-flag reset as in the other overload; boolEMail and
                    // boolUnConfirm are not touched.
                    CommonFunctions.boolInsert = false;
                    CommonFunctions.boolEdit = false;
                    CommonFunctions.boolDelete = false;
                    CommonFunctions.boolSend = false;
                    CommonFunctions.boolConfirm = false;
                    CommonFunctions.boolReport = false;
                    CommonFunctions.boolImport = false;
                    CommonFunctions.boolExport = false;
                }
            }
            catch (Exception exceptionError)
            {
                // Errors end processing at the failing step; flags and buttons already set by this
                // call keep their new values.
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
            finally
            {
                objDataRow = null;
            }
        }

        /// <summary>
        /// To enable or disable the component buttons by System Security.
        /// </summary>
        internal static void DisableComponent(DataSet objDataset)
        {
            // Control is reused for two unrelated lookups: first the component panel, then the
            // service button.
            object Control;
            try
            {
                // With no current page, nothing is changed.
                if (CommonFunctions.objPageCurrent != null)
                {
                    Control = CommonFunctions.objPageCurrent.FindName("stackpanelComponent");
                    // If no StackPanel has that name, the loop is skipped, but
                    // btnServiceVisibility is still handled below.
                    if (Control is StackPanel)
                    {
                        foreach (UIElement element in (Control as StackPanel).Children)
                        {
                            // Only GsButton children are touched; other children of the panel keep
                            // their state.
                            if (element is Evtaren.UserControls.GsButton)
                            {
                                // Each button's Tag is taken as its component ID and checked with
                                // the boolean SystemAccessPolicy, including its retry with the
                                // application-name suffix. A null Tag, a denial, or an error
                                // inside that check (which it reports and turns into false)
                                // disables the button, and the loop goes on with the next child.
                                // For example, a button tagged "C10" is enabled only if the first
                                // row matching "C10%", or "C10" plus the suffix, has access
                                // ENABLED.
                                if ((element as Evtaren.UserControls.GsButton).Tag != null && SystemAccessPolicy(objDataset, (element as Evtaren.UserControls.GsButton).Tag.ToString()))
                                {
                                    (element as Evtaren.UserControls.GsButton).IsEnabled = true;
                                }
                                else
                                {
                                    (element as Evtaren.UserControls.GsButton).IsEnabled = false;
                                }
                            }
                        }
                    }
                    // btnServiceVisibility is disabled whenever it exists as a GsButton,
                    // regardless of the dataset's contents.
                    Control = CommonFunctions.objPageCurrent.FindName("btnServiceVisibility");
                    if (Control is Evtaren.UserControls.GsButton)
                    {
                        (Control as Evtaren.UserControls.GsButton).IsEnabled = false;
                    }
                }
            }
            catch (Exception exception)
            {
                // Because the boolean overload handles its own errors, this catch is reached only
                // by failures in the panel or button handling here.
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                Control = null;
            }
        }

        #endregion
    }
}
