/*
 * Static helpers for the validation layer that update the selected grid row and input controls
 * through shared static state inherited from CommonFunctions (objPageCurrent, objDataGridCurrent,
 * objDataRowCurrent, objTextBoxCurrent, stringPreviousValue, boolFind and the save/delete
 * datasets). Callers must set that state before calling, because the methods read it directly.
 * Editing a BECTY_ID-style value blanks its dependent columns, and control flags or quantity
 * checks are skipped while boolFind is set. Child rows are moved from the save dataset into the
 * delete dataset. Exceptions are caught and passed to ShowException instead of being rethrown.
 */
#region NameSpaces

using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.Data;
using System.Linq;
using System.Xml.XPath;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using System.Text.RegularExpressions;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Collaboration;

#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        #region VariableDeclaration

        /// <summary>
        /// Static and shared by every caller; ClearCountryLoc has a parameter with the same name
        /// that hides this field, so that method reads its argument instead.
        /// </summary>
        internal static DataTable objDataTableToRetrive;
        #endregion VariableDeclaration



        #region Method

        /// <summary>
        /// Blanks the BECTYL_ID/CTYLOC_DESC pair, or the _1 pair, on the selected grid row when the
        /// matching BECTY_ID value has changed from stringPreviousValue; a dependent column is
        /// written only if the row's table has it.
        /// </summary>
        public static void ClearCountryLoc(DataTable objDataTableToRetrive, GsTextBox objTextBox)
        {
            // The page-specific block runs only for a non-empty table and a non-null textbox; the
            // two checks after this block run for every page.
            if (objDataTableToRetrive != null && objDataTableToRetrive.Rows.Count > 0 && objTextBox != null)
            {
                // Only pages whose Tag starts with one of these prefixes get this check, which
                // compares the value already stored in the row, not the textbox text, with
                // stringPreviousValue.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0402")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL5002")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0105")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0302")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0602")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0603")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0601")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0310")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0311")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0312")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0308")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0309")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0305")
                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334")
                    )
                {
                    if (objTextBox.Tag.ToString() == "BECTY_ID_1")
                    {
                        // The previous value must differ from the row's BECTY_ID_1 and BECTYL_ID_1
                        // must exist; otherwise nothing is cleared.
                        if (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView
                            && CommonFunctions.stringPreviousValue != ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTY_ID_1"].ToString()
                            && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID_1"))
                        {
                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTYL_ID_1"] = "";
                            // The description column is optional and is cleared only alongside
                            // BECTYL_ID_1.
                            if(((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_1_DESC"))
                            { ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CTYLOC_1_DESC"] = ""; }
                        }

                    }

                    else if (objTextBox.Tag.ToString() == "BECTY_ID" && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView
                        && CommonFunctions.stringPreviousValue != ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTY_ID"].ToString()
                        && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                        if(((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                        { ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = ""; }
                    }
                }
                
            }
            // Runs on any page and compares the typed text with stringPreviousValue, so a changed
            // entry clears BECTYL_ID and CTYLOC_DESC even when the row still holds the old value.
            if (objTextBox.Tag.ToString() == "BECTY_ID" && objTextBox.Text != stringPreviousValue
            && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
            {
                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                { ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = ""; }

            }
            // Same rule as above for the _1 column set.
            if (objTextBox.Tag.ToString() == "BECTY_ID_1" && objTextBox.Text != stringPreviousValue
        && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID_1"))
            {
                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID_1"] = "";
                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_1_DESC"))
                { ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["CTYLOC_1_DESC"] = ""; }

            }
        }
        
        /// <summary>
        /// Method to set Producted Field in Validation Library.
        /// </summary>
        /// <param name="boolProductedField">Producted Field</param>
        /// <param name="objGsTextBoxToUnLock">Textbox</param> 
        public static void SetProductedFieldInValidationLib(
            bool boolProductedField,
            GsTextBox objGsTextBoxToUnLock,
            GsDateTimePicker objDateTimePickerToUnLock)
        {
            try
            {
                // Flags are changed only while a page is current and boolFind is false; otherwise
                // the call does nothing.
                if (objPageCurrent != null && !boolFind)
                {
                    // Either control may be null, and each is set independently of the other.
                    if (objDateTimePickerToUnLock != null)
                    {
                        objDateTimePickerToUnLock.GsProductedField = boolProductedField;
                    }
                    if (objGsTextBoxToUnLock != null)
                    {
                        objGsTextBoxToUnLock.GsProductedField = boolProductedField;
                    }
                }
            }
            catch (Exception exceptionToCatch)
            {
                // Errors are reported here, so the caller gets no signal of failure.
                ShowException(exceptionToCatch);
                exceptionToCatch = null;
            }
        }

        /// <summary>
        /// Method to set Producted Field in Validation Library.
        /// </summary>
        /// <param name="boolProductedField">Producted Field</param>
        /// <param name="objTextBoxCollection">Control collection</param> 
        public static void SetProductedFieldInValidationLib(bool boolProductedField, Object[] objTextBoxCollection)
        {
            GsTextBox objTemTextbox;
            try
            {
                // A null array makes the foreach throw, which the catch below reports.
                foreach (Object objTemp in objTextBoxCollection)
                {
                    // Elements that are not GsTextBox become null through the cast and are
                    // skipped.
                    objTemTextbox = objTemp as GsTextBox;
                    if (objPageCurrent != null && !boolFind && objTemTextbox != null)
                    {
                        objTemTextbox.GsProductedField = boolProductedField;
                    }
                }
            }
            catch (Exception exceptionToCatch)
            {
                ShowException(exceptionToCatch);
                exceptionToCatch = null;
            }
            finally
            {
                objTemTextbox = null;
            }
        }

        /// <summary>
        /// Method to remove child rows if present. 
        /// </summary>
        /// <param name="objDataRow">Row to check in table</param>
        /// <param name="stringFromTable">Table Name</param>
        /// <param name="stringRelationTableName">Relation table name</param>
        /// <param name="stringRelationName">Relation name to be checked</param>
        public static void RemoveChild1Rows(DataRow objDataRow, string stringFromTable, string[] stringRelationTableName, string[] stringRelationName)
        {
            DataRow[] objRows;
            int index = 0;
            try
            {
                // Works only when the row belongs to the table named stringFromTable; any other
                // row leaves both datasets unchanged.
                if (objDataRow != null && objDataRow.Table.TableName == stringFromTable)
                {
                    // stringRelationName and stringRelationTableName are paired by position:
                    // children found through relation 0 go to table 0, and so on, so a shorter
                    // table-name array throws an index error, which is then reported.
                    foreach (string stringRelation in stringRelationName)
                    {
                        // GetChildRows returns an array snapshot, so removing rows from the table
                        // inside the inner loop does not disturb this enumeration.
                        objRows = objDataRow.GetChildRows(stringRelation);
                        if (objRows != null)
                        {
                            foreach (DataRow objRow in objRows)
                            {
                                // Rows marked "I" or "DEFAULT" are not copied for deletion, but
                                // they are still removed below.
                                if (objRow["DML_INDICATOR"].ToString() != "I" && objRow["DML_INDICATOR"].ToString() != "DEFAULT")
                                {
                                    // The marker is set before ImportRow so that the copy in
                                    // objDatasetTodelete carries "D".
                                    objRow["DML_INDICATOR"] = "D";
                                    objDatasetTodelete.Tables[stringRelationTableName[index]].ImportRow(objRow);
                                }
                                // A child is removed from the save dataset only when its own table
                                // name matches the paired name; the import happens first, while
                                // the row is still attached to that table.
                                if (objRow.Table.TableName.ToString() == stringRelationTableName[index].ToString())
                                {
                                    objDatasetTosave.Tables[stringRelationTableName[index]].Rows.Remove(objRow);
                                }
                            }
                        }

                        // Advances even when no child rows were found, which keeps the two arrays
                        // aligned.
                        index++;
                    }
                }
            }
            catch (Exception exceptionToCatch)
            {
                ShowException(exceptionToCatch);
                exceptionToCatch = null;
            }
            finally
            {
                objRows = null;
            }
        }

        #region CheckQtyPerctn
        /// <summary>
        /// v_check_qty_per_ctn
        /// </summary>
        /// <param name="objGsTextBox">Textbox</param>
        /// <returns>True or False</returns>
        public static Boolean CheckQtyPerCtn(GsTextBox objGsTextBox)
        {
            try
            {
                // Quantity checks are skipped while boolFind is set, and false means no error.
                if (boolFind)
                {
                    return false;
                }


                if (Convert.ToDouble(Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "")) == 0 && objDataGridCurrent != null && objDataRowCurrent != null)
                {

                    // The stripped text, not the raw text, is written to the current row column
                    // named by the textbox Tag.
                    objDataRowCurrent[objGsTextBox.Tag.ToString()] = Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "");

                    // Only on FCL0504 pages is a zero in a CARTON_PER_PALLET field rejected; this
                    // test parses the unstripped text.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0504") &&
                    objGsTextBox.Tag.ToString().Contains("CARTON_PER_PALLET") && Convert.ToDouble(objGsTextBox.Text.Trim().ToString()) <= 0)
                    {
                        ShowSystemMessage("SYS_MSG_CLS_00660", "Quantity should be less than available quantity.");
                        // Selects the text of objTextBoxCurrent, which is not necessarily the
                        // textbox passed in.
                        objTextBoxCurrent.SelectAll();
                        return true;
                    }
                }
                // A zero value on other pages or fields is written to the row and accepted.
                return false;
            }
            catch (Exception exceptionToCatch)
            {
                ShowException(exceptionToCatch);
                exceptionToCatch = null;
                // A parse or other failure is reported as an error, with true meaning the value
                // did not pass.
                return true;
            }

        }
        #endregion
         

      
        #endregion Method
    }
}
