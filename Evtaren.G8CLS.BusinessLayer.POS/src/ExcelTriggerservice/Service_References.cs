namespace Evtaren.G8CLS.BusinessLayer.POS.ExcelTriggerservice {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ExcelTriggerservice.IExcelTrigger")]
    public interface IExcelTrigger {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTriggerResponse")]
        string ExecuteTrigger(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger1", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger1Response")]
        string ExecuteTrigger1(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_ExcelEdit", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_ExcelEditResponse")]
        string ExecuteTrigger_ExcelEdit(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string stringEdit, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_ExcelCustomized", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_ExcelCustomizedResponse")]
        string ExecuteTrigger_ExcelCustomized(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string stringEdit, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_Export", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_ExportResponse")]
        string ExecuteTrigger_Export(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_Export1", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_Export1Response")]
        string ExecuteTrigger_Export1(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_Schedule", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_ScheduleResponse")]
        string ExecuteTrigger_Schedule(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_LogisticsReport", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_LogisticsReportResponse")]
        string ExecuteTrigger_LogisticsReport(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string stringEdit, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_LogisticsReportR2V1", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_LogisticsReportR2V1Response")]
        string ExecuteTrigger_LogisticsReportR2V1(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string stringEdit, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_LogisticsReportR3V1", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_LogisticsReportR3V1Response")]
        string ExecuteTrigger_LogisticsReportR3V1(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string stringEdit, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExcelTrigger/ExecuteTrigger_Export2", ReplyAction="http://tempuri.org/IExcelTrigger/ExecuteTrigger_Export2Response")]
        string ExecuteTrigger_Export2(out string[] stringResult, System.Data.DataSet objDataSet, string stringSavePath, int intStyleColumnCount, string[] stringFormats, string[] stringFilterInputs, string[] stringInfo);
    }
}

namespace Evtaren.G8CLS.BusinessLayer.POS.GSAuditTrialService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSAuditTrialService.IAuditTrialService")]
    public interface IAuditTrialService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuditTrialService/ExecuteAuditTrialR1V1", ReplyAction="http://tempuri.org/IAuditTrialService/ExecuteAuditTrialR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IAuditTrialService/ExecuteAuditTrialR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IAuditTrialService/ExecuteAuditTrialR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        string ExecuteAuditTrialR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuditTrialService/DataManipulationAuditTrialR1V1", ReplyAction="http://tempuri.org/IAuditTrialService/DataManipulationAuditTrialR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IAuditTrialService/DataManipulationAuditTrialR1V1SenderFaultDetailFau" +
            "lt", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IAuditTrialService/DataManipulationAuditTrialR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        string DataManipulationAuditTrialR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuditTrialService/ListAuditTrialR1V1", ReplyAction="http://tempuri.org/IAuditTrialService/ListAuditTrialR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IAuditTrialService/ListAuditTrialR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IAuditTrialService/ListAuditTrialR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        System.Data.DataSet ListAuditTrialR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuditTrialService/GetAuditTrialLastRecordR1V1", ReplyAction="http://tempuri.org/IAuditTrialService/GetAuditTrialLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IAuditTrialService/GetAuditTrialLastRecordR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IAuditTrialService/GetAuditTrialLastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        System.Data.DataSet GetAuditTrialLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuditTrialService/GetAuditTrialSequence", ReplyAction="http://tempuri.org/IAuditTrialService/GetAuditTrialSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IAuditTrialService/GetAuditTrialSequenceSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IAuditTrialService/GetAuditTrialSequenceReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        string GetAuditTrialSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuditTrialService/GetAuditTrialDetailSequence", ReplyAction="http://tempuri.org/IAuditTrialService/GetAuditTrialDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IAuditTrialService/GetAuditTrialDetailSequenceSenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IAuditTrialService/GetAuditTrialDetailSequenceReceiverF" +
            "aultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        string GetAuditTrialDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuditTrialService/CompomentDefaultStructureR1V1", ReplyAction="http://tempuri.org/IAuditTrialService/CompomentDefaultStructureR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IAuditTrialService/CompomentDefaultStructureR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IAuditTrialService/CompomentDefaultStructureR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
        System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
    public class ReceiverFaultDetail { }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evtaren.BusinessLayer.AuditTrial")]
    public class SenderFaultDetail { }
}
