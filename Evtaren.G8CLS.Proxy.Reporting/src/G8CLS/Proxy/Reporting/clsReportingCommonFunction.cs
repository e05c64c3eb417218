/*
 * Prints a Crystal Reports file to a printer and reports the outcome through a status string and
 * an output-result array. The constructor reads the report directory from app settings.
 * OpenCrystalReports loads the report, picks a printer and prints it. On any failure it logs the
 * exception, sets the status to "FAILED" and fills the output result through the inherited
 * ExceptionManager helpers. Its finally block releases the loaded report and closes the held
 * service client when that client is still open.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Configuration;
using System.Security;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Evtaren.G8CLS.Proxy.Reporting.GSReportingService;

namespace Evtaren.G8CLS.Proxy.Reporting
{
    public class clsReportingCommonFunction : ExceptionUtility.ExceptionManager
    {

        /// <summary>
        /// Service client that OpenCrystalReports' finally block closes when it is set and not
        /// already closed.
        /// </summary>
        GSReportingService.ReportingServiceClient objReportservice;
        string[] stringInfo;
        string stringReportDirectory;
        Evtaren.ServiceSecurity.Authentication objAuthentication = null;

        public clsReportingCommonFunction()
        {
            try
            {
                 // A missing "ReportDirectory" setting makes ToString throw here; the exception is
                 // logged and stringReportDirectory stays null.
                 stringReportDirectory = ConfigurationManager.AppSettings["ReportDirectory"].ToString();
            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }
         }

        /// <summary>
        /// Returns "SUCCESS" once the job is sent to the printer, or null with stringStatus
        /// "FAILED" on any exception; stringOutputResult is only replaced on failure.
        /// </summary>
        public string OpenCrystalReports(string stringSource, string stringPrinterName, string[] stringInfo, out string stringStatus, ref string[] stringOutputResult)
        {
            stringStatus = "SUCCESS";
            ReportDocument crystalReportsDocument = null;

            try
            {
                crystalReportsDocument = new ReportDocument();

                crystalReportsDocument.Load(stringSource);
                // Printer precedence is a non-empty stringPrinterName argument, then a non-empty
                // "POSPrinter" app setting, then a fixed network printer; a missing "POSPrinter"
                // key throws NullReferenceException and ends in the FAILED path.
                if (stringPrinterName != null && stringPrinterName.Length > 0)
                {
                    crystalReportsDocument.PrintOptions.PrinterName = stringPrinterName;
                }
                else if (ConfigurationManager.AppSettings["POSPrinter"].ToString().Length > 0)
                {
                    crystalReportsDocument.PrintOptions.PrinterName = ConfigurationManager.AppSettings["POSPrinter"].ToString();
                }
                else
                {
                    crystalReportsDocument.PrintOptions.PrinterName = @"\\printhost.example\HP LaserJet 3050 PCL5";
                }
                crystalReportsDocument.PrintOptions.PaperSize = PaperSize.DefaultPaperSize;
                // Prints one uncollated copy; start and end page 0 ask Crystal Reports for all
                // pages.
                crystalReportsDocument.PrintToPrinter(1, false, 0, 0);



                return stringStatus;
            }
            catch (NullReferenceException ex)
            {
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (ObjectDisposedException ex)
            {
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException ex)
            {
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (LicenseException ex)
            {
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (FileNotFoundException ex)
            {
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closing and then disposing runs on success and failure alike, so the loaded
                // report file is released either way.
                if (crystalReportsDocument != null)
                {
                    crystalReportsDocument.Close();
                    crystalReportsDocument.Dispose();
                }
                if (objReportservice != null && objReportservice.State != System.ServiceModel.CommunicationState.Closed) objReportservice.Close();
            }

        }
    }
}
