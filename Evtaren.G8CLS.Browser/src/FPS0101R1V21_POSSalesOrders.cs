/*
 * Holds the per-window state of a WPF sales order form: service client objects for the POS, admin,
 * sales, order, picking, list-of-values and reporting areas, plus flags, running money totals,
 * search and selection windows, a serial port and printer status objects. Every client created
 * here takes its settings from the same CommonFunctions.ServiceSettings() call, made once per
 * client when the window is constructed.
 */
using System;
using System.Data;
using System.Security.Principal;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

using Evtaren.G8Proxy.Server;
using Evtaren.G8Proxy.FileTransfer;

using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Reporting;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;

using Evtaren.UserControls;


using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms.DataVisualization.Charting;

using System.Windows.Threading;



using com.epson.pos.driver;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region Declaration
        /// <summary>
        /// Each client gets its own settings from a separate ServiceSettings() call at
        /// construction.
        /// </summary>
        private POSDataModification objPOSDataModification = new POSDataModification(CommonFunctions.ServiceSettings());
        private AdminDataModification objAdminDataModification = new AdminDataModification(CommonFunctions.ServiceSettings());
        private SalesDataModification objSalesDataModification = new SalesDataModification(CommonFunctions.ServiceSettings());
        /// <summary>
        /// Static, so one value is shared by every instance of this window, and it stays null until
        /// something assigns it.
        /// </summary>
        private static clsServerSettings objServerSettings = null;
        private AlternativeProductSelectionWindow objAlternativeProductSelectionWindow;
        private clsPOSOrders objPOSOrders = new clsPOSOrders(CommonFunctions.ServiceSettings());
        private clsPOSPicking objPOSPicking = new clsPOSPicking(CommonFunctions.ServiceSettings());
        /// <summary>
        /// The colour scheme is keyed by the literal passed here, not by this window's type name.
        /// </summary>
        private POSColors objPOSColors = new POSColors("FPS0101");
        private clsOrders objOrders = new clsOrders(CommonFunctions.ServiceSettings());
        private string[] stringResult = null;
        private int intBarcodeLength = 0;
        private POSProductSearchSelectionWindow objPOSProductSearchSelectionWindow;
        private bool boolDelete;
        private bool boolFirstTime = true;
        private bool boolFullBarcoeLength = false;
        private bool boolRowHeader = false;
        private bool boolMouseDown = false;
        private bool boolDotPressed = false;

        private bool booltxtProductFocus = false;
        /// <summary>
        /// These three totals start at zero for each new window, so a fresh window shows no
        /// amounts.
        /// </summary>
        private double doubletotalamt = 0;
        private double doubleamtRecvd = 0;
        private double doubleBalanceAmt = 0;

        private DataRow[] objDataRows2;
        private DataSet objDataSetHistory;
        /// <summary>
        /// Starts true, unlike most flags here, which default to false.
        /// </summary>
        private bool boolAcceptReject = true;
        private bool boolBOMFlage = false;

        private clsListOfValues objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());
        private Search objSearch;
        private GsTextBox objGsTextBox;
        private DataSet objDataset;
        string[] stringValidateArrayColumns1stlvl = null;
        string[] stringValidateArrayColumns2ndlvl = null;
        string[] stringValidateArrayColumns4thlvl = null;
        private bool boolScanBarcode = false;
        private Audit1 objAudit1;
        private bool boolDoubleclick = false;
        /// <summary>
        /// A fixed absolute path, so the file is written to the same place on every machine that
        /// runs the window.
        /// </summary>
        private string StringlocalPath = @"C:\GCSS\POS\Log\LogFiles.txt";
        private bool boolFirstEntry = false;

        private bool boolIDisNotNull = false;

        private bool boolColorWND;
        private bool boolHold;
        private bool boolScanedPrd;
        private string stringColorPdt;
        /// <summary>
        /// The payment amounts below all start at zero and are plain doubles, so they carry binary
        /// rounding rather than exact decimal cents.
        /// </summary>
        private Double doublecash = 0;
        private Double doubleNets = 0;
        private Double doubleCheque = 0;
        private Double doubleCreditCards = 0;
        private Double doublevoucher = 0;
        private Double doubleTotalPayments = 0;
        private Double doubleTotalPayment = 0;
        private Double doubleDiscountPercentage = 0;

        private Double doubledScanQty = 0;
        private Double doubleActualCash = 0;
        private string stringInvoiceNo = "";
        private clsReportingService objReportingService = new clsReportingService(CommonFunctions.ServiceSettings());

        private bool boolColorWndOpen;

        /// <summary>
        /// Starts with the literal shown, the same value in every new window.
        /// </summary>
        private string stringUnicID = "0000001";// idetify the workflow
        private bool boolProductError;
        /// <summary>
        /// Built with the SerialPort defaults; nothing here sets a port name or opens it.
        /// </summary>
        SerialPort objSerialPort = new SerialPort();

        /// <summary>
        /// No value is assigned here, so it is null until set elsewhere.
        /// </summary>
        private StatusAPI m_objAPI;
        // A flag of completion printing
        private bool isFinish;
        // A flag of stopping printing
        private bool cancelErr;

        /// <summary>
        /// A new instance per window, so status objects are not shared between windows.
        /// </summary>
        private ASB printStatus = new ASB();

        private bool boolQtyFocus;

        private bool boolReceiptlvlDisc;
        /// <summary>
        /// Both receipt discount values start at zero because double fields default to 0.
        /// </summary>
        private double doubleDiscReceiptvalue;
        private double doubleFinalDisc;

        string[] stringInfoLocal = null;

        private bool boolqtyval;
        #endregion

        private bool boolBulletDecorator;
        private bool boolDeleteIconAdded;
    }
}
