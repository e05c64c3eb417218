/*
 * Copies the string into unmanaged ANSI memory and opens the named printer. It then wraps the
 * bytes in one spooler document holding one page and writes them, closing each level only if it
 * was opened. The result is true only when WritePrinter itself succeeds.
 */
using System;
using System.Runtime.InteropServices;

namespace Evtaren.G8CLS.Browser
{
    // Sends receipt text straight to the POS printer (the Windows spooler, RAW data type).
    public class RawPrinterHelper
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        class DOCINFOA { public string pDocName = "POS Receipt", pOutputFile, pDataType = "RAW"; }
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi)] static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.drv")] static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi)] static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOA di);
        [DllImport("winspool.drv")] static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv")] static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv")] static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv")] static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            // The buffer is allocated before the try, so the finally block frees it even when a
            // printer call throws.
            IntPtr hPrinter, pBytes = Marshal.StringToCoTaskMemAnsi(szString);
            int dwWritten = 0;
            bool bSuccess = false;
            try
            {
                if (OpenPrinter(szPrinterName, out hPrinter, IntPtr.Zero))
                {
                    if (StartDocPrinter(hPrinter, 1, new DOCINFOA()))
                    {
                        if (StartPagePrinter(hPrinter))
                        {
                            // The byte count passed is the string's character count. Page and
                            // document are ended whatever WritePrinter returns.
                            bSuccess = WritePrinter(hPrinter, pBytes, szString.Length, out dwWritten);
                            EndPagePrinter(hPrinter);
                        }
                        EndDocPrinter(hPrinter);
                    }
                    // The handle is closed only when OpenPrinter succeeded.
                    ClosePrinter(hPrinter);
                }
            }
            finally { Marshal.FreeCoTaskMem(pBytes); }
            return bSuccess;
        }
    }
}
