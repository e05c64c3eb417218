/*
 * Runs the screen-specific save, insert and Excel import steps of CommonWindow, choosing each by
 * the prefix of a Tag string. Saving works on a copy of the shared
 * CommonFunctions.objDatasetTosave and adds audit information to it. It sends the result to the
 * collaboration, admin or billing service, then passes the returned status and result to
 * CommonFunctions.SaveProcess and usually reloads the page. Inserting prepares column defaults and
 * an ID for FAD5002 rows, and importing uploads a chosen workbook and replaces the shared dataset
 * with the server's answer. Callers learn the outcome through boolSaveDataVersion,
 * boolInsertNewVersion and boolImportExcelVersion; the remaining version hooks have empty bodies.
 */
using System;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8Proxy.FileTransfer;
namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for CommonWindow.xaml
    /// </summary>
    public partial class CommonWindow : Window
    {
        #region Save
        /// <summary>
        /// Sends the pending edits to the service that matches the screen and, on success, hands
        /// the outcome to SaveProcess with that screen's key column. boolSaveDataVersion is set
        /// whenever the sequence ends without an exception, so a save the service rejected still
        /// sets it.
        /// </summary>
        private void SaveDataVersion() 
        {
            Boolean boolShowMsg = false;
            try
            {
                CommonFunctions.AssignColumnWarehouse();
                // DataSet.Copy gives a separate dataset, so the audit step receives a copy of the
                // grid's data rather than the grid's dataset itself.
                objDataSetSendToSave = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());
                // The FCL test reads this window's Tag, but the FAD test reads the Tag of
                // CommonFunctions.objPageCurrent; every other tag goes to the billing service.
                if (this.Tag.ToString().StartsWith("FCL"))
                {
                    // For FCL0121 with rows in t1, each row ticked with SELECT='Y' is unblocked by
                    // setting BLOCKED_FLAG to N; if t1 is missing or empty, the else branch sends
                    // the dataset unchanged.
                    if (this.Tag.ToString().StartsWith("FCL0121") && objDataSetSendToSave != null && objDataSetSendToSave.Tables["t1"] != null && objDataSetSendToSave.Tables["t1"].Rows.Count > 0)
                    {
                        DataRow[] drRow = objDataSetSendToSave.Tables["t1"].Select("SELECT='Y'");
                        if (drRow != null && drRow.Length > 0)
                        {
                            foreach (DataRow drCol in drRow)
                            {
                                drCol["BLOCKED_FLAG"] = "N";
                            }
                        }
                        // The service is called only when at least one row has DML_INDICATOR='U';
                        // ticked rows without that marker are not sent, and the save ends with no
                        // message because stringResult is null.
                        DataRow[] drRowU = objDataSetSendToSave.Tables["t1"].Select("DML_INDICATOR='U'");
                        if (drRowU != null && drRowU.Length > 0)
                        {
                            objCollaborationDataModification.DataManipulate(objDataSetSendToSave, out stringStatus, out stringResult);
                        }
                        else
                        {
                            boolShowMsg = true;
                            stringStatus = null;
                            stringResult = null;
                        }
                    }
                    else
                    {
                        objCollaborationDataModification.DataManipulate(objDataSetSendToSave, out stringStatus, out stringResult);
                    }
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD"))
                {
                    objAdminDataModification.DataManipulate(objDataSetSendToSave, out stringStatus, out stringResult);
                }
                else
                {
                    objBillingDataModification.DataManipulate(objDataSetSendToSave, out stringStatus, out stringResult);
                }
                              
                // When nothing was sent, stringStatus and stringResult are cleared, so no earlier
                // service result is processed again.
                if (stringStatus == "SUCCESS")
                {
                    // FCL5003 and FBL0302 pass their own key columns, DEP_ID and SERGLMAP_ID, to
                    // SaveProcess and do not reload; the other screens use ID and reload.
                    if (this.Tag.ToString().StartsWith("FCL5003"))
                    {
                        CommonFunctions.SaveProcess(stringStatus, stringResult, "DEP_ID"); 
                    }
                    else if (this.Tag.ToString().StartsWith("FBL0302"))
                    {
                        CommonFunctions.SaveProcess(stringStatus, stringResult, "SERGLMAP_ID");
                    }
                    else if (this.Tag.ToString().StartsWith("FCL0121") && !boolShowMsg)
                    {
                        CommonFunctions.SaveProcess(stringStatus, stringResult, "ID"); 
                        intTotalRecord = intTotal;
                        // FCL0121 passes Int32.MaxValue as the second LoadData argument where
                        // other screens pass intRecordTo, then confirms the unblock with a system
                        // message.
                        LoadData(intRecordFrom, Int32.MaxValue);
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00463", "Customer Unblocked Successfully..");
                    }
                    else
                    {
                        CommonFunctions.SaveProcess(stringStatus, stringResult, "ID"); 
                        intTotalRecord = intTotal;
                        LoadData(intRecordFrom, intRecordTo);

                    }
                }
                else
                {
                    // A null result, as in the FCL0121 case where nothing was sent, shows no
                    // error.
                    if (stringResult != null)
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                boolSaveDataVersion = true;
            }
            catch (Exception exn)
            {
                CommonFunctions.ShowException(exn);
            }
        }
        #endregion
        #region Delete
        private void DeleteRecordVersion() 
        {
        }
        #endregion
        #region InsertRow
        /// <summary>
        /// For FAD5002, when not called from a load, fetches the server's current month start, end
        /// and start date and uses them as defaults before the shared InsertNewRow.
        /// boolInsertNewVersion is true for FAD5002, equals boolFromLoadData for FCL0525, and is
        /// left unchanged for any other tag.
        /// </summary>
        private void InsertNewRowVersion() 
        {
            try
            {
                if (this.Tag.ToString().StartsWith("FAD5002"))
                {
                    if (!boolFromLoadData)
                    {
                        GSValidationManager.clsValidationManager.boolInsert = true;
                        string stringThisMthStartDate, stringThisMthEndtDate, stringStartDate;
                        clsListOfValues objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                        objListOfValues.ReteriveServerThisMthStartEndDateR1V1(out stringThisMthStartDate, out stringThisMthEndtDate, out stringStartDate, out stringStatus, out stringResult);
                        if (CommonFunctions.objDatasetTosave != null)
                        {
                            // Defaults must be set before InsertNewRow, because
                            // DataColumn.DefaultValue fills only rows created after it is set.
                            // Convert.ToDateTime throws on a string it cannot parse; the catch
                            // shows the exception and no row is inserted.
                            CommonFunctions.objDatasetTosave.Tables["t1"].Columns["FISCAL_YEAR"].DefaultValue = stringStartDate;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Columns["START_DATE"].DefaultValue = Convert.ToDateTime(stringThisMthStartDate);
                            CommonFunctions.objDatasetTosave.Tables["t1"].Columns["END_DATE"].DefaultValue = Convert.ToDateTime(stringThisMthEndtDate);
                            CommonFunctions.InsertNewRow(tabLevel1);
                            // SelectedIndex is used directly as a row index into t1, so the ID
                            // lands on the row at the grid's position, or on the first row when
                            // nothing is selected. Example: a month abbreviation "Mar" from
                            // DateTime.Now in the current culture becomes "MAR", and with
                            // stringStartDate S the ID is "MAR/S".
                            if (CommonFunctions.objDataGridCurrent.SelectedIndex != -1)
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[CommonFunctions.objDataGridCurrent.SelectedIndex]["ID"] = DateTime.Now.ToString("MMM").ToUpper() + "/" + stringStartDate;
                            }
                            else
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ID"] = DateTime.Now.ToString("MMM").ToUpper() + "/" + stringStartDate;
                            }
                        }
                    }
                    boolInsertNewVersion = true;
                }
                else if (this.Tag.ToString().StartsWith("FCL0525"))
                {
                    if (!boolFromLoadData)
                    {
                        boolInsertNewVersion = false;
                    }
                    else
                    {
                        boolInsertNewVersion = true;
                    }
                }
            }
            catch (Exception exn)
            {
                CommonFunctions.ShowException(exn);
            }
            finally
            {
                // boolFromLoadData is cleared after every call, even after an exception, so it
                // affects only this one insert unless it is set again.
                boolFromLoadData = false;
            }
        }
        #endregion
        #region Save
        private void SaveVersion() 
        {
        }
        #endregion
        #region Close
        private void JobCloseFunctionversion()  
        {
        }
        #endregion
        #region ExportExcell
        private void ExportExcellVersion() 
        {
        }
        #endregion
        #region Import
        /// <summary>
        /// Only FCL0525 supports Excel import, and boolImportExcelVersion tells the caller whether
        /// this screen handled it. The wait cursor is cleared on every exit path.
        /// </summary>
        private void ImportExcelllVersion() 
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (this.Tag.ToString().StartsWith("FCL0525"))
                {
                    Import();
                    boolImportExcelVersion = true;
                }
                else
                {
                    boolImportExcelVersion = false;
                }
                Mouse.OverrideCursor = null;
            }
            catch (Exception exn)
            {
                CommonFunctions.ShowException(exn);
                exn = null;
                Mouse.OverrideCursor = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
        /// <summary>
        /// Lets the user pick one workbook, uploads it to a server folder built from the tag and
        /// service settings, asks the collaboration service to merge it into the current dataset
        /// using stringExpresionShort, and shows the merged data.
        /// </summary>
        void Import()
        {
            DataSet stringData = new DataSet();
            FileInfo info;
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            clsFileTransfer objFile = new clsFileTransfer();
            string[] stringSettings = new string[8];
            DataSet dsResult = null;

            try
            {
                openFileDialog1.Filter = "(*.xls;*.xlsx)|*.xls;*.xlsx";
                openFileDialog1.Multiselect = false;
                openFileDialog1.ShowDialog();
                // ShowDialog's result is not read; a cancelled dialog leaves FileName empty, which
                // skips the import but still restores focus below.
                if (openFileDialog1.FileName != "")
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    String fileName = openFileDialog1.SafeFileName;
                    String directory = openFileDialog1.FileName;
                    info = new FileInfo(directory);

                    stringSettings = CommonFunctions.ServiceSettings(this.Tag.ToString());
                    // The check is a substring test, so ".xlsx" passes as well as ".xls"; any
                    // other extension gets SYS_MSG_00145.
                    if (info.Extension.Contains(".xls"))
                    {
                        // With tag T, settings entry 2 = A and entry 3 = B, the file goes to T\A\B
                        // and the import call below reads T\A\B\name, so both paths must be built
                        // the same way. The connection settings here come from ServiceSettings()
                        // without the tag.
                        objFile.ExportintoServer(CommonFunctions.ServiceSettings(), directory, Tag.ToString() + "\\" + stringSettings[2] + "\\" + stringSettings[3], out stringStatus, out stringResult);

                        if (stringStatus == "SUCCESS")
                        {

                            fileName = openFileDialog1.SafeFileName;
                            dsResult = objCollaborationDataModification.UpdateImportDataR1V1(Tag.ToString() + "\\" + stringSettings[2] + "\\" + stringSettings[3] + "\\" + fileName, CommonFunctions.objDatasetTosave, stringExpresionShort, out stringStatus, out stringResult);
                            if (stringStatus != "SUCCESS")
                            {
                                Mouse.OverrideCursor = null;
                                // The cursor is cleared before any dialog. A result whose first
                                // entry is "Error" shows its second entry in a message box; any
                                // other failure goes to ShowErrorMessage.
                                if (stringResult[0] != null && stringResult[1] != null && stringResult[0].ToString() == "Error")
                                {
                                    MessageBox.Show(stringResult[1].ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                                }
                                else
                                {
                                    CommonFunctions.ShowErrorMessage(stringResult);
                                }
                            }
                            else
                            {
                                // The server's dataset replaces the shared one only when it
                                // contains t1. LoadProcess then refreshes the display, and the
                                // last grid row is selected and scrolled into view.
                                if (dsResult != null && dsResult.Tables.Count != 0 && dsResult.Tables["t1"] != null)
                                {
                                    CommonFunctions.objDatasetTosave = dsResult;
                                    CommonFunctions.LoadProcess(stringStatus, stringResult);
                                    datagridLevel1.SelectedIndex = datagridLevel1.Items.Count - 1;
                                    datagridLevel1.ScrollIntoView(datagridLevel1.SelectedItem);
                                }
                            }
                        }
                        else
                        {
                            // A failed upload shows the second entry of stringResult directly and
                            // skips the import call.
                            MessageBox.Show(stringResult[1].ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00145", "Attached file type is prohibited.");
                    }
                }
                // Focus returns to the element recorded in objFrameworkElementFocus, whether or
                // not a file was imported.
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception exn)
            {
                CommonFunctions.ShowException(exn);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
        #endregion
        #region btnUpload
        private void BtnUploadVersion()  
        {
        }
        #endregion
        #region GRN
        private void DownLoadGRNDetailsVersion() 
        {
        }
        #endregion
        #region Copy
        public static void CopytoDeviceVersion()
        {
        }
        #endregion
        #region DeskCopy
        public void CopytoDesktopAppsVersion()
        {
        }
        #endregion
        #region UploadDetails
        private void UploadDetailsVersion() 
        {
        }
        #endregion
        #region DownLoadDetails
        private void DownLoadDetailsVersion() 
        {
        }
        #endregion
        #region CancelLot
        private void JobCancelLotsFunctionversion() 
        {
        }
        #endregion
        #region GetAirwayBill
        private void GetAirwayBillDetails(string stringAirwaybillno) 
        {
        }
        #endregion
    }
}
