/*
 * Keeps a DML_INDICATOR column on DataTable rows in step with user edits and, before a save,
 * stamps audit columns on the rows that indicator marks. The two indicator methods react to a
 * changed row. They mark added rows and their added parent rows 'I', and mark modified rows 'U'
 * when editing is allowed. Otherwise they put the focused control's previous value back and show
 * SYS_MSG_00008. They read shared static state set elsewhere: boolFind, boolInsert, boolEdit,
 * boolInsetChild, GsControlUpdated.boolUpdate, the focused element, stringPreviousValue and
 * objTextBoxCurrent. The audit methods run later: they select the rows marked 'I' or 'U', fill
 * CREATED_* on inserts and MODIFIED_* on both, and merge objDatasetTodelete in when it is present.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Threading;
using System.ServiceModel;
using Microsoft.Win32;
using System.Globalization;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Media.Effects;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;

using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using System.Windows.Media.Animation;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Event Function
        /// <summary>
        /// Handles a row change for a data-bound page. Work is done only when no find is in
        /// progress, the row is still attached to a table, the table has a DML_INDICATOR column and
        /// the current page has a Tag. Each indicator is one of "DEFAULT", "I", "U" or "D", and
        /// existing "U", "I" and "D" marks are never overwritten by the modify branch.
        /// </summary>
        static void SetDMLIndicator(DataRowChangeEventArgs e)
        {
            // Records whether DataTable_RowChanged was removed, so the catch block re-attaches it
            // only if the removal really took place.
            bool boolHandlerDetached = false;
            // The guard below reads objPageCurrent.Tag because the FSL branch later calls ToString
            // on it; a page with no Tag skips the whole method.
            try
            {
                //Set DML_INDICATOR If update
                if (boolFind == false && e.Row.RowState != DataRowState.Detached && e.Row.Table.Columns.Contains("DML_INDICATOR")&& objPageCurrent.Tag!=null)
                {
                    //Non repeating process
                    e.Row.Table.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                    // The handler was taken off the row's table just above, because each write to
                    // e.Row in this method would raise RowChanged again and re-enter this logic.
                    // Removing a newly built delegate works because delegates compare equal by
                    // target method. It is put back as the last step of the try block.
                    boolHandlerDetached = true;
                    //If New is Pressed And Updating row set the DML_INDCATOR Insert
                    if (boolInsert && GsControlUpdated.boolUpdate && e.Row["DML_INDICATOR"].ToString() == "DEFAULT" && e.Row.RowState == DataRowState.Added)
                    {
                        // Tells the insert branch further down that this row was just turned from
                        // "DEFAULT" to "I", so that branch still runs for it even though its
                        // indicator now reads "I".
                        boolInsetChild = true;
                        e.Row["DML_INDICATOR"] = "I";
                    }
                    // Independent of GsControlUpdated.boolUpdate: during an insert, a newly added
                    // parent reached through relation Child0 that is still "DEFAULT" is promoted
                    // to "I". This lets a child edit carry its parent into the save.
                    if (boolInsert && e.Row.GetParentRow("Child0") != null && e.Row.GetParentRow("Child0").RowState == DataRowState.Added && e.Row.GetParentRow("Child0")["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                            // SetField writes into the parent's table, where the handler was not
                            // removed here, so that table's own RowChanged handling still fires
                            // for this write.
                            e.Row.GetParentRow("Child0").SetField<string>("DML_INDICATOR", "I");
                    }
                    //If unupdation is true and control value is changed set the previous value on selected control with error message.
                    if (GsControlUpdated.boolUpdate && e.Row["DML_INDICATOR"].ToString() != "U" && e.Row["DML_INDICATOR"].ToString() != "I" && e.Row["DML_INDICATOR"].ToString() != "D" && e.Row.RowState == DataRowState.Modified)
                    {
                        {
                            // A modified row with no DML mark yet gets "U" only in edit mode.
                            // Outside edit mode the branches below undo the user's change on
                            // whichever control has focus, chosen by its type.
                            if (boolEdit)
                            {
                                // When the table has PROCESS_STATUS, that column alone decides:
                                // only rows whose status is not "CLOSED" are marked. TRANS_STATUS
                                // is not checked in that case.
                                if (e.Row.Table.Columns.Contains("PROCESS_STATUS"))
                                {
                                    if (e.Row["PROCESS_STATUS"].ToString() != "CLOSED")
                                    {
                                        // A CLOSED row keeps its old indicator, so the audit
                                        // methods will not pick it up unless it was already "I" or
                                        // "U".
                                        e.Row["DML_INDICATOR"] = "U";
                                    }
                                }
                                else if (!e.Row.Table.Columns.Contains("TRANS_STATUS") || e.Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                                {
                                    // Without PROCESS_STATUS, the row is marked unless it has a
                                    // TRANS_STATUS equal to the fifth entry of stringTransConfig.
                                    e.Row["DML_INDICATOR"] = "U";
                                }
                            }
                            else if (objFrameworkElementFocus is GsDateTimePicker)
                            {
                                // A date picker is reverted to the date it held before the edit.
                                // The stored text is parsed with the same DateTimeFormatInfo that
                                // DateTimeFormatInformation supplies, so the value round-trips in
                                // the application's date format.
                                if (stringPreviousValue != null && stringPreviousValue != "")
                                {
                                    DateTimeFormatInfo objDateTimeFormatInfo;
                                    DateTimeFormatInformation(out objDateTimeFormatInfo);
                                    // The column written is named by the picker's Tag, so the Tag
                                    // must name a column of this row's table or the indexer
                                    // throws. Any exception is caught below.
                                    e.Row[(objFrameworkElementFocus as GsDateTimePicker).Tag.ToString()] = Convert.ToDateTime(stringPreviousValue, objDateTimeFormatInfo);
                                    (objFrameworkElementFocus as GsDateTimePicker).SelectDate = Convert.ToDateTime(stringPreviousValue, objDateTimeFormatInfo);
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                                else
                                {
                                    // With no previous value, the picker is cleared: the column
                                    // gets DBNull and SelectDate is set to null.
                                    e.Row[(objFrameworkElementFocus as GsDateTimePicker).Tag.ToString()] = DBNull.Value;
                                    (objFrameworkElementFocus as GsDateTimePicker).SelectDate = null;
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                            }
                            else if (objFrameworkElementFocus is GsCheckBox)
                            {
                                // A check box is toggled back. If it is checked now, the user just
                                // checked it, so the row gets the box's GsUnCheck value and the
                                // box is unchecked; the else branch is the reverse, writing
                                // GsCheck.
                                if ((objFrameworkElementFocus as GsCheckBox).IsChecked == true)
                                {
                                    e.Row[(objFrameworkElementFocus as GsCheckBox).Tag.ToString()] = (objFrameworkElementFocus as GsCheckBox).GsUnCheck;
                                    (objFrameworkElementFocus as GsCheckBox).IsChecked = false;
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                                else
                                {
                                    e.Row[(objFrameworkElementFocus as GsCheckBox).Tag.ToString()] = (objFrameworkElementFocus as GsCheckBox).GsCheck;
                                    (objFrameworkElementFocus as GsCheckBox).IsChecked = true;
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                            }
                            else if (objFrameworkElementFocus is GsTextBox)
                            {
                                // The text box branch uses objTextBoxCurrent for the column and
                                // the text, not the focused element itself. An empty previous
                                // value is handled separately from a non-empty one.
                                if (stringPreviousValue == null || stringPreviousValue == "")
                                {
                                    // For number and amount fields an empty previous value is
                                    // stored as DBNull rather than as an empty string, and the box
                                    // text is reset to that empty value.
                                    if (objTextBoxCurrent.GsDataType == GsTextBox.ValidationTypes.number || objTextBoxCurrent.GsDataType == GsTextBox.ValidationTypes.amount)
                                    {
                                        e.Row[objTextBoxCurrent.Tag.ToString()] = DBNull.Value;
                                        objTextBoxCurrent.Text = stringPreviousValue;
                                        ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                                    else if (objTextBoxCurrent.Tag != null && e.Row.Table.Columns.Contains(objTextBoxCurrent.Tag.ToString()) && e.Row[objTextBoxCurrent.Tag.ToString()].ToString() != stringPreviousValue && !((stringPreviousValue == null || stringPreviousValue == "") && (objTextBoxCurrent).GsDataType == GsTextBox.ValidationTypes.decimals))
                                    {
                                        e.Row[objTextBoxCurrent.Tag.ToString()] = stringPreviousValue;
                                        objTextBoxCurrent.Text = stringPreviousValue;
                                        ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                                }
                                else if (objTextBoxCurrent.Tag != null && e.Row.Table.Columns.Contains(objTextBoxCurrent.Tag.ToString()) && e.Row[objTextBoxCurrent.Tag.ToString()].ToString() != stringPreviousValue)
                                {
                                    e.Row[objTextBoxCurrent.Tag.ToString()] = stringPreviousValue;
                                    objTextBoxCurrent.Text = stringPreviousValue;
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                            }
                        }
                    }
                    else if (boolInsert && GsControlUpdated.boolUpdate && e.Row["DML_INDICATOR"].ToString() != "U")
                    {
                        // Insert branch for rows not marked "U". It runs when the first block just
                        // set "I" (boolInsetChild) or the row's mark is something other than "I",
                        // such as "DEFAULT". Example: a new t2 row marked "DEFAULT" becomes "I"
                        // above, enters here, and its added Child0 parent is promoted to "I".
                        if (boolInsetChild || e.Row["DML_INDICATOR"].ToString() != "I")
                        {
                            // Rows marked "D" and rows that are not in the Added state are left
                            // alone, so only newly added rows are marked for insert.
                            if (e.Row["DML_INDICATOR"].ToString() != "D" && e.Row.RowState == DataRowState.Added)
                            {
                                e.Row["DML_INDICATOR"] = "I";
                                // Table names decide which relation leads to the parents. A t3 row
                                // reaches its parent through GrandChild and its grandparent
                                // through GrandChild then Child0; each one is promoted only if it
                                // is newly added and not yet "I".
                                if (e.Row.Table.TableName == "t3" && e.Row.GetParentRow("GrandChild") != null)
                                {
                                    if (e.Row.GetParentRow("GrandChild").RowState == DataRowState.Added && e.Row.GetParentRow("GrandChild")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("GrandChild").SetField<string>("DML_INDICATOR", "I");
                                    }
                                    // This takes the grandparent through the GrandChild row
                                    // without checking that row for a Child0 parent. It assumes
                                    // every GrandChild row has one; if not, the resulting
                                    // exception goes to the catch block.
                                    if (e.Row.GetParentRow("GrandChild").GetParentRow("Child0").RowState == DataRowState.Added && e.Row.GetParentRow("GrandChild").GetParentRow("Child0")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("GrandChild").GetParentRow("Child0").SetField<string>("DML_INDICATOR", "I");
                                    }
                                }
                                else if (e.Row.Table.TableName == "t2" && e.Row.GetParentRow("Child0") != null)
                                {
                                    if (e.Row.GetParentRow("Child0").RowState == DataRowState.Added && e.Row.GetParentRow("Child0")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("Child0").SetField<string>("DML_INDICATOR", "I");
                                    }
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                                {
                                    // Pages whose Tag starts with "FSL" map tables t4 to t7 onto
                                    // relations Child1 to Child4. The branches after this block
                                    // use another mapping for the remaining pages: t5 through
                                    // GrandChild1, t4 through Child1, t6 through Child2, t7
                                    // through Child3 and t8 through Child4. Because this test
                                    // comes after the t3 and t2 tests, those two tables use the
                                    // same relations on every page.
                                    if (e.Row.Table.TableName == "t4" && e.Row.GetParentRow("Child1") != null)
                                    {
                                        if (e.Row.GetParentRow("Child1").RowState == DataRowState.Added && e.Row.GetParentRow("Child1")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child1").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                    else if (e.Row.Table.TableName == "t5" && e.Row.GetParentRow("Child2") != null)
                                    {
                                        if (e.Row.GetParentRow("Child2").RowState == DataRowState.Added && e.Row.GetParentRow("Child2")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child2").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                    else if (e.Row.Table.TableName == "t6" && e.Row.GetParentRow("Child3") != null)
                                    {
                                        if (e.Row.GetParentRow("Child3").RowState == DataRowState.Added && e.Row.GetParentRow("Child3")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child3").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                    else if (e.Row.Table.TableName == "t7" && e.Row.GetParentRow("Child4") != null)
                                    {
                                        if (e.Row.GetParentRow("Child4").RowState == DataRowState.Added && e.Row.GetParentRow("Child4")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child4").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                }
                                else if (e.Row.Table.TableName == "t5" && e.Row.GetParentRow("GrandChild1") != null)
                                {
                                    // For pages other than FSL, a t5 row promotes both its
                                    // GrandChild1 parent and that parent's Child1 parent, each
                                    // only if newly added and not yet "I".
                                    if (e.Row.GetParentRow("GrandChild1").RowState == DataRowState.Added && e.Row.GetParentRow("GrandChild1")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("GrandChild1").SetField<string>("DML_INDICATOR", "I");
                                    }
                                    if (e.Row.GetParentRow("GrandChild1").GetParentRow("Child1").RowState == DataRowState.Added && e.Row.GetParentRow("GrandChild1").GetParentRow("Child1")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("GrandChild1").GetParentRow("Child1").SetField<string>("DML_INDICATOR", "I");
                                    }
                                }
                                else if (e.Row.Table.TableName == "t4" && e.Row.GetParentRow("Child1") != null)
                                {
                                    if (e.Row.GetParentRow("Child1").RowState == DataRowState.Added && e.Row.GetParentRow("Child1")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("Child1").SetField<string>("DML_INDICATOR", "I");
                                    }
                                }
                                else if (e.Row.Table.TableName == "t6" && e.Row.GetParentRow("Child2") != null)
                                {
                                    if (e.Row.GetParentRow("Child2").RowState == DataRowState.Added && e.Row.GetParentRow("Child2")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("Child2").SetField<string>("DML_INDICATOR", "I");
                                    }
                                }
                                else if (e.Row.Table.TableName == "t7" && e.Row.GetParentRow("Child3") != null)
                                {
                                    if (e.Row.GetParentRow("Child3").RowState == DataRowState.Added && e.Row.GetParentRow("Child3")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("Child3").SetField<string>("DML_INDICATOR", "I");
                                    }
                                }
                                else if (e.Row.Table.TableName == "t8" && e.Row.GetParentRow("Child4") != null)
                                {
                                    if (e.Row.GetParentRow("Child4").RowState == DataRowState.Added && e.Row.GetParentRow("Child4")["DML_INDICATOR"].ToString() != "I")
                                    {
                                        e.Row.GetParentRow("Child4").SetField<string>("DML_INDICATOR", "I");
                                    }
                                }
                                // Reset after every row that reaches the insert marking, so the
                                // flag set by the first block covers only the row that set it. The
                                // handler is re-attached just after this.
                                boolInsetChild = false;
                            }
                        }
                    }

                    //Associate after updation is done
                    e.Row.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                }
            }
            catch (Exception err)
            {
                // Restores the handler only if it was removed, so that an error never leaves the
                // table without its RowChanged handling and never attaches it twice.
                if (boolHandlerDetached)
                {
                    e.Row.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                }
                // Errors are reported to the user and not rethrown, so the row keeps whatever
                // writes were made before the failure.
                ShowException(err);
            }
        }

        /// <summary>
        /// Grid version of the same check, taking the row directly. Unlike SetDMLIndicator, it does
        /// not require a page Tag, it does not look at PROCESS_STATUS and it never marks inserts or
        /// parent rows. It only sets "U" on modified rows or reverts the focused control.
        /// </summary>
        static void SetDataGridDMLIndicator(DataRow objDataRow)
        {
            // Same re-attach bookkeeping as in SetDMLIndicator.
            bool boolHandlerDetached = false;
            try
            {
                //Set DML_INDICATOR If update
                if (boolFind == false && objDataRow.RowState != DataRowState.Detached && objDataRow.Table.Columns.Contains("DML_INDICATOR"))
                {
                    //Non repeating process
                    objDataRow.Table.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                    // The handler is taken off so that the writes below do not re-raise RowChanged
                    // into DataTable_RowChanged; it is added back at the end of the try block.
                    boolHandlerDetached = true;
                    //If New is Pressed And Updating row set the DML_INDCATOR Insert
                    if (objDataRow["DML_INDICATOR"].ToString() != "U" && objDataRow["DML_INDICATOR"].ToString() != "I" && objDataRow["DML_INDICATOR"].ToString() != "D" && objDataRow.RowState == DataRowState.Modified)
                    {
                        // In edit mode a modified unmarked row gets "U", unless its TRANS_STATUS
                        // equals the fifth entry of stringTransConfig.
                        if (boolEdit)
                        {
                            if (!objDataRow.Table.Columns.Contains("TRANS_STATUS") || objDataRow["TRANS_STATUS"].ToString() != stringTransConfig[4])
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                        else if (objFrameworkElementFocus is GsDateTimePicker)
                        {
                            // Outside edit mode the date picker is restored from
                            // stringPreviousValue, or cleared to DBNull when there is none, and
                            // the not-allowed message is shown.
                            if (stringPreviousValue != null && stringPreviousValue != "")
                            {
                                DateTimeFormatInfo objDateTimeFormatInfo;
                                DateTimeFormatInformation(out objDateTimeFormatInfo);
                                objDataRow[(objFrameworkElementFocus as GsDateTimePicker).Tag.ToString()] = Convert.ToDateTime(stringPreviousValue, objDateTimeFormatInfo);
                                (objFrameworkElementFocus as GsDateTimePicker).SelectDate = Convert.ToDateTime(stringPreviousValue, objDateTimeFormatInfo);
                                ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                            }
                            else
                            {
                                objDataRow[(objFrameworkElementFocus as GsDateTimePicker).Tag.ToString()] = DBNull.Value;
                                (objFrameworkElementFocus as GsDateTimePicker).SelectDate = null;
                                ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                            }
                        }
                        else if (objFrameworkElementFocus is GsCheckBox)
                        {
                            // The check box is flipped back to the state it had before the click,
                            // with GsUnCheck or GsCheck written to the column named by its Tag.
                            if ((objFrameworkElementFocus as GsCheckBox).IsChecked == true)
                            {
                                objDataRow[(objFrameworkElementFocus as GsCheckBox).Tag.ToString()] = (objFrameworkElementFocus as GsCheckBox).GsUnCheck;
                                (objFrameworkElementFocus as GsCheckBox).IsChecked = false;
                                ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                            }
                            else
                            {
                                objDataRow[(objFrameworkElementFocus as GsCheckBox).Tag.ToString()] = (objFrameworkElementFocus as GsCheckBox).GsCheck;
                                (objFrameworkElementFocus as GsCheckBox).IsChecked = true;
                                ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                            }
                        }
                        else if (objFrameworkElementFocus is GsTextBox)
                        {
                            // Unlike the page version, these text box branches do not check that
                            // Tag is set or that the column exists. A missing column throws and is
                            // reported by the catch block.
                            if (stringPreviousValue == null || stringPreviousValue == "")
                            {
                                // Number and amount fields with an empty previous value get
                                // DBNull; any other type is reverted to the empty text only when
                                // the current value differs.
                                if (objTextBoxCurrent.GsDataType == GsTextBox.ValidationTypes.number || objTextBoxCurrent.GsDataType == GsTextBox.ValidationTypes.amount)
                                {
                                    objDataRow[objTextBoxCurrent.Tag.ToString()] = DBNull.Value;
                                    objTextBoxCurrent.Text = stringPreviousValue;
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                                else if (objDataRow[objTextBoxCurrent.Tag.ToString()].ToString() != stringPreviousValue)
                                {
                                    objDataRow[objTextBoxCurrent.Tag.ToString()] = stringPreviousValue;
                                    objTextBoxCurrent.Text = stringPreviousValue;
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                            }
                            else if (objDataRow[objTextBoxCurrent.Tag.ToString()].ToString() != stringPreviousValue)
                            {
                                // A non-empty previous value is written back to both the row and
                                // the box when the row's current text differs from it.
                                objDataRow[objTextBoxCurrent.Tag.ToString()] = stringPreviousValue;
                                objTextBoxCurrent.Text = stringPreviousValue;
                                ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                            }
                        }
                    }
                    //Associate after updation is done
                    objDataRow.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                }
            }
            catch (Exception err)
            {
                if (boolHandlerDetached)
                {
                    objDataRow.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                }
                ShowException(err);
            }
        }
   
        /// <summary>
        /// Assign Users Audit Trial Information To DataSet Before Save
        /// </summary>
        public static void AssignAuditTrialInfo()
        {
            DataRow[] objDataRows;
            try
            {                
                // Only tables with both DML_INDICATOR and CREATED_AT are stamped. The other audit
                // columns (CREATED_BY, CREATED_ON and the three MODIFIED_ columns) are assumed to
                // exist, and a missing one throws and is reported.
                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        // The filter uses DataTable.Select expression syntax. Rows marked "D" or
                        // "DEFAULT" are skipped and keep their existing audit values.
                        objDataRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

                        foreach (DataRow objDataRow in objDataRows)
                        {
                            // Only inserts get CREATED_BY, CREATED_AT and CREATED_ON. The *_AT
                            // columns take the local machine name from
                            // SystemInformation.ComputerName, not a network address.
                            if (objDataRow["DML_INDICATOR"].ToString() == "I")
                            {
                                objDataRow["CREATED_BY"] = stringUserID;
                                objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                objDataRow["CREATED_ON"] = DateTime.Now;
                            }
                            // Every selected row, insert or update, gets MODIFIED_BY, MODIFIED_AT
                            // and MODIFIED_ON, so a new row starts with matching created and
                            // modified stamps, apart from DateTime.Now being read again.
                            objDataRow["MODIFIED_BY"] = stringUserID;
                            objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                            objDataRow["MODIFIED_ON"] = DateTime.Now;
                        }
                    }
                }

                // Rows held in objDatasetTodelete are merged in after stamping, so they are not
                // stamped here and keep the values they already had.
                if (objDatasetTodelete != null)
                {
                    objDatasetTosave.Merge(objDatasetTodelete);
                }
            }
            catch (Exception err)
            {
                ShowException(err);
            }
            finally
            {
                objDataRows = null;
            }
        }
        /// <summary>
        /// Assign User's Audit Trial Info to DataSet Before Send
        /// </summary>
        /// <returns></returns>
        public static DataSet AssignAuditTrialInfoR2V1(DataSet objDataSetToSend,bool boolWeightCalculation)
        {
            DataRow[] objDataRows;
            DataRow[] objDataRowsToDelete;
            // Sequence counter. It is reset for each table, so numbering restarts at DML0 in every
            // table.
            int intCount = 0;
            try
            {
                foreach (DataTable objDataTable in objDataSetToSend.Tables)
                {
                   
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        intCount = 0;
                        // Delete rows are numbered first, then insert and update rows continue the
                        // same count. Example: a table with 2 "D" rows and 3 "I" or "U" rows gives
                        // the deletes DML0 and DML1 and the others DML2, DML3 and DML4.
                        if (objDataTable.Columns.Contains("DML_INDICATOR_ORDER_BY"))
                        {
                            objDataRowsToDelete = objDataTable.Select("DML_INDICATOR ='D'");
                            foreach (DataRow objDataRowToDelete in objDataRowsToDelete)
                            {
                                objDataRowToDelete["DML_INDICATOR_ORDER_BY"] = "DML" + intCount;
                                intCount++;
                            }
                        }
                        // The sequence among the selected rows follows the order returned by
                        // Select, which is the table's row order when no sort is given.
                        objDataRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                        // Weight handling applies only to table t3 and only when the caller passes
                        // true; every other table goes through the plain stamping loop in the else
                        // branch.
                        if (objDataTable.TableName == "t3" && boolWeightCalculation != false)
                        {
                            foreach (DataRow objDataRow in objDataRows)
                            {
                                // All nine weight and volume columns must be present; otherwise no
                                // zeroing is done and the row is only numbered and stamped.
                                if (objDataTable.Columns.Contains("VARIABLE_WEIGHT_FLAG") && objDataTable.Columns.Contains("VARIABLE_VOLUME_FLAG") && objDataTable.Columns.Contains("GROSS_WEIGHT") && objDataTable.Columns.Contains("ORIGINAL_GROSS_WEIGHT") && objDataTable.Columns.Contains("ORIGINAL_NET_WEIGHT") && objDataTable.Columns.Contains("NET_WEIGHT") && objDataTable.Columns.Contains("VOLUME") && objDataTable.Columns.Contains("ORIGINAL_VOLUME") && objDataTable.Columns.Contains("TARE_WEIGHT"))
                                {
                                    // The QTY and UOM_QTY branches clear the same columns.
                                    // GROSS_WEIGHT and NET_WEIGHT are cleared when
                                    // VARIABLE_WEIGHT_FLAG is "N", and VOLUME is cleared when
                                    // VARIABLE_VOLUME_FLAG is "N". A table with neither quantity
                                    // column skips this part.
                                    if (objDataTable.Columns.Contains("QTY"))
                                    {
                                        if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                                        {
                                            // The "0" string is converted to the column's own type
                                            // on assignment.
                                            objDataRow["GROSS_WEIGHT"] = "0";
                                        }
                                        if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                                        {
                                            objDataRow["NET_WEIGHT"] = "0";
                                        }
                                        if (objDataRow["VARIABLE_VOLUME_FLAG"].ToString() == "N")
                                        {
                                            objDataRow["VOLUME"] = "0";
                                        }
                                    }
                                    else if (objDataTable.Columns.Contains("UOM_QTY"))
                                    {
                                        if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                                        {
                                            objDataRow["GROSS_WEIGHT"] = "0";
                                        }
                                        if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                                        {
                                            objDataRow["NET_WEIGHT"] = "0";
                                        }
                                        if (objDataRow["VARIABLE_VOLUME_FLAG"].ToString() == "N")
                                        {
                                            objDataRow["VOLUME"] = "0";
                                        }
                                    }
                                    // TARE_WEIGHT is cleared on any "N" weight flag, whether or
                                    // not a quantity column exists, as long as the nine columns
                                    // checked above are present.
                                    if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                                    {
                                        objDataRow["TARE_WEIGHT"] = "0";
                                    }
                                }
                                // Number the row after the weight changes, continuing the count
                                // left by the delete rows.
                                if (objDataTable.Columns.Contains("DML_INDICATOR_ORDER_BY"))
                                {
                                    objDataRow["DML_INDICATOR_ORDER_BY"] = "DML" + intCount;
                                    intCount++;
                                }
                                if (objDataRow["DML_INDICATOR"].ToString() == "I")
                                {
                                    objDataRow["CREATED_BY"] = stringUserID;
                                    objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                    objDataRow["CREATED_ON"] = DateTime.Now;
                                }
                                objDataRow["MODIFIED_BY"] = stringUserID;
                                objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                                objDataRow["MODIFIED_ON"] = DateTime.Now;
                            }
                        }
                        else
                        {
                            foreach (DataRow objDataRow in objDataRows)
                            {
                                if (objDataTable.Columns.Contains("DML_INDICATOR_ORDER_BY"))
                                {
                                    objDataRow["DML_INDICATOR_ORDER_BY"] = "DML" + intCount;
                                    intCount++;
                                }
                                if (objDataRow["DML_INDICATOR"].ToString() == "I")
                                {
                                    objDataRow["CREATED_BY"] = stringUserID;
                                    objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                    objDataRow["CREATED_ON"] = DateTime.Now;
                                }
                                objDataRow["MODIFIED_BY"] = stringUserID;
                                objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                                objDataRow["MODIFIED_ON"] = DateTime.Now;
                            }
                        
                        }
                    }
                }

                // The shared deletion set is merged into the dataset passed in, not into
                // objDatasetTosave.
                if (objDatasetTodelete != null)
                {
                    objDataSetToSend.Merge(objDatasetTodelete);
                }
                // The same instance the caller passed is returned, now changed; callers may use
                // either reference.
                return objDataSetToSend;
            }
            catch (Exception err)
            {
                ShowException(err);
                // A null result signals failure after the exception has been shown, so callers
                // must check for it before sending.
                return null;
            }
            finally
            {
                objDataRows = null;
            }
        }

        /// <summary>
        /// Assign User's Audit Trial Info to DataSet Before Send
        /// </summary>
        /// <returns></returns>
        public static DataSet AssignAuditTrialInfoR2V1(DataSet objDataSetToSend)
        {
            DataRow[] objDataRows;
            DataRow[] objDataRowsToDelete;
            int intCount = 0;
            try
            {
                foreach (DataTable objDataTable in objDataSetToSend.Tables)
                {

                    // The counter is reset per table; tables without DML_INDICATOR_ORDER_BY are
                    // stamped but not numbered.
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        intCount = 0;
                        if (objDataTable.Columns.Contains("DML_INDICATOR_ORDER_BY"))
                        {
                            objDataRowsToDelete = objDataTable.Select("DML_INDICATOR ='D'");
                            foreach (DataRow objDataRowToDelete in objDataRowsToDelete)
                            {
                                objDataRowToDelete["DML_INDICATOR_ORDER_BY"] = "DML" + intCount;
                                intCount++;
                            }
                        }
                        // Audit stamping follows the rule used throughout: CREATED_* only for "I",
                        // MODIFIED_* for both "I" and "U".
                        objDataRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                        foreach (DataRow objDataRow in objDataRows)
                        {
                            if (objDataTable.Columns.Contains("DML_INDICATOR_ORDER_BY"))
                            {
                                objDataRow["DML_INDICATOR_ORDER_BY"] = "DML" + intCount;
                                intCount++;
                            }
                            if (objDataRow["DML_INDICATOR"].ToString() == "I")
                            {
                                objDataRow["CREATED_BY"] = stringUserID;
                                objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                objDataRow["CREATED_ON"] = DateTime.Now;
                            }
                            objDataRow["MODIFIED_BY"] = stringUserID;
                            objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                            objDataRow["MODIFIED_ON"] = DateTime.Now;
                        }
                    }
                }

                // Deletion rows are merged in after numbering, so only "D" rows already in this
                // dataset get an order value from this method.
                if (objDatasetTodelete != null)
                {
                    objDataSetToSend.Merge(objDatasetTodelete);
                }
                return objDataSetToSend;
            }
            catch (Exception err)
            {
                ShowException(err);
                return null;
            }
            finally
            {
                objDataRows = null;
            }
        }

        /// <summary>
        /// Assign User's Audit Trial Info to DataSet Before Send
        /// </summary>
        /// <returns></returns>
        public static DataSet AssignAuditTrialInfos()
        {
            DataSet objDataSetToSend;
            DataRow[] objDataRows;
            try
            {
                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {
                    // Same table filter and stamping rule as AssignAuditTrialInfo; no
                    // DML_INDICATOR_ORDER_BY numbering is done here.
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        objDataRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

                        foreach (DataRow objDataRow in objDataRows)
                        {
                            if (objDataRow["DML_INDICATOR"].ToString() == "I")
                            {
                                objDataRow["CREATED_BY"] = stringUserID;
                                objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                objDataRow["CREATED_ON"] = DateTime.Now;
                            }
                            objDataRow["MODIFIED_BY"] = stringUserID;
                            objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                            objDataRow["MODIFIED_ON"] = DateTime.Now;
                        }
                    }
                }
               
                // Unlike the other methods, this merge is not guarded by a null check on
                // objDatasetTodelete.
                objDatasetTosave.Merge(objDatasetTodelete);
                // GetChanges keeps only added, modified and deleted rows. Copy gives the caller a
                // dataset separate from objDatasetTosave, so later edits to one do not show in the
                // other.
                objDataSetToSend = objDatasetTosave.GetChanges().Copy();
                // The returned copy has no relations between its tables, so its tables carry no
                // parent-child links.
                objDataSetToSend.Relations.Clear();
                return objDataSetToSend;
            }
            catch (Exception err)
            {
                ShowException(err);
                return null;
            }
            finally
            {
                objDataRows = null;
            }
        }

        /// <summary>
        /// Assign User's Audit Trial Info to DataSet Before Send
        /// </summary>
        /// <returns></returns>
        public static void AssignAuditTrialInfo(DataSet objDataSet)
        {
            DataRow[] objDataRows;
            try
            {
                // Tables need DML_INDICATOR and CREATED_AT to be stamped; any other table in the
                // set is left untouched.
                foreach (DataTable objDataTable in objDataSet.Tables)
                {
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        objDataRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

                        foreach (DataRow objDataRow in objDataRows)
                        {
                            if (objDataRow["DML_INDICATOR"].ToString() == "I")
                            {
                                objDataRow["CREATED_BY"] = stringUserID;
                                objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                objDataRow["CREATED_ON"] = DateTime.Now;
                            }
                            objDataRow["MODIFIED_BY"] = stringUserID;
                            objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                            objDataRow["MODIFIED_ON"] = DateTime.Now;
                        }


                    }
                }
                // The merge target here is the shared objDatasetTosave, not objDataSet, so calling
                // this with objDatasetTosave itself matches AssignAuditTrialInfo().
                if (objDatasetTodelete != null)
                {
                    objDatasetTosave.Merge(objDatasetTodelete);
                }
            }
            catch (Exception err)
            {
                ShowException(err);
            }
            finally
            {
                objDataRows = null;
            }
        }
        #endregion
    }
}
