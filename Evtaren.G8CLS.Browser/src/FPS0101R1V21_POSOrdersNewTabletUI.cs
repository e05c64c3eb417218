/*
 * Declares the fields of a WPF window: a user32 keybd_event import with the virtual-key codes and
 * key-up flag it needs, data-modification and order objects, child selection windows, flags and
 * running amounts for payment, discount and scanning, and serial-port and Epson printer-status
 * objects. Nothing here runs logic. Any other partial parts of this class share these fields.
 */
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
        /// keybd_event synthesizes one keyboard event for the window that has focus. A full key
        /// press takes two calls, one with dwFlags 0 for the press and one with KEYEVENTF_KEYUP for
        /// the release. If the release is skipped, Windows treats the key as still held down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool keybd_event(byte bVk, byte bScan,
        uint dwFlags, int dwExtraInfo);
        /// <summary>
        /// These are Windows virtual-key codes, not event flags. The digit keys 0x30 to 0x39 equal
        /// the ASCII codes of '0' to '9', so 0x37 sends the 7 key.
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
        /// 0x6e is the numeric-keypad decimal key, so the character it types depends on the
        /// keyboard layout.
        /// </summary>
        const byte KEYEVENTF_DecimalKEY = 0x6e;
        /// <summary>
        /// 0x08 is the Backspace virtual-key code, so sending this key deletes one character before
        /// the caret.
        /// </summary>
        const byte KEYEVENTF_ClearKEY = 0x08;
        /// <summary>
        /// Value 2 is the dwFlags bit that marks the event as a key release.
        /// </summary>
        private const UInt32 KEYEVENTF_KEYUP = 2;

        #region Custom Controls

        POSDataModification objPOSDataModification;

        AdminDataModification objAdminDataModification;

        SalesDataModification objSalesDataModification;

        /// <summary>
        /// Static, so every instance of this window shares one settings object.
        /// </summary>
        static clsServerSettings objServerSettings;

        AlternativeProductSelectionWindowR2V1 objAlternativeProductSelectionWindowR2V1;
        clsPOSOrders objPOSOrders;

        clsPOSPicking objPOSPicking;

        POSColors objPOSColorsR2V1;
        clsOrders objOrders;
        string[] stringResult;
        int intBarcodeLength;
        POSProductSearchSelectionWindow objPOSProductSearchSelectionWindow;


        #endregion

        #region Variable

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
        double doublecash;
        double doubleNets;
        double doubleCheque;
        double doubleCreditCards;
        double doublevoucher;
        double doubleTotalPayments;
        double doubleTotalPayment;
        double doubleDiscountPercentage;
        double doubledScanQty;
        double doubleActualCash;
        string stringInvoiceNo;
        clsReportingService objReportingService;
        bool boolColorWndOpen;
        string stringUnicID;
        bool boolProductError;
        SerialPort objSerialPort;
        /// <summary>
        /// Starts as null, so code that reads it must first check that a status object has been
        /// created.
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

        #endregion
    }
}
