/*
 * Wires up every event handler of the self-checkout window. AttachLayoutEventHandlers subscribes
 * the window's lifecycle and keyboard events, stores this instance in POSSalesOrders, then calls
 * four helpers in turn for command bindings, buttons, text inputs and grids. Every subscription
 * uses += and none is removed here, so running the chain twice would make each handler fire twice
 * per event. Many controls share one handler, so those handlers must tell controls apart by
 * sender.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Evtaren;
using Evtaren.UserControls;
using Evtaren.G8Proxy;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Tracking;
using System.IO.IsolatedStorage;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Windows.Media.Animation;
using System.Windows.Forms.DataVisualization.Charting;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        /// <summary>
        /// Reads many named controls, so it has to run after they exist; a null control field would
        /// throw NullReferenceException at its first += below.
        /// </summary>
        private void AttachLayoutEventHandlers()
        {
            // Set before any event can fire, so POSSalesOrders already points at this window when
            // Loaded or any other subscribed event is raised.
            POSSalesOrders = this;
            Loaded += Page_Loaded;
            MouseEnter += Page_MouseEnter;
            KeyDown += Page_KeyDown;
            KeyUp += Page_KeyUp;
            Unloaded += Page_Unloaded;
            Initialized += Page_Initialized;
            StateChanged += Page_StateChanged;
            Closing += Window_Closing;

            // The four helpers touch separate groups of controls, and each only adds
            // subscriptions.
            AttachCommandHandlers();
            AttachButtonHandlers();
            AttachInputHandlers();
            AttachGridHandlers();
        }

        private void AttachCommandHandlers()
        {
            // Command bindings are matched by their position in CommandBindings, not by command
            // identity. Indexes 0 to 16 all share ToolbarButton_Click. From index 17 on, each
            // binding takes the handler at the same offset in commandHandlers: 17 gets
            // BtnTruckJob_Click, 18 BtnConfirm_Click, 20 btnReportPreview_Click.
            const int toolbarCommandCount = 17;
            // Holds 14 handlers, so only bindings 17 to 30 are wired. btnPrint_Click sits at
            // offsets 4 and 8, so bindings 21 and 25 both run it.
            ExecutedRoutedEventHandler[] commandHandlers =
            {
                BtnTruckJob_Click,
                BtnConfirm_Click,
                btnReturnClick,
                btnReportPreview_Click,
                btnPrint_Click,
                BtnAudit_Click,
                BtnSearch_Click,
                BtnPOSModule_Click,
                btnPrint_Click,
                btnColor_Click,
                BtnPayment_Click,
                BtnAddPos_Click,
                btnPayAmount_Click,
                BtnHold_Click
            };

            // With 17 or fewer bindings in the collection, the second branch never runs and
            // commandHandlers goes unused.
            for (int index = 0; index < CommandBindings.Count; index++)
            {
                CommandBinding binding = CommandBindings[index];
                if (index < toolbarCommandCount)
                {
                    binding.Executed += ToolbarButton_Click;
                    // Toolbar bindings use CommandBinding_CanExecute for enablement, while the
                    // per-command bindings below use CanExecuteCmd.
                    binding.CanExecute += CommandBinding_CanExecute;
                }
                else if (index - toolbarCommandCount < commandHandlers.Length)
                {
                    // The else-if guard keeps index - toolbarCommandCount below 14. Any binding
                    // past index 30 gets no Executed or CanExecute handler.
                    binding.Executed += commandHandlers[index - toolbarCommandCount];
                    binding.CanExecute += CanExecuteCmd;
                }
            }
        }

        private void AttachButtonHandlers()
        {
            btnStart.Click += btnStart_Click;
            btnClose.Click += btnClose_Click;
            btnAttach.Click += BtnAttach_Click;

            // Two keypads of 12 keys each: nine digits, a clear key, one more digit and a dot, for
            // 24 buttons. All go to BtnMainCalculator_Click, which must work out the key from
            // sender.
            GsButton[] calculatorButtons =
            {
                btncal10, btncal11, btncal12, btncal13, btncal14, btncal15, btncal16, btncal17, btncal18,
                btncalClear1, btncal19, btndot1,
                btncal1, btncal2, btncal3, btncal4, btncal5, btncal6, btncal7, btncal8, btncal9,
                btncalClear2, btncal20, btndot2
            };
            foreach (GsButton button in calculatorButtons)
            {
                button.Click += BtnMainCalculator_Click;
            }
            // Only the two clear keys also subscribe to TouchDown. The other keypad buttons
            // respond to Click alone.
            btncalClear1.TouchDown += BtnMainCalculator_TouchDown;
            btncalClear2.TouchDown += BtnMainCalculator_TouchDown;

            // Several handlers here, such as btnColor_Click and BtnPayment_Click, are also bound
            // as command handlers above. A method group accepted by both RoutedEventHandler and
            // ExecutedRoutedEventHandler needs a RoutedEventArgs parameter, because
            // ExecutedRoutedEventArgs derives from it.
            btnColor.Click += btnColor_Click;
            btnPayment.Click += BtnPayment_Click;
            btnHold.Click += BtnHold_Click;
            btnDetails.Click += BtnShowDetails_Click;
            btnAdd1.Click += BtnAddPos_Click;
            btnReturn.Click += btnReturnClick;
            btnSearch.Click += BtnSearch_Click;
            btnSelectProducts.Click += BtnTruckJob_Click;
            btnPreview.Click += BtnPreview_Click;
            btnExit.Click += BtnPOSModule_Click;
            btnPayments.Click += btnPayAmount_Click;
            btnAdd.Click += BtnAddPos_Click;
            btnAdd2.Click += BtnAddPos_Click;
            btnSelectProducts1.Click += BtnTruckJob_Click;
            btnCorporateSO.Click += BtnCorporateSO_Click;
            btnReportPreview.Click += btnReportPreview_Click;
            btnPrint.Click += btnPrint_Click;
            // Printing goes through three different handlers. btnPrint and btnPrint1 use
            // btnPrint_Click, btnPrint2 uses cmdPrint1_Click, and btnPrintPreview uses
            // cmdPrint_Click.
            btnPrint2.Click += cmdPrint1_Click;
            btnSearch1.Click += BtnSearch_Click;
            btnExit1.Click += BtnPOSModule_Click;
            btnPOSModule.Click += BtnPOSModule_Click;
            btnDelete.Click += BtnDelete_Click;
            btnSave.Click += BtnSave_Click;
            btnConfirm.Click += BtnConfirm_Click;
            btnFind1.Click += BtnFind_Click;
            btnGeneratePO.Click += BtnSendToPO_Click;
            btnSend.Click += BtnSend_Click;
            btnAuditTrail.Click += BtnAudit_Click;
            btnRefresh.Click += BtnRefresh_Click;
            BtnPost.Click += BtnPost_Click;
            btnPreviewClose.Click += BtnPreviewClose_Click;
            btnPrintPreview.Click += cmdPrint_Click;
            btnPrintPreviewbyapp.Click += btnReportPreview_Click;
            btnPrint1.Click += btnPrint_Click;
            btnPayAmount.Click += btnPayAmount_Click;
            btnCancel.Click += btnCancel_Click;

            // Nineteen card buttons in groups of 8, 8 and 3 all share btnCards_Click, which has to
            // tell the card type from sender.
            GsButton[] cardButtons =
            {
                btnVISA, btnMASTER, btnAMEX, btnPOSB, btnJCB, btnUnionPay, btnBDS, btnDinersClub,
                btnVisa1, btnMasterCard1, btnAmex1, btnPOSB1, btnJCB1, btnUnionPay1, btnBDS1, btnDinersClub1,
                btnVISA_Copy, btnMASTER_Copy, btnAMEX_Copy
            };
            foreach (GsButton button in cardButtons)
            {
                button.Click += btnCards_Click;
            }
            btnCancel1.Click += btnCancel1_Click;

            // The three voucher denominations share one handler, so it must read the amount from
            // the clicked button.
            btn2dollar.Click += btnVoucherCards_Click;
            btn5dollar.Click += btnVoucherCards_Click;
            btn10dollar.Click += btnVoucherCards_Click;
            btnVoucherCancel.Click += btnVoucherCancel1_Click;

            btnConfirmCorporateSO.Click += btnConfirmCorporateSO_Click;
            btnCancelCorporateSO.Click += btnCancelCorporateSO_Click;
            btnCancel3.Click += btnCancel3_Click;
            btnBack.Click += btnBack_Click;
            btnMainPage.Click += BtnMainPage_Click;
        }

        private void AttachInputHandlers()
        {
            // Typed as UIElement because the list mixes text boxes with date pickers (dtp...).
            // KeyUp and GotFocus are both UIElement events.
            UIElement[] focusableInputs =
            {
                txtConsigneeAddress, txtConSignee, txtConSigneeDes, txtWarehouse, txtInvoiceNo,
                txtTaxableAmtCurrency, txtTotalAmtCurrency, txtGrossAmtLocalCurrency, txtTaxableAmtLocalCurrency,
                txtTaxAmtLocalCurrency, txtTotalAmtLocalCurrency, txtReturnNo, txtTaxInvoiceAmt, txtTaxInvoiceAmtLocal,
                txtTotalBalanceAmt, txtTotalBalanceAmtLocal, txtSalesmenName, txtQuotationID1, txtPickingNo,
                txtOrderStatus, txtWarehouseDes, txtPriceDes, txtCreditTerms, txtPaymentTypes, txtCurrency, txtExrate,
                txtPriceBook, txtAssistantBuyer, txtReference3, txtYourReference, txtOurReference, txtTaxType,
                txtBalanceAmt, txtBarcode, txttab, txtSalesMan, txtAmountRecvd, txtTotalUnitPrice,
                dtpTransDate, dtpDeliveryDate, dtpInstallationDate, txtPaymentMode, txtTotalQty, txtTotalRec,
                txtGrossAmtCurrency, txtDiscountAmtCurrency, txtNetAmt, txtRoundDown, txtTaxAmtCurrency,
                txtProcessStatus, txtReceiptNo, txtCorportateCustomer1, txtGrossAmtCurrency_Copy,
                txtDiscountAmtCurrency_Copy, txtNetAmt_Copy, txtRoundDown_Copy, txtRoundDownTotalAmt, txtTransID,
                txtReturnPOSID, txtProcessStatus_Copy, txtTotalRec_Copy, txtWarehouse1,
                txtApprovalReason, txtApprovedBy, txtApprovedStatus, txtApproveRemarks, txtFileName, txtRemarks,
                txtQuotationID, txtAttention, txtCreatedUser, txtErrorDescription, txtTransType, txtReferenceNo,
                txtBillingStatus, txtTransStatus, txtTransTime, txtSoType, txtInvoiceNo1, txtPosted, txtCustomer,
                txtCustomerName, txtBillingAddress, txtHouseType, txtTransID_Copy, txtPassport, txtNationality,
                txtFlightNo, txtProduct, txtQty, txtRoundDown1, txtReceiptNoPayment, txtCash, txtNETS, txtCheque,
                txtCreditCards, txtVoucher, txtDiscountPercentagePOS, txtDiscAmountPOS, txtPaymentRef,
                txtAmountRecvd1, txtBalanceAmt1, txtReceiptNoPayment1, txtCash1, txtNETS1, txtCheque1,
                txtCreditCards1, txtVoucher1, txtDiscountPercentageSO, txtDiscAmountSO, txtPaymentRef1,
                txtCorportateCustomer, txtRoundDown2, txtAmountRecvd2, txtBalanceAmt2, txtDiffamt1
            };
            // Each field gets the same pair of handlers, so TextBox_KeyUp and TextBox_GotFocus run
            // for every field in the list.
            foreach (UIElement input in focusableInputs)
            {
                input.KeyUp += TextBox_KeyUp;
                input.GotFocus += TextBox_GotFocus;
            }

            // These four controls get KeyUp only, with no GotFocus, focus-loss check or lookup.
            txtCustomerDes.KeyUp += TextBox_KeyUp;
            txtCorportateCustomerName.KeyUp += TextBox_KeyUp;
            rbnInvoice.KeyUp += TextBox_KeyUp;
            rbnDO.KeyUp += TextBox_KeyUp;

            // A shorter list than focusableInputs; display fields such as txtInvoiceNo and
            // txtOrderStatus are left out. PreviewLostKeyboardFocus is raised before focus moves.
            // In WPF, marking it handled keeps focus in the field, which lets
            // TextBox_PreviewLostKeyboardFocus hold the user on an invalid value.
            UIElement[] validatedInputs =
            {
                txtConsigneeAddress, txtConSignee, txtWarehouse, txtTaxableAmtCurrency, txtTotalAmtCurrency,
                txtGrossAmtLocalCurrency, txtTaxableAmtLocalCurrency, txtTaxAmtLocalCurrency, txtTotalAmtLocalCurrency,
                txtReturnNo, txtTaxInvoiceAmt, txtTaxInvoiceAmtLocal, txtTotalBalanceAmt, txtTotalBalanceAmtLocal,
                txtQuotationID1, txtCreditTerms, txtPaymentTypes, txtCurrency, txtExrate, txtPriceBook,
                txtAssistantBuyer, txtReference3, txtYourReference, txtOurReference, txtTaxType, txtBalanceAmt,
                txtBarcode, txttab, txtSalesMan, txtAmountRecvd, txtTotalUnitPrice, dtpTransDate, dtpDeliveryDate,
                dtpInstallationDate, txtPaymentMode, txtTotalQty, txtGrossAmtCurrency, txtDiscountAmtCurrency,
                txtNetAmt, txtRoundDown, txtTaxAmtCurrency, txtCorportateCustomer1, txtGrossAmtCurrency_Copy,
                txtDiscountAmtCurrency_Copy, txtNetAmt_Copy, txtRoundDown_Copy, txtRoundDownTotalAmt, txtReturnPOSID,
                txtApprovalReason, txtApprovedBy, txtApprovedStatus, txtApproveRemarks, txtFileName, txtRemarks,
                txtQuotationID, txtCreatedUser, txtErrorDescription, txtReferenceNo, txtTransTime, txtCustomer,
                txtBillingAddress, txtHouseType, txtPassport, txtNationality, txtFlightNo, txtQty, txtCash, txtNETS,
                txtCheque, txtCreditCards, txtVoucher, txtDiscountPercentagePOS, txtDiscAmountPOS, txtPaymentRef,
                txtAmountRecvd1, txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1,
                txtDiscountPercentageSO, txtDiscAmountSO, txtPaymentRef1, txtCorportateCustomer, txtAmountRecvd2
            };
            foreach (UIElement input in validatedInputs)
            {
                input.PreviewLostKeyboardFocus += TextBox_PreviewLostKeyboardFocus;
            }

            // Typed as Control because MouseDoubleClick is declared on Control, not UIElement.
            // These 18 fields open a lookup on double-click.
            Control[] lookupInputs =
            {
                txtConSignee, txtWarehouse, txtQuotationID1, txtCreditTerms, txtPaymentTypes, txtCurrency,
                txtPriceBook, txtAssistantBuyer, txtReference3, txtTaxType, txtBarcode, txtSalesMan,
                txtPaymentMode, txtCorportateCustomer1, txtQuotationID, txtCustomer, txtHouseType,
                txtCorportateCustomer
            };
            foreach (Control input in lookupInputs)
            {
                input.MouseDoubleClick += TextBox_MouseDoubleClick;
            }

            // Only txtAmountRecvd reacts to every text change.
            txtAmountRecvd.TextChanged += TextBox_TextChanged;
            txtAmountRecvd.PreviewMouseDown += TextBox_PreviewMouseDown;
            // Both discount-amount boxes share TextBox_PreviewMouseDown with txtAmountRecvd. The
            // preview event fires before the box takes focus or places the caret.
            txtDiscountAmtCurrency.PreviewMouseDown += TextBox_PreviewMouseDown;
            txtDiscountAmtCurrency_Copy.PreviewMouseDown += TextBox_PreviewMouseDown;
            txtCustomer.LostFocus += TextBox_LostFocus;
            txtProduct.KeyDown += txtProduct_KeyDown;
            txtQty.KeyDown += txtQty_KeyDown;
            // txtCreditCards and txtCreditCards1 share one focus-loss handler, so it must use
            // sender to know which payment panel it is updating.
            txtCreditCards.LostFocus += txtCreditCards_LostFocus;
            txtVoucher.LostFocus += txtVoucher_LostFocus;
            txtCreditCards1.LostFocus += txtCreditCards_LostFocus;
            // rbnInvoice and rbnDO share RadioButton_Click, alongside the KeyUp subscription given
            // to both earlier.
            rbnInvoice.Click += RadioButton_Click;
            rbnDO.Click += RadioButton_Click;
        }

        private void AttachGridHandlers()
        {
            // tabLevel1 uses DataGrid_GotFocus, while the other three tabs use Tab_GotFocus.
            tabLevel1.GotFocus += DataGrid_GotFocus;
            tabLevel2.GotFocus += Tab_GotFocus;
            tabLevel3.GotFocus += Tab_GotFocus;
            tabLevel4.GotFocus += Tab_GotFocus;

            // DataGrid has no ScrollChanged CLR event. The routed ScrollViewer.ScrollChangedEvent
            // bubbles up from the grid's inner ScrollViewer, so it has to be attached through
            // AddHandler.
            datagridLevel2.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(Datagrid_ScrollChanged));

            // All five grids share the same nine handlers, so each handler must take the grid from
            // sender rather than assume one.
            DataGrid[] editableGrids = { datagridLevel3, datagridLevel31, datagridLevel4, datagridLevel2, datagridLevel21 };
            foreach (DataGrid grid in editableGrids)
            {
                grid.BeginningEdit += DataGrid_BeginningEdit;
                grid.GotFocus += DataGrid_GotFocus;
                grid.CellEditEnding += DataGrid_CellEditEnding;
                grid.KeyUp += DataGrid_KeyUp;
                grid.PreviewMouseLeftButtonUp += DataGrid_PreviewMouseLeftButtonUp;
                grid.Sorting += DataGrid_Sorting;
                grid.SelectionChanged += DataGrid_SelectionChanged;
                grid.PreviewMouseLeftButtonDown += DataGrid_PreviewMouseLeftButtonDown;
                grid.PreviewKeyDown += DataGrid_PreviewKeyDown;
            }

            // Only datagridLevel3 and datagridLevel2 respond to double-click. The other three
            // editable grids do not.
            datagridLevel3.PreviewMouseDoubleClick += DataGrid_PreviewMouseDoubleClick;
            datagridLevel2.PreviewMouseDoubleClick += DataGrid_PreviewMouseDoubleClick;
        }
    }
}
