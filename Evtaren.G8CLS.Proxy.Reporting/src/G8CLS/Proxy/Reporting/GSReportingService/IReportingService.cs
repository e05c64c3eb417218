using System;
using System.Data;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.Reporting.GSReportingService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "GSReportingService.IReportingService")]
    public interface IReportingService
    {
        #region Template Route

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetBIReport", ReplyAction = "http://tempuri.org/IReportingService/GetBIReportResponse")]
        DataSet GetBIReport(out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInputs, string[] stringInfo);


        [OperationContract(Action = "http://tempuri.org/IReportingService/GetDocumentReport", ReplyAction = "http://tempuri.org/IReportingService/GetDocumentReportResponse")]
        string GetDocumentReport(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings);



        [OperationContract(Action = "http://tempuri.org/IReportingService/GetDocumentReportR1V20", ReplyAction = "http://tempuri.org/IReportingService/GetDocumentReportR1V20Response")]
        string GetDocumentReportR1V20(out string stringStatus, out string[] stringOutputResult, DataSet objDatasetSource, string[] stringInputs, string[] stringInfo, string[] stringSettings);

       
        [OperationContract(Action = "http://tempuri.org/IReportingService/GetDocumentReportWithSignature", ReplyAction = "http://tempuri.org/IReportingService/GetDocumentReportWithSignatureResponse")]
        string GetDocumentReportWithSignature(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string stringSignaturePath, string[] stringInfo, string[] stringSettings);


        [OperationContract(Action = "http://tempuri.org/IReportingService/GetTriggerReport", ReplyAction = "http://tempuri.org/IReportingService/GetTriggerReportResponse")]
        string GetTriggerReport(out string stringStatus, out string[] stringOutputResult, string stringReportName, string[] stringInputs, string[] stringInfo, string[] stringSettings);


        [OperationContract(Action = "http://tempuri.org/IReportingService/GetSystemReport", ReplyAction = "http://tempuri.org/IReportingService/GetSystemReportResponse")]
        string GetSystemReport(out string stringStatus, out string[] stringOutputResult, string stringReportName, string[] stringInputs, string[] stringInfo, string[] stringSettings);



        [OperationContract(Action = "http://tempuri.org/IReportingService/GetRTReportR2V1", ReplyAction = "http://tempuri.org/IReportingService/GetRTReportR2V1Response")]
        string GetRTReportR2V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetRTReport_ExcelEditR1V1", ReplyAction = "http://tempuri.org/IReportingService/GetRTReport_ExcelEditR1V1Response")]
        string GetRTReport_ExcelEditR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSetUserSettings,string[] stringArguments,string[] stringReportParameter, string[] stringSettings, string stringEdit, string[] stringInfo);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetSchedulerReport", ReplyAction = "http://tempuri.org/IReportingService/GetSchedulerReportResponse")]
        string GetSchedulerReport(out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringCustomer, string stringBankID, string stringType, string stringReportFilename, string[] stringInfo);


        [OperationContract(Action = "http://tempuri.org/IReportingService/GetRTReportR2V1_Schedule", ReplyAction = "http://tempuri.org/IReportingService/GetRTReportR2V1_ScheduleResponse")]
        string GetRTReportR2V1_Schedule(out string stringStatus, out string[] stringOutputResult, DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo);


        [OperationContract(Action = "http://tempuri.org/IReportingService/ExportLOVToExcel", ReplyAction = "http://tempuri.org/IReportingService/ExportLOVToExcelResponse")]
        string ExportLOVToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string stringLevelName, string stringExpression, string stringOrderBy,string[] stringInfo);

        [OperationContract(Action = "http://tempuri.org/IReportingService/CreateReportR2V1", ReplyAction = "http://tempuri.org/IReportingService/CreateReportR2V1Response")]
        string CreateReportR2V1(out string stringStatus, out string[] stringOutputResult, string stringReportName, string[] stringInfo, string[] stringSettings, string stringExrateFormat, string stringMoneyFormat, string stringUnitFormat, string stringXMLPath, string stringSourcePath, string stringTargetPath);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetDocumentReportR1V21", ReplyAction = "http://tempuri.org/IReportingService/GetDocumentReportR1V21Response")]
        DataTable GetDocumentReportR1V21(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetPOSReceiptReport", ReplyAction = "http://tempuri.org/IReportingService/GetPOSReceiptReportResponse")]
        DataSet GetPOSReceiptReport(out string stringStatus, out string[] stringOutputResult, string[] stringInputs,  string[] stringInfo, string[] stringSettings);

        #endregion Template Route

    }
}
