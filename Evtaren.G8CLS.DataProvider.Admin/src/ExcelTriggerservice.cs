/*
 * Declares the service contract and client for the remote Excel export that the search export
 * calls. ExecuteTrigger_Export1 sends a DataSet, a save path and format arguments. It returns a
 * status string, and passes detail strings back through stringResult. The client forwards each
 * call to its ClientBase channel, so the endpoint comes from configuration under the name
 * ExcelTriggerservice.IExcelTrigger.
 */
namespace Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice {
    using System.Data;

    // The Excel export service's client, as the POS business layer's ExcelTriggerservice reference has it, with the one operation the services' Excel export (DataProvider.Common.clsCommonFunction.ExportToExcel) calls.
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ExcelTriggerservice.IExcelTrigger")]
    public interface IExcelTrigger {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_Export1", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_Export1Response")]
        string ExecuteTrigger_Export1(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string[] stringInfo);
    }

    public partial class ExcelTriggerClient : System.ServiceModel.ClientBase<IExcelTrigger>, IExcelTrigger {

        public string ExecuteTrigger_Export1(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string[] stringInfo) {
            // ClientBase opens the channel on first use; closing is left to the caller, which
            // ExportToExcel does in its finally block.
            return base.Channel.ExecuteTrigger_Export1(out stringResult, objDataSet, stringSavePath, intStyleColumnCount, stringFormats, stringFilterInputs, stringInfo);
        }
    }
}
