// Stand-in for the EPSON receipt-printer status driver (EpsonStatusAPI.dll, com.epson.pos.driver.StatusAPI),
// which can't be had: only the members the POS windows call. There is no printer here, so
// OpenMonPrinter answers ERR_NOT_FOUND and the windows report the printer monitor as not opened.
namespace com.epson.pos.driver
{
    public enum ErrorCode { SUCCESS, ERR_NOT_FOUND }
    public enum OpenType { TYPE_PRINTER, Receipt }
    public enum Drawer { DRAWER_1, EPS_BI_DRAWER_1 = DRAWER_1 }
    public enum Pulse { PULSE_100, EPS_BI_PULSE_100 = PULSE_100 }
    [System.Flags]
    public enum ASB : uint { ASB_NO_RESPONSE = 1, ASB_PRINT_SUCCESS = 2, ASB_COVER_OPEN = 0x20, ASB_AUTOCUTTER_ERR = 0x800, ASB_JOURNAL_END = 0x40000 }

    public class StatusAPI
    {
        public delegate void StatusCallbackHandler(ASB dwStatus);
        public event StatusCallbackHandler StatusCallback;
        public ErrorCode OpenMonPrinter(OpenType type, string stringPrinterName) { return ErrorCode.ERR_NOT_FOUND; }
        public ErrorCode SetStatusBack() { return ErrorCode.SUCCESS; }
        public ErrorCode CancelStatusBack() { return ErrorCode.SUCCESS; }
        public ErrorCode CancelError() { return ErrorCode.SUCCESS; }
        public ErrorCode CloseMonPrinter() { return ErrorCode.SUCCESS; }
        public ErrorCode OpenDrawer(Drawer drawer, Pulse pulse) { return ErrorCode.SUCCESS; }
    }
}
