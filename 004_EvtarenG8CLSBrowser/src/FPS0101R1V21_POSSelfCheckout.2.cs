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
using Evtaren.G8CLS.Browser.TypeLibrary;
using Evtaren.G8CLS.Browser.UTIL;
using Evtaren.UserControls.utils;
using Evtaren.G8CLS.Browser.DataGridHelper;
using Evtaren.G8CLS.Browser.DataGridHelper.TIERService;
using Evtaren.G8CLS.Browser.UTIL.Helper;
using Evtaren.G8CLS.Browser.UTIL.TIERService;
using TCP;
using System.Windows.Media.Animation;
using System.Windows.Forms.DataVisualization.Charting;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        /// <summary>
        /// Refers to this same window. It stays null until AttachLayoutEventHandlers runs.
        /// </summary>
        internal FPS0101R1V21_POSSelfCheckout POSSalesOrders;
        internal BeginStoryboard OnGotFocus1_BeginStoryboard;
        internal BeginStoryboard Storyboard1_BeginStoryboard;

        internal Border BrStart;
        internal GsButton btnStart;
        internal GsButton btnClose;
        internal Border BrMain;
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.Grid grdContainer;
        internal TabControl tabLevel1;
        internal GsTabItem tabitemLevel11;
        internal System.Windows.Controls.Grid grdOrders;
        internal System.Windows.Controls.Grid grdLabels11;
        internal GsLabel L1_CREDIT_TERMS;
        internal GsLabel L1_TRANS_DATE;
        internal GsLabel lblCurrency;
        internal GsLabel L1_SHIPPING_ADDRESS;
        internal GsLabel L1_CUST_NAME;
        internal GsLabel L1_BECUS_ID;
        internal GsLabel L1_BECUS_ID_Copy;
        internal GsLabel lblPaymentType;
        internal GsLabel L1_OUR_REF;
        internal GsLabel L1_YOUR_REF;
        internal GsLabel L1_BEO_ID;
        internal GsButton btnAttach;
        internal System.Windows.Controls.Image imgAttachement;
        internal System.Windows.Controls.Image imgAttachement_Copy;
        internal GsLabel L1_BEDC_ID;
        internal GsLabel lblTaxableAmt;
        internal GsLabel lblTotalAmt;
        internal GsLabel L1_INV_CURRENCY_LABEL;
        internal GsLabel L1_INV_LOCAL_CURRENCY_LABEL;
        internal GsLabel L1_BESAL_ID;
        internal GsLabel L1_BUYER_ID;
        internal GsLabel L1_ARCHIVE_METHOD;
        internal GsLabel lblQtnIDInstallationDate;
        internal GsLabel L1_INSTALLATION_DATE;
        internal GsLabel L1_INVOICE_AMT;
        internal GsLabel L1_TOTAL_BALANCE_AMT;
        internal GsLabel L1_LOCAL_INVOICE_AMT;
        internal GsLabel L1_LOCAL_TOTAL_BALANCE_AMT;
        internal GsLabel lblInstalleduserDate;
        internal GsLabel L1_PICKING_NO;
        internal GsLabel lblPickNoStatus;
        internal GsLabel L1_BECUR_ID;
        internal GsLabel L1_BEPYTT_ID;
        internal GsLabel lblCrdtPaymtTerms;
        internal GsLabel lblYourOurRef;
        internal GsLabel L1_CONSUMER_NAME;
        internal GsLabel L1_DELIVERY_DATE;
        internal GsLabel L1_BEPRIM_ID;
        internal GsLabel lblCurrencyExrate;
        internal GsLabel lblTransDelivDate;
        internal GsLabel L1_TAX_TYPE;
        internal GsLabel L1_AMOUNT_RECEIVED;
        internal GsLabel L1_BALANCE_AMOUNT;
        internal GsLabel L1_BEI_ID;
        internal GsLabel L1_BARCODE;
        internal GsLabel L1_TOTAL_PRICE;
        internal GsLabel L1_PAYMENT_MODE;
        internal GsLabel lblTotalQty;
        internal GsLabel lblTotalRec;
        internal GsLabel lblGrossAmt;
        internal GsLabel L1_DISC_AMT;
        internal GsLabel lblNetAmt;
        internal GsLabel L1_ROUND_DOWN_AMT;
        internal GsLabel lblTaxAmt;
        internal GsLabel L1_PROCESS_STATUS_Copy;
        internal GsLabel L1_RECEIPT_NO_Copy;
        internal GsLabel L1_AMOUNT_RECEIVED_1;
        internal GsTextBox txtConsigneeAddress;
        internal GsTextBox txtConSignee;
        internal GsTextBox txtConSigneeDes;
        internal GsTextBox txtWarehouse;
        internal GsTextBox txtInvoiceNo;
        internal GsTextBox txtTaxableAmtCurrency;
        internal GsTextBox txtTotalAmtCurrency;
        internal GsTextBox txtGrossAmtLocalCurrency;
        internal GsTextBox txtTaxableAmtLocalCurrency;
        internal GsTextBox txtTaxAmtLocalCurrency;
        internal GsTextBox txtTotalAmtLocalCurrency;
        internal GsTextBox txtReturnNo;
        internal GsTextBox txtTaxInvoiceAmt;
        internal GsTextBox txtTaxInvoiceAmtLocal;
        internal GsTextBox txtTotalBalanceAmt;
        internal GsTextBox txtTotalBalanceAmtLocal;
        internal GsTextBox txtSalesmenName;
        internal GsTextBox txtQuotationID1;
        internal GsTextBox txtPickingNo;
        internal GsTextBox txtOrderStatus;
        internal GsTextBox txtWarehouseDes;
        internal GsTextBox txtPriceDes;
        internal GsTextBox txtCreditTerms;
        internal GsTextBox txtPaymentTypes;
        internal GsTextBox txtCurrency;
        internal GsTextBox txtExrate;
        internal GsTextBox txtPriceBook;
        internal GsTextBox txtAssistantBuyer;
        internal GsTextBox txtReference3;
        internal GsTextBox txtYourReference;
        internal GsTextBox txtOurReference;
        internal GsTextBox txtTaxType;
        internal GsTextBox txtBalanceAmt;
        internal GsTextBox txtBarcode;
        internal GsTextBox txttab;
        internal GsTextBox txtSalesMan;
        internal GsTextBox txtAmountRecvd;
        internal GsTextBox txtTotalUnitPrice;
        internal GsDateTimePicker dtpTransDate;
        internal GsDateTimePicker dtpDeliveryDate;
        internal GsDateTimePicker dtpInstallationDate;
        internal GsTextBox txtPaymentMode;
        internal GsTextBox txtTotalQty;
        internal GsTextBox txtTotalRec;
        internal GsTextBox txtGrossAmtCurrency;
        internal GsTextBox txtDiscountAmtCurrency;
        internal GsTextBox txtNetAmt;
        internal GsTextBox txtRoundDown;
        internal GsTextBox txtTaxAmtCurrency;
        internal GsTextBox txtProcessStatus;
        internal GsTextBox txtReceiptNo;
        internal GsTextBox txtCorportateCustomer1;
        internal GsTextBox txtCustomerDes;
        internal GsTextBox txtGrossAmtCurrency_Copy;
        internal GsTextBox txtDiscountAmtCurrency_Copy;
        internal GsTextBox txtNetAmt_Copy;
        internal GsTextBox txtRoundDown_Copy;
        internal GsLabel lblGstotalamt;
        internal GsTextBox txtRoundDownTotalAmt;
        internal StackPanel stackPanel;
        internal GsLabel L1_PORD_ID;
        internal GsTextBox txtTransID;
        internal GsLabel L1_RETURN_POS_ID;
        internal GsTextBox txtReturnPOSID;
        internal GsLabel L1_PROCESS_STATUS1;
        internal GsTextBox txtProcessStatus_Copy;
        internal GsLabel lblItemsCount1;
        internal GsTextBox txtTotalRec_Copy;
        internal GsLabel lblWarehouse;
        internal GsTextBox txtWarehouse1;
        internal GsLabel lblSalesPersonID;
        internal GsTabItem tabitemLevel12;
        internal System.Windows.Controls.Grid grdDetails;
        internal System.Windows.Controls.Grid grdLabels12;
        internal GsLabel L1_EXT_SYS_REF_NO;
        internal GsLabel L1_APPROVAL_REASON;
        internal GsLabel L1_APPROVED_BY;
        internal GsLabel L1_ORDER_STATUS;
        internal GsLabel L1_APPROVER_REMARKS;
        internal GsLabel L1_REFERENCE_7;
        internal GsLabel L1_REMARKS;
        internal GsLabel L1_QTN_ID;
        internal GsLabel L1_SHIP_TO_CONTACT_PERSON;
        internal GsLabel L1_CREATED_BY;
        internal GsLabel L1_ARCHIVE_REMARKS;
        internal GsLabel lblTransType;
        internal GsLabel lblTranpayStatus;
        internal GsLabel L1_TRANS_STATUS;
        internal GsLabel L1_REFERENCE_4;
        internal GsLabel L1_RECEIPT_TIME;
        internal GsLabel L1_BILLING_ADDRESS;
        internal GsLabel lblConsumerName;
        internal GsLabel L1_RECEIPT_NO;
        internal GsLabel L1_HOUSE_TYPE;
        internal GsLabel L1_SO_TYPE;
        internal GsLabel L1_INVOICE_NO;
        internal GsLabel L1_POSTED;
        internal GsLabel L1_PROCESS_STATUS;
        internal GsTextBox txtApprovalReason;
        internal GsTextBox txtApprovedBy;
        internal GsTextBox txtApprovedStatus;
        internal GsTextBox txtApproveRemarks;
        internal GsTextBox txtFileName;
        internal GsTextBox txtRemarks;
        internal GsTextBox txtQuotationID;
        internal GsTextBox txtAttention;
        internal GsTextBox txtCreatedUser;
        internal GsTextBox txtErrorDescription;
        internal GsTextBox txtTransType;
        internal GsTextBox txtReferenceNo;
        internal GsTextBox txtBillingStatus;
        internal GsTextBox txtTransStatus;
        internal GsTextBox txtTransTime;
        internal GsTextBox txtSoType;
        internal GsTextBox txtInvoiceNo1;
        internal GsTextBox txtPosted;
        internal GsTextBox txtCustomer;
        internal GsTextBox txtCustomerName;
        internal GsTextBox txtBillingAddress;
        internal GsTextBox txtHouseType;
        internal GsTextBox txtTransID_Copy;
        internal GsTabItem tabitemLevel13;
        internal System.Windows.Controls.Grid grdNationality;
        internal System.Windows.Controls.Grid grdLabels13;
        internal GsLabel L1_PASSPORT;
        internal GsLabel L1_NATIONALITY;
        internal GsLabel L1_FLIGHT_NO;
        internal GsTextBox txtPassport;
        internal GsTextBox txtNationality;
        internal GsTextBox txtFlightNo;
        internal TabItem tabitemLevel14;
        internal DataGrid datagridLevel1;
        internal TabControl tabLevel3;
        internal GsTabItem tabitemLevel31;
        internal System.Windows.Controls.Grid grdLevel3;
        internal Border borderTotal1;
        internal ScrollViewer scrollviewweTotal2;
        internal System.Windows.Controls.Grid gridGroupValue2;
        internal GsLabel lblRecord2;
        internal GsLabel lblRecords2;
        internal DataGrid datagridLevel3;
        internal GsTabItem tabitemLevel32;
        internal System.Windows.Controls.Grid grdLevel31;
        internal DataGrid datagridLevel31;
        internal TabControl tabLevel4;
        internal GsTabItem tabitemLevel41;
        internal System.Windows.Controls.Grid grdLevel4;
        internal DataGrid datagridLevel4;
        internal System.Windows.Controls.Grid gridKeyBoard;
        internal GsButton btncal10;
        internal GsButton btncal11;
        internal GsButton btncal12;
        internal GsButton btncal13;
        internal GsButton btncal14;
        internal GsButton btncal15;
        internal GsButton btncal16;
        internal GsButton btncal17;
        internal GsButton btncal18;
        internal GsButton btncalClear1;
        internal GsButton btncal19;
        internal GsButton btndot1;
        internal System.Windows.Controls.Grid grdColors;
        internal GsButton btnColor;
        internal GsLabel lblColor;
        internal System.Windows.Controls.Grid grdPayment;
        internal GsButton btnPayment;
        internal GsLabel lblPayment;
        internal System.Windows.Controls.Grid grdHold;
        internal GsButton btnHold;
        internal GsLabel lblHold;
        internal System.Windows.Controls.Grid grdDetails1;
        internal GsButton btnDetails;
        internal GsLabel lblDetails;
        internal System.Windows.Controls.Grid grdAdd1;
        internal GsButton btnAdd1;
        internal GsLabel lblAdd1;
        internal System.Windows.Controls.Grid grdReturn;
        internal GsButton btnReturn;
        internal GsLabel lblReturn;
        internal System.Windows.Controls.Grid grdSearch1;
        internal GsButton btnSearch;
        internal GsLabel lblSearch1;
        internal System.Windows.Controls.Grid grdSelectProducts;
        internal GsButton btnSelectProducts;
        internal GsLabel lblSelectProducts;
        internal System.Windows.Controls.Grid grdReportPreview;
        internal GsButton btnPreview;
        internal GsLabel lblPrintPreview;
        internal System.Windows.Controls.Grid grdExit;
        internal GsButton btnExit;
        internal GsLabel lblExit;
        internal GsButton btnPayments;
        internal StackPanel stkPnlbarcode;
        internal GsTextBox txtProduct;
        internal StackPanel stkPnlQty;
        internal GsLabel lblQty;
        internal GsTextBox txtQty;
        internal TabControl tabLevel2;
        internal GsTabItem tabitemLevel21;
        internal System.Windows.Controls.Grid grdLevel2;
        internal DataGrid datagridLevel2;
        internal Border borderTotal;
        internal ScrollViewer scrollviewweTotal1;
        internal System.Windows.Controls.Grid gridGroupValue1;
        internal GsLabel lblRecord1;
        internal GsLabel lblRecords1;
        internal GsTabItem tabitemLevel22;
        internal System.Windows.Controls.Grid grdLevel21;
        internal DataGrid datagridLevel21;
        internal System.Windows.Controls.Grid grdAdd;
        internal GsButton btnAdd;
        internal GsLabel lblAdd;
        internal GsLabel lblAddSt;
        internal System.Windows.Controls.Grid grdAdd_Copy;
        internal GsButton btnAdd2;
        internal GsLabel lblAdd2;
        internal GsLabel lblAddSt1;
        internal System.Windows.Controls.Grid grdSelectProducts1;
        internal GsButton btnSelectProducts1;
        internal GsLabel lblSelectProducts1;
        internal GsLabel lblSelectProductsSt;
        internal System.Windows.Controls.Grid grdCorporateSO;
        internal GsButton btnCorporateSO;
        internal GsLabel lblCorporateSO;
        internal GsLabel lblCorporateSOSt;
        internal System.Windows.Controls.Grid grdReportPreview1;
        internal GsButton btnReportPreview;
        internal GsLabel lblPrintPreview1;
        internal GsLabel lblPrintPreviewSt;
        internal System.Windows.Controls.Grid grdPrint;
        internal GsButton btnPrint;
        internal GsLabel lblPrint;
        internal GsLabel lblPrintSt;
        internal System.Windows.Controls.Grid grdPrint_Copy;
        internal GsButton btnPrint2;
        internal GsLabel lblPrint1;
        internal GsLabel lblPrintSt1;
        internal System.Windows.Controls.Grid grdSearch;
        internal GsButton btnSearch1;
        internal GsLabel lblSearch;
        internal GsLabel lblSearchSt;
        internal System.Windows.Controls.Grid grdExit1;
        internal GsButton btnExit1;
        internal GsLabel lblExit1;
        internal GsLabel lblExitSt;
        internal System.Windows.Controls.Grid grdModule;
        internal GsButton btnPOSModule;
        internal GsLabel lblPOSModule;
        internal System.Windows.Controls.Grid grdDelete;
        internal GsButton btnDelete;
        internal GsLabel lblDelete;
        internal System.Windows.Controls.Grid grdSave;
        internal GsButton btnSave;
        internal GsLabel lblSave;
        internal System.Windows.Controls.Grid grdConfirm;
        internal GsButton btnConfirm;
        internal GsLabel lblConfirm;
        internal System.Windows.Controls.Grid grdFind1;
        internal GsButton btnFind1;
        internal GsLabel lblFind1;
        internal System.Windows.Controls.Grid grdGeneratePO;
        internal GsButton btnGeneratePO;
        internal GsLabel lblGeneratePO;
        internal System.Windows.Controls.Grid grdSend;
        internal GsButton btnSend;
        internal GsLabel lblSend;
        internal System.Windows.Controls.Grid grdAuditTrail;
        internal GsButton btnAuditTrail;
        internal GsLabel lblAuditTrail;
        internal System.Windows.Controls.Grid grdRefresh;
        internal GsButton btnRefresh;
        internal GsLabel lblRefresh;
        internal System.Windows.Controls.Grid grdPost;
        internal GsButton BtnPost;
        internal GsLabel lblPost;
        internal GsLabel lblTitle;
        internal GsLabel lblInstructions2;
        internal TextBlock txtblkautomessage;
        internal System.Windows.Controls.Grid gridReportPreview;
        internal TextBlock txtbBEReport;
        internal TextBlock txtbLocationReport;
        internal TextBlock txtbAddressReport;
        internal TextBlock txtbHeader;
        internal TextBlock txtbTelReport;
        internal TextBlock txtbFaxReport;
        internal TextBlock txtbEmailID;
        internal TextBlock txtbPOSID;
        internal TextBlock txtbTransDateReport;
        internal TextBlock txtbCashier;
        internal TextBlock txtbCurrency;
        internal StackPanel stkpnlReportData;
        internal TextBlock txtbtxtbPrintedStatus;
        internal TextBlock txtbItemsPurchased;
        internal TextBlock txtbGrossAmountReport;
        internal UniformGrid UniformGrdDiscAmount;
        internal TextBlock txtbDiscAmountReport;
        internal UniformGrid UniformGrdRoundDownAmount;
        internal TextBlock txtbRoubdDownAmountReport;
        internal TextBlock txtbAfterGST;
        internal UniformGrid UniformGrdBeforeGST;
        internal TextBlock txtbBeforeGST;
        internal TextBlock lblGST;
        internal TextBlock txtbIncludeGST;
        internal TextBlock txtbTotalAmountReport;
        internal StackPanel stkpnlReportPayment;
        internal TextBlock txtbTabPersentage;
        internal TextBlock txtbTaxPresentageAmountReport;
        internal TextBlock txtbCustomerReport;
        internal TextBlock txtbSalespersonReport;
        internal UniformGrid UniformGrdActualCashReceived;
        internal TextBlock txtbActualCashReceivedName;
        internal TextBlock txtbActualCashReceived;
        internal UniformGrid UniformGrdChangeGiven;
        internal TextBlock txtbChangeGiven;
        internal TextBlock txtbChangeGivenAmount;
        internal TextBlock txtbFooter;
        internal TextBlock txtbGSTReport;
        internal TextBlock txtbCORegNo;
        internal TextBlock txtbUserWebSite;
        internal Button btnPreviewClose;
        internal Button btnPrintPreview;
        internal System.Windows.Controls.Image imgPOSLogo;
        internal System.Windows.Controls.Grid grdOnOffMode;
        internal System.Windows.Controls.Image imgOnline;
        internal System.Windows.Controls.Image imgOffLine;
        internal GsLabel lblOnOffMode;
        internal System.Windows.Controls.Image imgPOSUser;
        internal System.Windows.Controls.Image imgPOSUser1;
        internal System.Windows.Controls.Image imgPOSUser2;
        internal System.Windows.Controls.Grid GrdPaymentWindow;
        internal System.Windows.Controls.Grid grdPayments;
        internal GsLabel L1_ROUND_DOWN_TOL_AMT;
        internal GsTextBox txtRoundDown1;
        internal GsLabel lblRoundDown1;
        internal GsTextBox txtGrossAmount;
        internal GsLabel L1_GROSS_AMT;
        internal GsLabel L1_RECEIPT_NO1;
        internal GsTextBox txtReceiptNoPayment;
        internal GsLabel L1_CASH;
        internal GsLabel L1_NETS;
        internal GsLabel L1_CHEQUE;
        internal GsLabel L1_CREDIT_CARD;
        internal GsLabel L1_VOUCHER;
        internal GsLabel L1_DISCOUNT;
        internal GsLabel lblDiscAmount;
        internal GsLabel lblPaymentRef;
        internal GsTextBox txtCash;
        internal GsTextBox txtNETS;
        internal GsTextBox txtCheque;
        internal GsTextBox txtCreditCards;
        internal GsTextBox txtVoucher;
        internal GsTextBox txtDiscountPercentagePOS;
        internal GsTextBox txtDiscAmountPOS;
        internal GsTextBox txtPaymentRef;
        internal GsLabel L1_AMOUNT_RECEIVED1;
        internal GsTextBox txtAmountRecvd1;
        internal GsTextBox txtAmounttobeRecvd;
        internal GsLabel L1_BALANCE_AMOUNT_1;
        internal GsTextBox txtBalanceAmt1;
        internal GsLabel lblBalanceAmt1;
        internal GsTextBox txtChangeDue;
        internal GsLabel L1_DIFF_AMT;
        internal GsTextBox txtDiffamt;
        internal GsLabel lblDiffamt;
        internal GsButton btnPrintPreviewbyapp;
        internal GsButton btnPrint1;
        internal GsButton btnPayAmount;
        internal GsButton btnCancel;
        internal TextBlock txtbPOSID1;
        internal System.Windows.Controls.Grid gridKeyBoard_Copy;
        internal GsButton btncal1;
        internal GsButton btncal2;
        internal GsButton btncal3;
        internal GsButton btncal4;
        internal GsButton btncal5;
        internal GsButton btncal6;
        internal GsButton btncal7;
        internal GsButton btncal8;
        internal GsButton btncal9;
        internal GsButton btncalClear2;
        internal GsButton btncal20;
        internal GsButton btndot2;
        internal System.Windows.Controls.Grid grdPaymentMode;
        internal GsButton btnVISA;
        internal GsButton btnMASTER;
        internal GsButton btnAMEX;
        internal GsButton btnPOSB;
        internal GsButton btnJCB;
        internal GsButton btnUnionPay;
        internal GsButton btnBDS;
        internal GsButton btnDinersClub;
        internal GsButton btnCancel1;
        internal System.Windows.Controls.Grid grdVoucherMode;
        internal GsButton btn2dollar;
        internal GsButton btn5dollar;
        internal GsButton btn10dollar;
        internal GsButton btnVoucherCancel;
        internal System.Windows.Controls.Grid GrdCorporateSO;
        internal System.Windows.Controls.Grid grdCorporateSO1;
        internal GsLabel L1_RECEIPT_NO2;
        internal GsTextBox txtReceiptNoPayment1;
        internal GsLabel L1_CASH1;
        internal GsLabel L1_NETS1;
        internal GsLabel L1_CHEQUE1;
        internal GsLabel L1_CREDIT_CARD1;
        internal GsLabel L1_VOUCHER1;
        internal GsLabel L1_DISCOUNT1;
        internal GsLabel lblDisc1;
        internal GsLabel lblPaymentRef1;
        internal GsLabel lblCustomer;
        internal GsTextBox txtCash1;
        internal GsTextBox txtNETS1;
        internal GsTextBox txtCheque1;
        internal GsTextBox txtCreditCards1;
        internal GsTextBox txtVoucher1;
        internal GsTextBox txtDiscountPercentageSO;
        internal GsTextBox txtDiscAmountSO;
        internal GsTextBox txtPaymentRef1;
        internal GsTextBox txtCorportateCustomer;
        internal GsTextBox txtCorportateCustomerName;
        internal GsLabel L1_ROUND_DOWN_TOL_AMT1;
        internal GsTextBox txtRoundDown2;
        internal GsLabel lblRoundDown2;
        internal GsLabel L1_AMOUNT_RECEIVED2;
        internal GsTextBox txtAmountRecvd2;
        internal GsLabel L1_BALANCE_AMOUNT_2;
        internal GsTextBox txtBalanceAmt2;
        internal GsLabel lblBalanceAmt2;
        internal GsButton btnConfirmCorporateSO;
        internal GsButton btnCancelCorporateSO;
        internal GsLabel L1_DIFF_AMT1;
        internal GsTextBox txtDiffamt1;
        internal GsLabel lblDiffamt1;
        internal GsLabel L1_INVOICE;
        internal GsLabel L1_DO;
        internal GsRadioButton rbnInvoice;
        internal GsRadioButton rbnDO;
        internal System.Windows.Controls.Grid grdPaymentMode1;
        internal GsButton btnVisa1;
        internal GsButton btnMasterCard1;
        internal GsButton btnAmex1;
        internal GsButton btnPOSB1;
        internal GsButton btnJCB1;
        internal GsButton btnUnionPay1;
        internal GsButton btnBDS1;
        internal GsButton btnDinersClub1;
        internal GsButton btnCancel3;
        internal Border BrPaymentMethod;
        internal TextBlock txtblkSelectPayment;
        internal GsButton btnBack;
        internal Border BrCash;
        internal TextBlock txtblkCash;
        internal Border BrNets;
        internal TextBlock txtblkNets;
        internal Border BrVISA;
        internal TextBlock txtblkVISA;
        internal GsButton btnVISA_Copy;
        internal Border BrMasterCard;
        internal TextBlock txtblkMasterCard;
        internal GsButton btnMASTER_Copy;
        internal Border BrAMEX;
        internal TextBlock txtblkAMEX;
        internal GsButton btnAMEX_Copy;
        internal Border BrPayPal;
        internal TextBlock txtblkPayPal;
        internal Border BrProcessing;
        internal TextBlock txtblkProcessing;
        internal Border BrEnd;
        internal TextBlock txtblkEndHeaderMesg;
        internal TextBlock txtblkEndReceiptNo_Copy;
        internal TextBlock txtblkEndReceiptNo;
        internal TextBlock txtblkEndFooterMesg;
        internal GsButton btnMainPage;

        /// <summary>
        /// Wires every event of the window in one pass. Call it only once: each call adds the
        /// handlers again with +=, so a second call makes every handler run twice per event. Every
        /// element field it touches must already be set; a null field throws NullReferenceException
        /// at its first +=.
        /// </summary>
        private void AttachLayoutEventHandlers()
        {
            // Set before any handler is attached, so no handler wired here can run while it is
            // still null.
            POSSalesOrders = this;
            Loaded += Page_Loaded;
            MouseEnter += Page_MouseEnter;
            KeyDown += Page_KeyDown;
            KeyUp += Page_KeyUp;
            Unloaded += Page_Unloaded;
            // WPF raises Initialized only once, at the end of initialization. Page_Initialized
            // runs only if this line executes before that point.
            Initialized += Page_Initialized;
            StateChanged += Page_StateChanged;
            // Window_Closing receives a CancelEventArgs; setting Cancel keeps the window open, and
            // Unloaded is then not raised.
            Closing += Window_Closing;

            // The four steps attach to separate events, so their order does not change behaviour.
            AttachCommandHandlers();
            AttachButtonHandlers();
            AttachInputHandlers();
            AttachGridHandlers();
        }

        /// <summary>
        /// Maps command bindings to handlers by position in CommandBindings, not by command.
        /// Bindings 0 to 16 all share ToolbarButton_Click. From index 17 on, binding i gets
        /// commandHandlers[i - 17]. Reordering the bindings or this array silently swaps which
        /// command runs which handler.
        /// </summary>
        private void AttachCommandHandlers()
        {
            // Splits the shared bindings from the positional ones. If CommandBindings has 17
            // entries or fewer, no binding gets a specific handler.
            const int toolbarCommandCount = 17;
            // Entry k serves binding 17 + k. For example, binding 17 runs BtnTruckJob_Click and
            // binding 30 runs BtnHold_Click. btnPrint_Click appears twice, so bindings 21 and 25
            // both run it. Every method here is also attached to a button's Click. Its second
            // parameter must therefore be RoutedEventArgs, and it can read ExecutedRoutedEventArgs
            // only by casting.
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

            // Reads CommandBindings as it stands at this call. A binding added later gets no
            // handlers.
            for (int index = 0; index < CommandBindings.Count; index++)
            {
                CommandBinding binding = CommandBindings[index];
                // For a command binding, the sender is the element that owns the binding, which is
                // this window for all 17. ToolbarButton_Click can therefore tell them apart only
                // by the command in its event args.
                if (index < toolbarCommandCount)
                {
                    binding.Executed += ToolbarButton_Click;
                    binding.CanExecute += CommandBinding_CanExecute;
                }
                else if (index - toolbarCommandCount < commandHandlers.Length)
                {
                    binding.Executed += commandHandlers[index - toolbarCommandCount];
                    binding.CanExecute += CanExecuteCmd;
                }
            }
        }

        /// <summary>
        /// Attaches Click handlers. Many buttons share a handler, so a change to one handler
        /// changes all of its buttons. BtnAddPos_Click serves btnAdd, btnAdd1 and btnAdd2.
        /// BtnPOSModule_Click serves btnExit, btnExit1 and btnPOSModule. BtnTruckJob_Click serves
        /// both product-selection buttons. btnPayAmount_Click serves btnPayments and btnPayAmount.
        /// btnPrint_Click serves btnPrint and btnPrint1. Most of these handlers are also run by
        /// command bindings.
        /// </summary>
        private void AttachButtonHandlers()
        {
            btnStart.Click += btnStart_Click;
            btnClose.Click += btnClose_Click;
            btnAttach.Click += BtnAttach_Click;

            // The two keypads, twelve keys each, share one handler. Only the sender tells which
            // key was pressed and on which keypad.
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
            // The two clear keys also handle TouchDown. WPF promotes an unhandled touch to mouse
            // input, so one touch can run both the TouchDown and the Click handler unless the
            // TouchDown handler marks the event handled.
            btncalClear1.TouchDown += BtnMainCalculator_TouchDown;
            btncalClear2.TouchDown += BtnMainCalculator_TouchDown;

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
            // btnPrint2 goes to cmdPrint1_Click, not to btnPrint_Click as btnPrint and btnPrint1
            // do.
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
            // btnPrintPreview goes to cmdPrint_Click, while btnPrintPreviewbyapp opens
            // btnReportPreview_Click.
            btnPrintPreview.Click += cmdPrint_Click;
            btnPrintPreviewbyapp.Click += btnReportPreview_Click;
            btnPrint1.Click += btnPrint_Click;
            btnPayAmount.Click += btnPayAmount_Click;
            btnCancel.Click += btnCancel_Click;

            // The card buttons of three panels share btnCards_Click: eight keys on the POS card
            // panel, eight on the corporate-order card panel, and three on the payment-method
            // screen. The card brand and the panel are known only from the sender.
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
            // Each panel's cancel button has its own handler, unlike the card buttons.
            btnCancel1.Click += btnCancel1_Click;

            // The three voucher values share one handler; the sender tells which value was chosen.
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

        /// <summary>
        /// Attaches keyboard, focus, validation and lookup handlers to the input controls.
        /// Membership in each array decides which handlers a control gets.
        /// </summary>
        private void AttachInputHandlers()
        {
            // Each control listed gets TextBox_KeyUp and TextBox_GotFocus. KeyUp bubbles, so for a
            // key released in one of these controls TextBox_KeyUp runs before the window's
            // Page_KeyUp, unless it marks the event handled.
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
            // The array is typed UIElement because it mixes text boxes and date pickers; KeyUp and
            // GotFocus are both declared on UIElement.
            foreach (UIElement input in focusableInputs)
            {
                input.KeyUp += TextBox_KeyUp;
                input.GotFocus += TextBox_GotFocus;
            }

            // These four get TextBox_KeyUp but not TextBox_GotFocus.
            txtCustomerDes.KeyUp += TextBox_KeyUp;
            txtCorportateCustomerName.KeyUp += TextBox_KeyUp;
            rbnInvoice.KeyUp += TextBox_KeyUp;
            rbnDO.KeyUp += TextBox_KeyUp;

            // A subset of the focus list. Only these controls run
            // TextBox_PreviewLostKeyboardFocus, which is raised before focus leaves. Marking it
            // handled keeps focus in the control. Controls left out, such as txtProduct,
            // txtReceiptNo and txtInvoiceNo, can always be left.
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

            // Typed Control rather than UIElement because MouseDoubleClick is declared on Control.
            // Only these controls react to a double-click.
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

            // TextChanged fires on every keystroke and also when code assigns Text, so its handler
            // runs during programmatic updates too.
            txtAmountRecvd.TextChanged += TextBox_TextChanged;
            // PreviewMouseDown tunnels, so these handlers run before the text box handles the
            // click itself.
            txtAmountRecvd.PreviewMouseDown += TextBox_PreviewMouseDown;
            txtDiscountAmtCurrency.PreviewMouseDown += TextBox_PreviewMouseDown;
            txtDiscountAmtCurrency_Copy.PreviewMouseDown += TextBox_PreviewMouseDown;
            // txtCustomer is also in the validated list. TextBox_PreviewLostKeyboardFocus runs
            // first and, by keeping focus, can stop this handler from being reached.
            txtCustomer.LostFocus += TextBox_LostFocus;
            // KeyDown bubbles, so these run before Page_KeyDown for the same key. A key that the
            // text box marks handled does not reach either of them.
            txtProduct.KeyDown += txtProduct_KeyDown;
            txtQty.KeyDown += txtQty_KeyDown;
            // The POS and corporate-order credit card boxes share one LostFocus handler; only the
            // sender tells them apart.
            txtCreditCards.LostFocus += txtCreditCards_LostFocus;
            txtVoucher.LostFocus += txtVoucher_LostFocus;
            txtCreditCards1.LostFocus += txtCreditCards_LostFocus;
            // Both document-type radio buttons share one handler, which must read the sender to
            // know which was chosen.
            rbnInvoice.Click += RadioButton_Click;
            rbnDO.Click += RadioButton_Click;
        }

        /// <summary>
        /// Attaches tab and grid handlers. datagridLevel1 is not in any list here and gets none of
        /// them.
        /// </summary>
        private void AttachGridHandlers()
        {
            // tabLevel1 uses DataGrid_GotFocus, while the other tabs use Tab_GotFocus. GotFocus
            // bubbles, so these handlers also run when focus moves to any element inside the tab,
            // not only to the tab itself.
            tabLevel1.GotFocus += DataGrid_GotFocus;
            tabLevel2.GotFocus += Tab_GotFocus;
            tabLevel3.GotFocus += Tab_GotFocus;
            tabLevel4.GotFocus += Tab_GotFocus;

            // DataGrid has no ScrollChanged member. The event bubbles up from the ScrollViewer
            // inside the grid, so it must be attached with AddHandler. Because handledEventsToo is
            // not passed, a scroll event already marked handled below does not reach
            // Datagrid_ScrollChanged. Only datagridLevel2 is watched.
            datagridLevel2.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(Datagrid_ScrollChanged));

            // All five grids share every handler below. Each handler must use the sender to know
            // which grid raised the event.
            DataGrid[] editableGrids = { datagridLevel3, datagridLevel31, datagridLevel4, datagridLevel2, datagridLevel21 };
            foreach (DataGrid grid in editableGrids)
            {
                // DataGrid_BeginningEdit can set Cancel to stop the edit before the cell enters
                // edit mode; CellEditEnding then does not run.
                grid.BeginningEdit += DataGrid_BeginningEdit;
                grid.GotFocus += DataGrid_GotFocus;
                grid.CellEditEnding += DataGrid_CellEditEnding;
                grid.KeyUp += DataGrid_KeyUp;
                grid.PreviewMouseLeftButtonUp += DataGrid_PreviewMouseLeftButtonUp;
                // DataGrid_Sorting can mark the event handled to stop the grid's built-in sort.
                grid.Sorting += DataGrid_Sorting;
                grid.SelectionChanged += DataGrid_SelectionChanged;
                // The Preview handlers tunnel, so they run before the grid's own selection and
                // keyboard handling and can pre-empt it by marking the event handled.
                grid.PreviewMouseLeftButtonDown += DataGrid_PreviewMouseLeftButtonDown;
                grid.PreviewKeyDown += DataGrid_PreviewKeyDown;
            }

            // Only these two grids react to a double-click. The first click of a double-click has
            // already raised the button-down and button-up handlers above.
            datagridLevel3.PreviewMouseDoubleClick += DataGrid_PreviewMouseDoubleClick;
            datagridLevel2.PreviewMouseDoubleClick += DataGrid_PreviewMouseDoubleClick;
        }
    }
}
