// Stand-in for the SAP Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine, CrystalDecisions.Shared), which can't be had here:
// only what the Reporting proxy's clsReportingCommonFunction calls. Load checks the file; PrintToPrinter records the job (no printer here); Close and Dispose drop the loaded file.
using System.Collections.Generic;
using System.IO;
namespace CrystalDecisions.Shared { public enum PaperSize { DefaultPaperSize } }
namespace CrystalDecisions.CrystalReports.Engine
{
    public class PrintOptions { public string PrinterName { get; set; } public CrystalDecisions.Shared.PaperSize PaperSize { get; set; } }
    public class ReportDocument
    {
        public static readonly List<string> Printed = new List<string>();
        string stringFile;
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public void Load(string filename) { if (!File.Exists(filename)) throw new FileNotFoundException(filename); stringFile = filename; }
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN) { lock (Printed) Printed.Add(PrintOptions.PrinterName + "|" + stringFile + "|" + nCopies); }
        public void Close() { stringFile = null; }
        public void Dispose() { Close(); }
    }
}
