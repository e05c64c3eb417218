namespace Evtaren.G8CLS.BusinessLayer.POS.GSTriggerService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSTriggerService.ITriggerService")]
    public interface ITriggerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteDMLTrigger", ReplyAction="http://tempuri.org/ITriggerService/ExecuteDMLTriggerResponse")]
        string ExecuteDMLTrigger(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteConfirmTrigger", ReplyAction="http://tempuri.org/ITriggerService/ExecuteConfirmTriggerResponse")]
        string ExecuteConfirmTrigger(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteApproval1Trigger", ReplyAction="http://tempuri.org/ITriggerService/ExecuteApproval1TriggerResponse")]
        string ExecuteApproval1Trigger(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, bool boolApprovalResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteApproval2Trigger", ReplyAction="http://tempuri.org/ITriggerService/ExecuteApproval2TriggerResponse")]
        string ExecuteApproval2Trigger(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, bool boolApprovalResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteApproval3Trigger", ReplyAction="http://tempuri.org/ITriggerService/ExecuteApproval3TriggerResponse")]
        string ExecuteApproval3Trigger(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, bool boolApprovalResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteSheduleTrigger", ReplyAction="http://tempuri.org/ITriggerService/ExecuteSheduleTriggerResponse")]
        string ExecuteSheduleTrigger(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetSystemReport, string[] stringArguments, string[] stringReportParameterInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteSheduleExcelTrigger", ReplyAction="http://tempuri.org/ITriggerService/ExecuteSheduleExcelTriggerResponse")]
        string ExecuteSheduleExcelTrigger(string[] stringExcelArguments, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteDirectSendEmailTrigger", ReplyAction="http://tempuri.org/ITriggerService/ExecuteDirectSendEmailTriggerResponse")]
        string ExecuteDirectSendEmailTrigger(out string stringStatus, out string[] stringOutResult, string stringToAddress, string stringCCAddress, string stringMailSubject, string stringMailBody, string stringAttachReportID, string[] stringArguments, string[] stringReportParameterInputs, System.Data.DataTable objDataTableAttachment, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITriggerService/ExecuteDirectSendEmailTrigger1", ReplyAction="http://tempuri.org/ITriggerService/ExecuteDirectSendEmailTrigger1Response")]
        string ExecuteDirectSendEmailTrigger1(out string stringStatus, out string[] stringOutResult, System.Data.DataTable objDataTable, string stringToAddress, string stringCCAddress, string stringMailSubject, string stringMailBody, string stringAttachReportID, string[] stringArguments, string[] stringReportParameterInputs, System.Data.DataTable objDataTableAttachment, string[] stringInfo);
    }
}
