#region Namespaces


using System;
using System.Data;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;


#region Proxy Namespaces

using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.ListOfValues;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;

using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Tracking;
using Evtaren.UserControls;
using com.epson.pos.driver;
#endregion

#endregion

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSelfCheckout.xaml
    /// </summary>
    /// 
    #region Class

    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        #region constants
        /// <summary>
        /// Refers the window constants
        /// </summary>
        /// 
        #region BarCode TextBox

        /// <summary>
        /// Refers the window constant KEYEVENTF_0KEY
        /// </summary>
        const byte KEYEVENTF_0KEY = 0x30;
        /// <summary>
        /// Refers the window constant KEYEVENTF_1KEY
        /// </summary>
        const byte KEYEVENTF_1KEY = 0x31;
        /// <summary>
        /// Refers the window constant KEYEVENTF_2KEY
        /// </summary>
        const byte KEYEVENTF_2KEY = 0x32;
        /// <summary>
        /// Refers the window constant KEYEVENTF_3KEY
        /// </summary>
        const byte KEYEVENTF_3KEY = 0x33;
        /// <summary>
        /// Refers the window constant KEYEVENTF_4KEY
        /// </summary>
        const byte KEYEVENTF_4KEY = 0x34;
        /// <summary>
        /// Refers the window constant KEYEVENTF_5KEY
        /// </summary>
        const byte KEYEVENTF_5KEY = 0x35;
        /// <summary>
        /// Refers the window constant KEYEVENTF_6KEY
        /// </summary>
        const byte KEYEVENTF_6KEY = 0x36;
        /// <summary>
        /// Refers the window constant KEYEVENTF_7KEY
        /// </summary>
        const byte KEYEVENTF_7KEY = 0x37;
        /// <summary>
        /// Refers the window constant KEYEVENTF_8KEY
        /// </summary>
        const byte KEYEVENTF_8KEY = 0x38;
        /// <summary>
        /// Refers the window constant KEYEVENTF_9KEY
        /// </summary>
        const byte KEYEVENTF_9KEY = 0x39;
        /// <summary>
        /// Refers the window constant KEYEVENTF_DecimalKEY
        /// </summary>
        const byte KEYEVENTF_DecimalKEY = 0x6E;

        /// <summary>
        /// Refers the window constant KEYEVENTF_ClearKEY
        /// </summary> 
        const byte KEYEVENTF_ClearKEY = 0x08;

        /// <summary>
        /// Refers the window constant KEYEVENTF_KEYUP
        /// </summary>
        const UInt32 KEYEVENTF_KEYUP = 0x0002;

        /// <summary>
        /// This function winapi keybd_event used to find scanner event
        /// <param name="bVk">bVk</param>
        /// <param name="bScan">bScan</param>
        /// <param name="dwFlags">dwFlags</param>
        /// <param name="dwExtraInfo">dwExtraInfo</param>
        /// <returns>This function is done by keybd_event. Contains scanner event</returns> 
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        static extern bool keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        #endregion

        #endregion

        #region Variables
        /// <summary>
        /// This function is to access the POS data modification component
        /// </summary> 
        POSDataModification objPOSDataModification;

        /// <summary>
        /// This function is to access the Admin data modification component
        /// </summary> 
        AdminDataModification objAdminDataModification;

        /// <summary>
        /// This function is to access the Sales data modification component
        /// </summary> 
        SalesDataModification objSalesDataModification;

        /// <summary>
        /// Static variable for clsServerSettings class
        /// </summary>
        static clsServerSettings objServerSettings;

        /// <summary>
        /// Alter selection window
        /// </summary>
        private AlternativeProductSelectionWindowR2V1 objAlternativeProductSelectionWindowR2V1;

        /// <summary>
        /// Initialize POS order component.
        /// </summary>
        clsPOSOrders objPOSOrders;

        /// <summary>
        /// Initialize POS order component.
        /// </summary>
        clsPOSPicking objPOSPicking;

        /// <summary>
        /// Refers the colour selected
        /// </summary>
        POSColors objPOSColorsR2V1;

        /// <summary>
        /// Initialize the sales order component.
        /// </summary>
        clsOrders objOrders;

        /// <summary>
        /// Refers the info as string array
        /// </summary>
        string[] stringResult = null;

        /// <summary>
        /// Refers the LN length
        /// </summary>
        int intBarcodeLength;

        /// <summary>
        /// Refers the window
        /// </summary>
        POSProductSearchSelectionWindow objPOSProductSearchSelectionWindow;
        /// <summary>
        /// To verify whether the data is to be deleted
        /// </summary>
        bool boolDelete = false;

        /// <summary>
        /// To Check First Entry
        /// </summary>
        bool boolFirstTime = false;

        /// <summary>
        /// To Check the LN Length is Correct or Not
        /// </summary>
        bool boolFullBarcoeLength;


        
        /// <summary>
        /// to Check .
        /// </summary>
        bool boolDotPressed;

        /// <summary>
        /// Concept for Product focus
        /// </summary>
        bool booltxtProductFocus;

        #region For Total AMOUNTS
        /// <summary>
        /// refers the total amt
        /// </summary>
        /// 
        double doubletotalamt;
        /// <summary>
        /// refers the amt rcvd
        /// </summary>
        double doubleamtRecvd;
        /// <summary>
        /// refers the amt balance
        /// </summary>
        double doubleBalanceAmt;
        #endregion

        /// <summary>
        /// initializing dataRows
        /// </summary>
        DataRow[] objDataRows2;
        /// <summary>
        /// History Details
        /// </summary>
        DataSet objDataSetHistory;
        /// <summary>
        /// Condition to check approver accepts or reject
        /// </summary>
        bool boolAcceptReject;
        /// <summary>
        /// Condition to check is BOM type
        /// </summary>
        bool boolBOMFlage;

        /// <summary>
        /// Initialize the ListOfvalues component
        /// </summary>
        clsListOfValues objListOfValues;
        /// <summary>
        /// Search data
        /// </summary>
        Search objSearch;

        GsTextBox objGsTextBox;
        #region InventoryGridview
        private DataSet objDataset;

        /// <summary>
        /// Holds 19 column names as plain strings, so the compiler checks none of them and each
        /// must be spelled exactly as the column it names. PRICE_LIST_AMT and LIST_PRICE_AMT are
        /// two separate entries, not a repeat, so merging them drops a column.
        /// </summary>
        string[] stringValidateArrayColumns1stlvl = { "INV_ID", "DESCRIPTIONS", "QTY", "PRICE_LIST_AMT", "UOM", "LIST_PRICE_AMT", "DISCOUNT_PERCENTAGE", "DISCOUNT_AMT", "AVAILABLE_QTY", "GSTTYPE_ID", "TAX_PERCENTAGE", "COST_PER_UNIT", "TOTAL_PRICE", "TAX_AMT", "ACTUAL_SELLING_PRICE", "PROCESS_STATUS", "EXCHANGE_RATE","IS_CONTROLLED", "BESO_PRICE_ID" };

        /// <summary>
        /// Shares UOM, QTY, GSTTYPE_ID, the discount names, EXCHANGE_RATE and COST_PER_UNIT with
        /// the first-level list, but each array is its own instance, so renaming a column means
        /// changing every list that holds it.
        /// </summary>
        string[] stringValidateArrayColumns2ndlvl = { "UOM", "UNIT_COST", "QTY", "GSTTYPE_ID", "TAX_PERCENTAGE", "DISCOUNT_PERCENTAGE", "DISCOUNT_AMT", "NET_AMT", "EXCHANGE_RATE", "COST_PER_UNIT", "UPDATE_PRICE_BOOK" };

        /// <summary>
        /// Its seventh to seventeenth entries repeat the second-level list in the same order,
        /// except that STRATA_PERCENTAGE stands where that list has TAX_PERCENTAGE. An edit to the
        /// shared names in one list is not carried over to the other.
        /// </summary>
        string[] stringValidateArrayColumns4thlvl = { 
                                                        "QTY_SIZE", "MODEL_NO", "INV_ID", "INV_RELATION_COST", "INV_RELATION_VALUE", "DESCRIPTIONS",
                                                        "UOM", "UNIT_COST", "QTY", "GSTTYPE_ID", "STRATA_PERCENTAGE", "DISCOUNT_PERCENTAGE",
                                                        "DISCOUNT_AMT", "NET_AMT", "EXCHANGE_RATE", "COST_PER_UNIT", "UPDATE_PRICE_BOOK", "SEGREGATED_QTY", "BARCODE",
                                                        "INV_RELATION_TYPE"
                                                         };

        #endregion


        /// <summary>
        /// Initialize the Audit class
        /// </summary>
        Audit1 objAudit1;


        /// <summary>
        /// To Specify the local path
        /// </summary>
        string StringlocalPath = string.Empty;

        /// <summary>
        /// To check the first entry
        /// </summary>
        bool boolFirstEntry = false;

        /// <summary>
        /// Check the product id is null or not
        /// </summary>
        Boolean boolIDisNotNull;

        /// <summary>
        /// To Check Colour Window
        /// </summary>
        bool boolColorWND;

        /// <summary>
        /// Check hold
        /// </summary>
        bool boolHold = false;

        /// <summary>
        /// Check Scan
        /// </summary>
        bool boolScanedPrd = false;

        /// <summary>
        /// Check Color prd
        /// </summary>
        string stringColorPdt;

        #region conditions added for payment window

        /// <summary>
        /// double cash
        /// </summary>
        double doublecash;
        /// <summary>
        /// double nets
        /// </summary>
        double doubleNets;
        /// <summary>
        /// double cheque
        /// </summary>
        double doubleCheque;
        /// <summary>
        /// double credit cards
        /// </summary>
        double doubleCreditCards;

        /// <summary>
        /// double vouchers
        /// </summary>
        double doublevoucher;
        /// <summary>
        /// double total all payments
        /// </summary>
        double doubleTotalPayments;

        /// <summary>
        /// double Total_Payment
        /// </summary>
        double doubleTotalPayment;

        /// <summary>
        /// double discountpercentage
        /// </summary>
        double doubleDiscountPercentage;
        /// <summary>
        /// double scanned qty
        /// </summary>
        double doubledScanQty;
        /// <summary>
        /// double actual cash
        /// </summary>
        double doubleActualCash = 0.0;

        /// <summary>
        /// string invoice no
        /// </summary>
        string stringInvoiceNo;

        #endregion

        /// <summary>
        /// Initialize the Reporting service component
        /// </summary>
        clsReportingService objReportingService;
        /// <summary>
        /// Check color Window Open
        /// </summary>
        bool boolColorWndOpen;

        /// <summary>
        /// Initialize the string variable
        /// </summary>
        string stringUnicID;

        /// <summary>
        /// Check the product id is null or not
        /// </summary>
        Boolean boolProductError = false;

        // for Printing
        /// <summary>
        /// Refers the SerialPort class
        /// </summary>
        SerialPort objSerialPort;   // for Serial Port Communication

        /// <summary>
        /// Refers the StatusAPI class
        /// </summary>
        StatusAPI m_objAPI;

        /// <summary>
        /// These start false in every new window because they are instance fields.
        /// objServerSettings above is static, so one value is shared by all windows of this class
        /// while these are not.
        /// </summary>
        bool isFinish = false;      
        bool cancelErr = false;
        /// <summary>
        /// The type is written with its full namespace, though the using directive for
        /// com.epson.pos.driver already brings it into scope. The short name would bind to the same
        /// type unless another imported namespace declares one with that name.
        /// </summary>
        private com.epson.pos.driver.ASB printStatus;

        /// <summary>
        /// Concept for Qty focus
        /// </summary>
        bool boolQtyFocus;

        #region For receipt level row discount header
        /// <summary>
        /// Check the receipt levek discount
        /// </summary>
        bool boolReceiptlvlDisc;
        /// <summary>
        /// Refers the discounted receipt
        /// </summary>
        double doubleDiscReceiptvalue;
        /// <summary>
        /// Refers the configured final discount
        /// </summary>
        double doubleFinalDisc;
        #endregion

        /// <summary>
        /// Check the string info
        /// </summary>
        string[] stringInfoLocal;

        /// <summary>
        /// Check the qty value
        /// </summary>
        bool boolqtyval=false;


        /// <summary>
        /// Refers is delete icon added or not
        /// </summary>
        bool boolDeleteIconAdded;
        #endregion
    }
    #endregion
}
