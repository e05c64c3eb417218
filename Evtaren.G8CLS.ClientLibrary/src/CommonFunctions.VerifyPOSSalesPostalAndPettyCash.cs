/*
 * Sets the enabled state of a screen's toolbar buttons from the header row selected in the level-1
 * grid. There are three variants: POS sales orders, postal orders and petty cash. Each reads the
 * selected DataRowView's PROCESS_STATUS, TRANS_STATUS and related columns. Each also reads static
 * state shared across the partial class: objDatasetTosave and its "t2" table, the boolConfirm and
 * boolSend flags, stringTransConfig, boolConnectionOnOff and objDataGridCurrent. A method acts
 * only when objDatasetTosave, objConfirm and a level-1 selection are all present, and calls
 * ProcessStatusControl before judging any button. Any exception goes to ShowException, and buttons
 * already set keep their new state.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Evtaren.UserControls;
//G8CLS
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.POS;
#endregion
namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region VerifyRights

        /// <summary>
        /// Sets each button for a POS sales order from the level-1 header and the t2 lines. The
        /// blocks run in a fixed order: Post, Send to PO, printing, Return, Confirm and Send,
        /// Add/Delete/Save, Corporate SO, then Hold. Corporate SO may be cleared inside the Return
        /// block, but the boolConnectionOnOff block further down always sets it again, so that
        /// later block decides its final state.
        /// </summary>
        public static void VerifyPOSSOConfirmedR1V21(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2,
            DataGrid objListviewLevel3, DataGrid objListviewLevel4, GsButton objConfirm, GsButton objSend, GsButton objButtonPost,
            GsButton objSendToPO, GsButton objReturn, GsButton objButtonAdd, GsButton objButtonDelete, GsButton objButtonsave,
            GsButton objPrintReceipt, GsButton objPrintPreview, GsButton objCorporateSO, GsButton objButtonHold)
        {
            try
            {
                double doubleCompareTotalAmount, doubleAmountReceived;
                // Nothing changes unless a dataset is loaded, a Confirm button was passed and a
                // header row is selected; otherwise every button keeps its current state.
                if (objDatasetTosave != null && objConfirm != null && objListviewLevel1.SelectedItem != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        ProcessStatusControl("PROCESS_STATUS", "PENDING");
                    }
                    // Posting needs a saved header, a saved level-4 row and at least one row in
                    // that row's table still marked POSTED = 'N'. The level-4 null check comes
                    // before SelectedItem is read, so it guards that read.
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added && objListviewLevel4 != null &&
                        objListviewLevel4.SelectedItem is DataRowView && ((DataRowView)objListviewLevel4.SelectedItem).Row.RowState != DataRowState.Added &&
                        ((DataRowView)objListviewLevel4.SelectedItem).Row.Table.Select("POSTED = 'N'").Length > 0)
                    {
                        objButtonPost.IsEnabled = true;
                    }
                    else
                    {
                        objButtonPost.IsEnabled = false;
                    }
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Send to PO is offered only once the header is CONFIRMED. Any other
                        // status, or a selection that is not a DataRowView, turns it off.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                        {
                            objSendToPO.IsEnabled = true;
                        }
                        else
                        {
                            objSendToPO.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objSendToPO.IsEnabled = false;
                    }
                    // Receipt printing and preview need only a DataRowView selection, whatever its
                    // status.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        objPrintReceipt.IsEnabled = true;
                        objPrintPreview.IsEnabled = true;
                    }
                    else
                    {
                        objPrintReceipt.IsEnabled = false;
                        objPrintPreview.IsEnabled = false;
                    }
                    DateTime dateTime;
                    // A missing or unparsable TRANS_DATE leaves dateTime at DateTime.MinValue, so
                    // the same-day tests below fail for that header.
                    DateTime.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_DATE"].ToString(), out dateTime);
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {

                        // Return is considered only for a header dated today that is not a new
                        // insert (DML_INDICATOR "I"). Example: today's DELIVERED order with no
                        // RETURNED line in t2 and a blank RETURN_POS_ID can be returned. Today's
                        // CONFIRMED order can also be returned through the second branch. A
                        // CANCELLED order cannot.
                        if (dateTime.Date == DateTime.Now.Date && objDatasetTosave != null &&
                            ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I")
                        {
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED" &&
                                objDatasetTosave.Tables["t2"].Select("RETURN_STATUS='RETURNED'").Length == 0 &&
                                ((DataRowView)objListviewLevel1.SelectedItem).Row["RETURN_POS_ID"].ToString().Trim().Length == 0)
                            {
                                objReturn.IsEnabled = true;
                            }
                            else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED" &&
                                ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED" &&
                                ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED")
                            {
                                objReturn.IsEnabled = true;
                            }
                            else
                            {
                                objReturn.IsEnabled = false;
                            }

                        }
                        else
                        {
                            // Corporate SO is cleared here only provisionally; the
                            // boolConnectionOnOff block below sets its final state.
                            objReturn.IsEnabled = false;
                            objCorporateSO.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objReturn.IsEnabled = false;
                        objCorporateSO.IsEnabled = false;
                    }
                    // Confirm and Send depend on the t2 lines. The header's PORD_ID must match at
                    // least one t2 row, and the level-2 grid's table must hold no row with QTY
                    // equal to zero.
                    if (objListviewLevel1.SelectedItem is DataRowView && objDatasetTosave.Tables["t2"].Select("PORD_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["PORD_ID"].ToString() +
                        "'").Length > 0)
                    {
                        if (objListviewLevel2.SelectedItem is DataRowView &&
                            ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY = '0'").Length == 0)
                        {
                            double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), out doubleCompareTotalAmount);
                            double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), out doubleAmountReceived);
                            // Confirm has two routes, and both need PENDING status. The first is
                            // the boolConfirm right together with a TRANS_STATUS other than
                            // stringTransConfig[4]. The second is any t2 line flagged REFERENCE_6
                            // = 'Y', whatever the right.
                            if (boolConfirm && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING" && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                            {
                                objConfirm.IsEnabled = true;
                            }
                            else if (objDatasetTosave != null && objDatasetTosave.Tables["t2"].Select("REFERENCE_6 = 'Y'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                            {
                                objConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objConfirm.IsEnabled = false;
                            }
                            // Send needs the boolSend right and a status past PENDING; PICKED and
                            // DELIVERED orders cannot be sent again.
                            if (boolSend && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
                            {
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PICKED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
                                {
                                    objSend.IsEnabled = false;
                                }
                                else
                                {
                                    // CONFIRMED or PARTIAL ALLOCATED headers enable Send. So does
                                    // the case where the level-2 table has a row with QTY_BALANCE
                                    // above zero and a level-3 row is selected whose table also
                                    // has such a row.
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PARTIAL ALLOCATED" || ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length > 0
                                      && objListviewLevel3.SelectedItem is DataRowView && ((DataRowView)objListviewLevel3.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length > 0)
                                    {
                                        objSend.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objSend.IsEnabled = false;
                                    }
                                }

                            }
                            else
                            {
                                objSend.IsEnabled = false;
                            }
                        }

                        else
                        {
                            // A header with no matching t2 line, or with a zero-quantity level-2
                            // line, can be neither confirmed nor sent.
                            objConfirm.IsEnabled = false;
                            objSend.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objConfirm.IsEnabled = false;
                        objSend.IsEnabled = false;
                    }

                    // Once the header leaves PENDING, or its TRANS_STATUS equals
                    // stringTransConfig[4], the record is read-only. Only Add stays available, and
                    // only while the current grid is a level-1 grid; Delete and Save go off.
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING" || ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])
                    {
                        if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                        {
                            objButtonAdd.IsEnabled = true;
                        }
                        else
                        {
                            objButtonAdd.IsEnabled = false;
                        }
                        objButtonDelete.IsEnabled = false;
                        objButtonsave.IsEnabled = false;
                    }
                    else
                    {
                        // Editable header: Add is on and Save is on. Delete is offered only when
                        // the current grid's name does not start with datagridLevel1. Example: a
                        // PENDING order with datagridLevel2 current gets Add, Delete and Save
                        // enabled.
                        objButtonAdd.IsEnabled = true;
                        if (!objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                        {
                            objButtonDelete.IsEnabled = true;
                        }
                        else
                        {
                            objButtonDelete.IsEnabled = false;
                        }
                        objButtonsave.IsEnabled = true;
                    }

                    // Corporate SO is offered only while boolConnectionOnOff is true. Today's
                    // non-inserted headers follow the same DELIVERED/RETURNED/CANCELLED rule as
                    // Return.
                    if (boolConnectionOnOff)
                    {
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (dateTime.Date == DateTime.Now.Date && objDatasetTosave != null &&
                            ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I")
                            {
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED" &&
                                    objDatasetTosave.Tables["t2"].Select("RETURN_STATUS='RETURNED'").Length == 0 &&
                                    ((DataRowView)objListviewLevel1.SelectedItem).Row["RETURN_POS_ID"].ToString().Trim().Length == 0)
                                {
                                    objCorporateSO.IsEnabled = true;
                                }
                                else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED" &&
                                    ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED" &&
                                    ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED")
                                {
                                    objCorporateSO.IsEnabled = true;
                                }
                                else
                                {
                                    objCorporateSO.IsEnabled = false;
                                }
                            }
                            else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                            {
                                objCorporateSO.IsEnabled = true;
                            }
                            else
                            {
                                objCorporateSO.IsEnabled = false;
                            }
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            objCorporateSO.IsEnabled = true;
                        }
                        else
                        {
                            objCorporateSO.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objCorporateSO.IsEnabled = false;
                    }

                    // Hold needs an empty BECUS_ID_1 and unsaved work: either the header itself is
                    // a new insert, or t2 holds a row marked 'I' or 'U'. Example: an existing
                    // header with a blank BECUS_ID_1 and one edited t2 line (DML_INDICATOR 'U')
                    // enables Hold. Once BECUS_ID_1 is filled, Hold stays off.
                    if ((((DataRowView)objListviewLevel1.SelectedItem).Row["BECUS_ID_1"].ToString() == null || ((DataRowView)objListviewLevel1.SelectedItem).Row["BECUS_ID_1"].ToString().Length <= 0) &&
                        (((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "I" || (objDatasetTosave != null && objDatasetTosave.Tables != null && objDatasetTosave.Tables.Count != 0 &&
                        objDatasetTosave.Tables["t2"].Rows != null && objDatasetTosave.Tables["t2"].Rows.Count != 0 && (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length > 0 ||
                        objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='U'").Length > 0))))
                    {
                        objButtonHold.IsEnabled = true;
                    }
                    else
                    {
                        objButtonHold.IsEnabled = false;
                    }
                }
            }

            catch (Exception e1)
            {
                // Any failure, such as a column or table absent from the dataset, ends the method
                // here, and buttons set before it keep their new state.
                ShowException(e1);
                e1 = null;
            }
        }

        /// <summary>
        /// Postal-order variant of the POS method. It has no Hold, Corporate SO or print-preview
        /// buttons, prints receipts only for later statuses, and bases Confirm on weight and
        /// service charge rather than on t2 lines.
        /// </summary>
        public static void VerifySingaporePostalR1V1(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2,
            DataGrid objListviewLevel3, DataGrid objListviewLevel4, GsButton objConfirm, GsButton objSend, GsButton objButtonPost,
            GsButton objSendToPO, GsButton objReturn, GsButton objButtonAdd, GsButton objButtonDelete, GsButton objButtonsave,
            GsButton objPrintReceipt)
        {
            try
            {
                double doubleWeight, doubleDeliveryCharge;

                if (objDatasetTosave != null && objConfirm != null && objListviewLevel1.SelectedItem != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        ProcessStatusControl("PROCESS_STATUS", "PENDING");
                    }
                    // Post follows the same rule as in the POS method: a saved header, a saved
                    // level-4 row and at least one unposted row in that row's table.
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added && objListviewLevel4 != null &&
                        objListviewLevel4.SelectedItem is DataRowView && ((DataRowView)objListviewLevel4.SelectedItem).Row.RowState != DataRowState.Added &&
                        ((DataRowView)objListviewLevel4.SelectedItem).Row.Table.Select("POSTED = 'N'").Length > 0)
                    {
                        objButtonPost.IsEnabled = true;
                    }
                    else
                    {
                        objButtonPost.IsEnabled = false;
                    }
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                        {
                            objSendToPO.IsEnabled = true;
                        }
                        else
                        {
                            objSendToPO.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objSendToPO.IsEnabled = false;
                    }
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // The receipt prints only for CONFIRMED or DELIVERED orders; a PENDING
                        // order cannot print one.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED"
                            || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
                        {
                            objPrintReceipt.IsEnabled = true;
                        }
                        else
                        {
                            objPrintReceipt.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objPrintReceipt.IsEnabled = false;
                    }
                    DateTime dateTime;
                    // An unparsable TRANS_DATE yields DateTime.MinValue, which never matches
                    // today, so Return stays off for that header.
                    DateTime.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_DATE"].ToString(), out dateTime);
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Return needs a header dated today whose DML_INDICATOR is neither "I" nor
                        // "DEFAULT", and whose status is not RETURNED, DELIVERED or CANCELLED.
                        // There is no return path for delivered orders here. Example: today's
                        // PENDING order with DML_INDICATOR "U" can be returned.
                        if (dateTime.Date == DateTime.Now.Date && objDatasetTosave != null &&
                            ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() !="I" &&
                            ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                        {
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED" &&
                                ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED" &&
                                ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" )
                            {
                                    objReturn.IsEnabled = true;
                            }
                            else
                            {
                                objReturn.IsEnabled = false;
                            }

                        }
                        else
                        {
                            objReturn.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objReturn.IsEnabled = false;
                    }

                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // A WEIGHT or SERVICE_CHARGE that is empty or not numeric parses to 0,
                        // which blocks Confirm below. Example: WEIGHT 2.5 with a blank
                        // SERVICE_CHARGE gives 2.5 and 0, so Confirm is off.
                        double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["WEIGHT"].ToString(), out doubleWeight);
                        double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["SERVICE_CHARGE"].ToString(), out doubleDeliveryCharge);
                        // Confirm needs the boolConfirm right, PENDING status, a TRANS_STATUS
                        // other than stringTransConfig[4], and both amounts above zero.
                        if (boolConfirm && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING" && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4] &&
                            doubleWeight > 0 && doubleDeliveryCharge > 0)
                        {
                            objConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objConfirm.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // Send is changed only on this path; when a header row is selected, its
                        // state is left as it was.
                        objConfirm.IsEnabled = false;
                        objSend.IsEnabled = false;
                    }

                    // Same read-only rule as the POS method. Past PENDING, or with TRANS_STATUS
                    // equal to stringTransConfig[4], only Add from a level-1 grid remains, and
                    // Delete and Save are off.
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING" || ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])
                    {
                        if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                        {
                            objButtonAdd.IsEnabled = true;
                        }
                        else
                        {
                            objButtonAdd.IsEnabled = false;
                        }
                        objButtonDelete.IsEnabled = false;
                        objButtonsave.IsEnabled = false;
                    }
                    else
                    {
                        // Editable header: Add and Save are on, and Delete is offered only while a
                        // grid other than a level-1 grid is current.
                        objButtonAdd.IsEnabled = true;
                        if (!objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                        {
                            objButtonDelete.IsEnabled = true;
                        }
                        else
                        {
                            objButtonDelete.IsEnabled = false;
                        }
                        objButtonsave.IsEnabled = true;
                    }

                }
            }

            catch (Exception e1)
            {
                // Exceptions go to ShowException; buttons set earlier in the method keep their new
                // state.
                ShowException(e1);
                e1 = null;
            }
        }

        /// <summary>
        /// Petty-cash variant that sets Confirm, Add, Delete and Save from the selected header's
        /// status, transaction status and gross amount.
        /// </summary>
        public static void VerifyPettyCashR1V1(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2,
            DataGrid objListviewLevel3, DataGrid objListviewLevel4, GsButton objConfirm, GsButton objSend, GsButton objButtonPost,
            GsButton objSendToPO, GsButton objReturn, GsButton objButtonAdd, GsButton objButtonDelete, GsButton objButtonsave,
            GsButton objPrintReceipt)
        {
            double doubleGrossAmount = 0;
            try
            {
                if (objDatasetTosave != null && objConfirm != null && objListviewLevel1.SelectedItem != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        ProcessStatusControl("PROCESS_STATUS", "PENDING");
                    }


                    // Confirm is judged only when the selection is a DataRowView; otherwise
                    // Confirm keeps its current state.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {

                        // A GROSS_AMT that is empty or not numeric parses to 0, which keeps
                        // Confirm off.
                        double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["GROSS_AMT"].ToString(), out doubleGrossAmount);
                        // Confirm needs the boolConfirm right, a status other than CONFIRMED, a
                        // TRANS_STATUS other than stringTransConfig[3], and a positive gross
                        // amount. Example: a PENDING header with GROSS_AMT 45.00 is confirmable,
                        // but the same header with GROSS_AMT 0 is not.
                        if (boolConfirm && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CONFIRMED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[3] && doubleGrossAmount > 0)
                        {
                            objConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objConfirm.IsEnabled = false;
                        }
                    }

                    // The edit lock compares TRANS_STATUS with stringTransConfig[4], while Confirm
                    // above uses stringTransConfig[3]. Past PENDING, or at that status, only Add
                    // from a level-1 grid remains.
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING" || ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])
                    {
                        if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                        {
                            objButtonAdd.IsEnabled = true;
                        }
                        else
                        {
                            objButtonAdd.IsEnabled = false;
                        }
                        objButtonDelete.IsEnabled = false;
                        objButtonsave.IsEnabled = false;
                    }
                    else
                    {
                        // Editable header: Add and Save are on, and Delete is offered only off the
                        // level-1 grid. Example: a PENDING header with datagridLevel2 current gets
                        // all three.
                        objButtonAdd.IsEnabled = true;
                        if (!objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                        {
                            objButtonDelete.IsEnabled = true;
                        }
                        else
                        {
                            objButtonDelete.IsEnabled = false;
                        }
                        objButtonsave.IsEnabled = true;
                    }

                }
            }

            catch (Exception e1)
            {
                // Any exception, such as a missing GROSS_AMT column, is passed to ShowException,
                // and buttons already set stay as they are.
                ShowException(e1);
                e1 = null;
            }
        }
        #endregion
    }
}
