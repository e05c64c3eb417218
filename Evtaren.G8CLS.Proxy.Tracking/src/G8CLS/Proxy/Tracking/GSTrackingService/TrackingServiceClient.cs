namespace Evtaren.G8CLS.Proxy.Tracking.GSTrackingService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TrackingServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.Tracking.GSTrackingService.ITrackingService>, Evtaren.G8CLS.Proxy.Tracking.GSTrackingService.ITrackingService {
        
        public TrackingServiceClient() {
        }
        
        public TrackingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TrackingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TrackingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TrackingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet ListGrnTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListGrnTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListPutawayTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListPutawayTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListPickingTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListPickingTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListJobOrderTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListJobOrderTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListJobOrderContainerTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListJobOrderContainerTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListJobOrderserviceTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListJobOrderserviceTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListJobOrderserviceCostTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringJoNo, string stringSeviceNO, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListJobOrderserviceCostTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringJoNo, stringSeviceNO, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListARInvoiceTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListARInvoiceTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListARCreditNoteTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListARCreditNoteTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAPInvoiceTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListAPInvoiceTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAPCreditNoteTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListAPCreditNoteTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListBillingLedgerTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListBillingLedgerTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListJobOrderserviceTrackingR1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListJobOrderserviceTrackingR1V9(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListJobOrderserviceCostTrackingR1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringJoNo, string stringSeviceNO, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListJobOrderserviceCostTrackingR1V9(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringJoNo, stringSeviceNO, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListGrnPOTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListGrnPOTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPOID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListPOTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListPOTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPOID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAPInvoiceNoTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGrnID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListAPInvoiceNoTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGrnID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAPCreditNoTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringApiID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListAPCreditNoTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringApiID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAPDebitNoTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringApiID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListAPDebitNoTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringApiID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListSupplierReturnsTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListSupplierReturnsTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPOID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListOnOrderTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListOnOrderTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListBackOrderTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListBackOrderTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAllocationTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListAllocationTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListReservedTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListReservedTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
    }
}
