namespace Evtaren.G8CLS.BusinessLayer.POS.GSUtilityService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="EvtarenUtilityService", ConfigurationName="GSUtilityService.IEvtarenUtilityService")]
    public interface IEvtarenUtilityService {
        
        [System.ServiceModel.OperationContractAttribute(Action="EvtarenUtilityService/IEvtarenUtilityService/ExportToExcel", ReplyAction="EvtarenUtilityService/IEvtarenUtilityService/ExportToExcelResponse")]
        string ExportToExcel(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDatasetStructure, System.Data.DataSet objDataset, string stringExportName, string stringType, string[] stringInputFilters, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="EvtarenUtilityService/IEvtarenUtilityService/ExportToExcel_Edit", ReplyAction="EvtarenUtilityService/IEvtarenUtilityService/ExportToExcel_EditResponse")]
        string ExportToExcel_Edit(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDatasetStructure, string stringDataReadPath, System.Data.DataSet objDataset, string stringExportName, string stringType, string[] stringInputFilters, string stringEdit, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="EvtarenUtilityService/IEvtarenUtilityService/ExportToExcel_LogisticsReport", ReplyAction="EvtarenUtilityService/IEvtarenUtilityService/ExportToExcel_LogisticsReportResponse")]
        string ExportToExcel_LogisticsReport(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDatasetStructure, string stringDataReadPath, System.Data.DataSet objDataset, string stringExportName, string stringType, string[] stringInputFilters, string stringEdit, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="EvtarenUtilityService/IEvtarenUtilityService/ExportToExcelSchedule", ReplyAction="EvtarenUtilityService/IEvtarenUtilityService/ExportToExcelScheduleResponse")]
        string ExportToExcelSchedule(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDatasetStructure, System.Data.DataSet objDataset, string stringExportName, string stringType, string[] stringInputFilters, string[] stringInfo);
    }
}
