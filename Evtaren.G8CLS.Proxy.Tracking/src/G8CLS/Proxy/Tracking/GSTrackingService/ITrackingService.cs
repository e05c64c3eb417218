namespace Evtaren.G8CLS.Proxy.Tracking.GSTrackingService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="TrackingService", ConfigurationName="GSTrackingService.ITrackingService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITrackingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListGrnTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListGrnTrackingR1V1Response")]
        System.Data.DataSet ListGrnTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListPutawayTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListPutawayTrackingR1V1Response")]
        System.Data.DataSet ListPutawayTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListPickingTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListPickingTrackingR1V1Response")]
        System.Data.DataSet ListPickingTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListJobOrderTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListJobOrderTrackingR1V1Response")]
        System.Data.DataSet ListJobOrderTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListJobOrderContainerTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListJobOrderContainerTrackingR1V1Response")]
        System.Data.DataSet ListJobOrderContainerTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListJobOrderserviceTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListJobOrderserviceTrackingR1V1Response")]
        System.Data.DataSet ListJobOrderserviceTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListJobOrderserviceCostTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListJobOrderserviceCostTrackingR1V1Response")]
        System.Data.DataSet ListJobOrderserviceCostTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringJoNo, string stringSeviceNO, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListARInvoiceTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListARInvoiceTrackingR1V1Response")]
        System.Data.DataSet ListARInvoiceTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListARCreditNoteTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListARCreditNoteTrackingR1V1Response")]
        System.Data.DataSet ListARCreditNoteTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListAPInvoiceTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListAPInvoiceTrackingR1V1Response")]
        System.Data.DataSet ListAPInvoiceTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListAPCreditNoteTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListAPCreditNoteTrackingR1V1Response")]
        System.Data.DataSet ListAPCreditNoteTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListBillingLedgerTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListBillingLedgerTrackingR1V1Response")]
        System.Data.DataSet ListBillingLedgerTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListJobOrderserviceTrackingR1V9", ReplyAction="TrackingService/ITrackingService/ListJobOrderserviceTrackingR1V9Response")]
        System.Data.DataSet ListJobOrderserviceTrackingR1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListJobOrderserviceCostTrackingR1V9", ReplyAction="TrackingService/ITrackingService/ListJobOrderserviceCostTrackingR1V9Response")]
        System.Data.DataSet ListJobOrderserviceCostTrackingR1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringJoNo, string stringSeviceNO, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListGrnPOTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListGrnPOTrackingR1V1Response")]
        System.Data.DataSet ListGrnPOTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListPOTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListPOTrackingR1V1Response")]
        System.Data.DataSet ListPOTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListAPInvoiceNoTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListAPInvoiceNoTrackingR1V1Response")]
        System.Data.DataSet ListAPInvoiceNoTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGrnID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListAPCreditNoTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListAPCreditNoTrackingR1V1Response")]
        System.Data.DataSet ListAPCreditNoTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringApiID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListAPDebitNoTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListAPDebitNoTrackingR1V1Response")]
        System.Data.DataSet ListAPDebitNoTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringApiID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListSupplierReturnsTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListSupplierReturnsTrackingR1V1Response")]
        System.Data.DataSet ListSupplierReturnsTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListOnOrderTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListOnOrderTrackingR1V1Response")]
        System.Data.DataSet ListOnOrderTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListBackOrderTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListBackOrderTrackingR1V1Response")]
        System.Data.DataSet ListBackOrderTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListAllocationTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListAllocationTrackingR1V1Response")]
        System.Data.DataSet ListAllocationTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="TrackingService/ITrackingService/ListReservedTrackingR1V1", ReplyAction="TrackingService/ITrackingService/ListReservedTrackingR1V1Response")]
        System.Data.DataSet ListReservedTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
    }
}
