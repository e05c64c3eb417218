#region References
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Data;
using System.Windows.Media.Animation;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.ValidatationLibrary;

using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.ClientLibrary;
using System.IO.Ports;
using Evtaren.G8CLS.Proxy.Reporting;
#endregion

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        #region "Global Declaration"

        /// <summary>
        /// Injects synthetic keystrokes into whichever control has keyboard focus, so a keypad
        /// button types as a physical key would. Each press takes two calls: one with dwFlags 0 for
        /// key-down and one with KEYEVENTF_KEYUP, otherwise Windows treats the key as still held
        /// down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool keybd_event(byte bVk, byte bScan,
        uint dwFlags, int dwExtraInfo);
        /// <summary>
        /// Despite the KEYEVENTF prefix, the byte constants down to the clear key are virtual-key
        /// codes for the bVk argument, not dwFlags values. The digit codes equal the ASCII
        /// characters '0' to '9', so 0x35 types "5".
        /// </summary>
        const byte KEYEVENTF_0KEY = 0x30;
        const byte KEYEVENTF_1KEY = 0x31;
        const byte KEYEVENTF_2KEY = 0x32;
        const byte KEYEVENTF_3KEY = 0x33;
        const byte KEYEVENTF_4KEY = 0x34;
        const byte KEYEVENTF_5KEY = 0x35;
        const byte KEYEVENTF_6KEY = 0x36;
        const byte KEYEVENTF_7KEY = 0x37;
        const byte KEYEVENTF_8KEY = 0x38;
        const byte KEYEVENTF_9KEY = 0x39;
        /// <summary>
        /// 0x6E is the numeric-keypad decimal key, so the character it produces comes from the
        /// active keyboard layout and is not fixed to a dot.
        /// </summary>
        const byte KEYEVENTF_DecimalKEY = 0x6e;
        /// <summary>
        /// 0x08 is Backspace, so the clear key removes one character before the caret rather than
        /// emptying the field.
        /// </summary>
        const byte KEYEVENTF_ClearKEY = 0x08;
        /// <summary>
        /// This is the only real dwFlags value here; passing 2 marks the event as a key release.
        /// </summary>
        private const UInt32 KEYEVENTF_KEYUP = 2;

        #region Custom Controls

        /// <summary>
        /// Reference fields without an initializer start as null; each proxy or helper here has to
        /// be created before its first use.
        /// </summary>
        POSDataModification objPOSDataModification;

        AdminDataModification objAdminDataModification;

        SalesDataModification objSalesDataModification;

        /// <summary>
        /// Static, so one instance is shared by every window of this type in the process; assigning
        /// it from one window changes it for all of them.
        /// </summary>
        static clsServerSettings objServerSettings;

        AlternativeProductSelectionWindowR2V1 objAlternativeProductSelectionWindowR2V1;
        clsPOSOrders objPOSOrders;

        clsPOSPicking objPOSPicking;

        POSColorsR2V1 objPOSColorsR2V1;
        clsOrders objOrders;
        string[] stringResult;
        int intBarcodeLength;
        POSProductSearchSelectionWindow objPOSProductSearchSelectionWindow;


        #endregion

        #region Variable

        /// <summary>
        /// Flags without an initializer start false, the same as those given an explicit false.
        /// </summary>
        bool boolDelete;
        bool boolFirstTime = false;
        bool boolFullBarcoeLength = false;
        bool boolRowHeader = false;
        bool boolMouseDown;
        bool boolDotPressed;
        bool booltxtProductFocus;
        double doubletotalamt;
        double doubleamtRecvd;
        double doubleBalanceAmt;
        DataRow[] objDataRows2;
        DataSet objDataSetHistory;
        bool boolAcceptReject;
        bool boolBOMFlage;
        clsListOfValues objListOfValues;
        Search objSearch;
        InventoriesWthDetails objInvWthDetails;
        Inventories objInventories;
        GsTextBox objGsTextBox;
        DataSet objDataset;
        string[] stringValidateArrayColumns1stlvl;
        string[] stringValidateArrayColumns2ndlvl;
        string[] stringValidateArrayColumns4thlvl;
        bool boolScanBarcode = false;
        Audit1 objAudit1;
        bool boolDoubleclick = false;
        string StringlocalPath;
        bool boolFirstEntry;
        bool boolIDisNotNull;
        bool boolColorWND;
        bool boolHold;
        bool boolScanedPrd;
        string stringColorPdt;
        /// <summary>
        /// Amounts are held as double, a binary type: 0.1 + 0.2 gives 0.30000000000000004, so an
        /// equality test on raw sums can fail by a tiny fraction.
        /// </summary>
        double doublecash;
        double doubleNets;
        double doubleCheque;
        double doubleCreditCards;
        double doublevoucher;
        /// <summary>
        /// Separate from doubleTotalPayments, which differs only by the trailing s; updating one
        /// leaves the other unchanged.
        /// </summary>
        double doubleTotalPayments;
        double doubleTotalPayment;
        double doubleDiscountPercentage;
        double doubledScanQty;
        double doubleActualCash;
        string stringInvoiceNo;
        clsReportingService objReportingService;
        /// <summary>
        /// Separate from boolColorWND; setting one does not set the other.
        /// </summary>
        bool boolColorWndOpen;
        string stringUnicID;
        bool boolProductError;
        /// <summary>
        /// While open, a SerialPort holds the port exclusively; another Open on the same port name,
        /// from this or another process, fails with UnauthorizedAccessException until this one is
        /// closed.
        /// </summary>
        SerialPort objSerialPort;
        /// <summary>
        /// Starts null, so calls through it can only be made once it has been created.
        /// </summary>
        com.epson.pos.driver.StatusAPI m_objAPI = null;
        bool isFinish;
        bool cancelErr;
        com.epson.pos.driver.ASB printStatus;
        bool boolQtyFocus;
        bool boolReceiptlvlDisc;
        double doubleDiscReceiptvalue;
        double doubleFinalDisc;
        string[] stringInfoLocal;
        bool boolqtyval;
        bool boolBulletDecorator = false;
        bool boolDeleteIconAdded = false;
        #endregion

        #region Named Elements

        /// <summary>
        /// Named element fields refer to elements of the window's markup by x:Name and stay null
        /// until that markup is loaded. Each must keep the same name as its markup element. This
        /// one is typed as the window class itself.
        /// </summary>
        internal FPS0101R1V21_POSOrdersNewTabletUI POSSalesOrders;
        internal BeginStoryboard OnGotFocus1_BeginStoryboard;
        internal BeginStoryboard Storyboard1_BeginStoryboard;
        internal Grid LayoutRoot;
        internal Grid grdContainer;
        internal TabControl tabLevel1;
        internal GsTabItem tabitemLevel11;
        internal Grid grdOrders;
        internal Grid grdLabels11;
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
        internal Image imgAttachement;
        internal Image imgAttachement_Copy;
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
        internal Image imgAttachement1;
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
        /// <summary>
        /// The _Copy controls are separate elements; writing into txtGrossAmtCurrency leaves
        /// txtGrossAmtCurrency_Copy unchanged, and the same holds for the other pairs.
        /// </summary>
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
        internal Grid grdDetails;
        internal Grid grdLabels12;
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
        internal Grid grdNationality;
        internal Grid grdLabels13;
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
        internal Grid grdLevel3;
        internal Border borderTotal1;
        internal ScrollViewer scrollviewweTotal2;
        internal Grid gridGroupValue2;
        internal GsLabel lblRecord2;
        internal GsLabel lblRecords2;
        internal DataGrid datagridLevel3;
        internal GsTabItem tabitemLevel32;
        internal Grid grdLevel31;
        internal DataGrid datagridLevel31;
        internal TabControl tabLevel4;
        internal GsTabItem tabitemLevel41;
        internal Grid grdLevel4;
        internal DataGrid datagridLevel4;
        internal Grid gridKeyBoard;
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
        internal Grid grdColors;
        internal GsButton btnColor;
        internal GsLabel lblColor;
        internal Grid grdPayment;
        internal GsButton btnPayment;
        internal GsLabel lblPayment;
        internal Grid grdHold;
        internal GsButton btnHold;
        internal GsLabel lblHold;
        internal Grid grdDetails1;
        internal GsButton btnDetails;
        internal GsLabel lblDetails;
        internal Grid grdAdd1;
        internal GsButton btnAdd1;
        internal GsLabel lblAdd1;
        internal Grid grdReturn;
        internal GsButton btnReturn;
        internal GsLabel lblReturn;
        internal Grid grdSearch1;
        internal GsButton btnSearch;
        internal GsLabel lblSearch1;
        internal Grid grdSelectProducts;
        internal GsButton btnSelectProducts;
        internal GsLabel lblSelectProducts;
        internal Grid grdReportPreview;
        internal GsButton btnPreview;
        internal GsLabel lblPrintPreview;
        internal Grid grdExit;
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
        internal Grid grdLevel2;
        internal DataGrid datagridLevel2;
        internal Border borderTotal;
        internal ScrollViewer scrollviewweTotal1;
        internal Grid gridGroupValue1;
        internal GsLabel lblRecord1;
        internal GsLabel lblRecords1;
        internal GsTabItem tabitemLevel22;
        internal Grid grdLevel21;
        internal DataGrid datagridLevel21;
        internal Grid grdAdd;
        internal GsButton btnAdd;
        internal GsLabel lblAdd;
        internal GsLabel lblAddSt;
        internal Grid grdAdd_Copy;
        internal GsButton btnAdd2;
        internal GsLabel lblAdd2;
        internal GsLabel lblAddSt1;
        internal Grid grdSelectProducts1;
        internal GsButton btnSelectProducts1;
        internal GsLabel lblSelectProducts1;
        internal GsLabel lblSelectProductsSt;
        internal Grid grdCorporateSO;
        internal GsButton btnCorporateSO;
        internal GsLabel lblCorporateSO;
        internal GsLabel lblCorporateSOSt;
        internal Grid grdReportPreview1;
        internal GsButton btnReportPreview;
        internal GsLabel lblPrintPreview1;
        internal GsLabel lblPrintPreviewSt;
        internal Grid grdPrint;
        internal GsButton btnPrint;
        internal GsLabel lblPrint;
        internal GsLabel lblPrintSt;
        internal Grid grdPrint_Copy;
        internal GsButton btnPrint2;
        internal GsLabel lblPrint1;
        internal GsLabel lblPrintSt1;
        internal Grid grdSearch;
        internal GsButton btnSearch1;
        internal GsLabel lblSearch;
        internal GsLabel lblSearchSt;
        internal Grid grdExit1;
        internal GsButton btnExit1;
        internal GsLabel lblExit1;
        internal GsLabel lblExitSt;
        internal Grid grdModule;
        internal GsButton btnPOSModule;
        internal GsLabel lblPOSModule;
        internal Grid grdDelete;
        internal GsButton btnDelete;
        internal GsLabel lblDelete;
        internal Grid grdSave;
        internal GsButton btnSave;
        internal GsLabel lblSave;
        internal Grid grdConfirm;
        internal GsButton btnConfirm;
        internal GsLabel lblConfirm;
        internal Grid grdFind1;
        internal GsButton btnFind1;
        internal GsLabel lblFind1;
        internal Grid grdGeneratePO;
        internal GsButton btnGeneratePO;
        internal GsLabel lblGeneratePO;
        internal Grid grdSend;
        internal GsButton btnSend;
        internal GsLabel lblSend;
        internal Grid grdAuditTrail;
        internal GsButton btnAuditTrail;
        internal GsLabel lblAuditTrail;
        internal Grid grdRefresh;
        internal GsButton btnRefresh;
        internal GsLabel lblRefresh;
        internal Grid grdPost;
        internal GsButton BtnPost;
        internal GsLabel lblPost;
        internal GsLabel lblTitle;
        internal Grid gridReportPreview;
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
        /// <summary>
        /// Declared as a TextBlock, not a GsLabel, despite the lbl prefix.
        /// </summary>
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
        /// <summary>
        /// Plain WPF Buttons, unlike the GsButton controls used elsewhere in the window.
        /// </summary>
        internal Button btnPreviewClose;
        internal Button btnPrintPreview;
        internal Image imgPOSLogo;
        internal Grid grdOnOffMode;
        internal Image imgOnline;
        internal Image imgOffLine;
        internal GsLabel lblOnOffMode;
        internal Image imgPOSUser;
        internal Image imgPOSUser1;
        internal Image imgPOSUser2;
        internal Grid GrdPaymentWindow;
        internal Grid grdPayments;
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
        /// <summary>
        /// Payment-window entry fields. The corporate sales order panel has its own set with a
        /// trailing 1 (txtCash1 and so on), so an amount typed in one panel is not visible through
        /// the other panel's fields.
        /// </summary>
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
        /// <summary>
        /// Second keypad with its own buttons (btncal1 to btncal9, btncal20, btncalClear2,
        /// btndot2), separate from those under gridKeyBoard; the numbers in the names do not line
        /// up between the two sets, and wiring one set does not affect the other.
        /// </summary>
        internal Grid gridKeyBoard_Copy;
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
        internal Grid grdPaymentMode;
        internal GsButton btnVISA;
        internal GsButton btnMASTER;
        internal GsButton btnAMEX;
        internal GsButton btnPOSB;
        internal GsButton btnJCB;
        internal GsButton btnUnionPay;
        internal GsButton btnBDS;
        internal GsButton btnDinersClub;
        internal GsButton btnCancel1;
        internal Grid grdVoucherMode;
        internal GsButton btn2dollar;
        internal GsButton btn5dollar;
        internal GsButton btn10dollar;
        internal GsButton btnVoucherCancel;
        /// <summary>
        /// Differs from grdCorporateSO only by the capital G. C# is case-sensitive, so these are
        /// two distinct fields for two distinct elements.
        /// </summary>
        internal Grid GrdCorporateSO;
        internal Grid grdCorporateSO1;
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
        /// <summary>
        /// Card-brand buttons for the corporate sales order panel, distinct from the buttons of the
        /// same brands under grdPaymentMode.
        /// </summary>
        internal Grid grdPaymentMode1;
        internal GsButton btnVisa1;
        internal GsButton btnMasterCard1;
        internal GsButton btnAmex1;
        internal GsButton btnPOSB1;
        internal GsButton btnJCB1;
        internal GsButton btnUnionPay1;
        internal GsButton btnBDS1;
        internal GsButton btnDinersClub1;
        internal GsButton btnCancel3;

        #endregion

        #endregion
    }
}
