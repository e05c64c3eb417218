namespace Evtaren.G8CLS.Proxy.WMS.DALVIZAService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class WMSServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.WMS.DALVIZAService.IWMSService>, Evtaren.G8CLS.Proxy.WMS.DALVIZAService.IWMSService {
        
        public WMSServiceClient() {
        }
        
        public WMSServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WMSServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WMSServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WMSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet ListPhysicalInventoriesPortalR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPhysicalInventoriesPortalR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetNewLocationStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetNewLocationStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListNewLocationInventoryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ListNewLocationInventoryR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListPickingEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListPickingEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAllLocationStatusR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ListAllLocationStatusR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ListGoodsOutNoteEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListGoodsOutNoteEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListDOEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListDOEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListDOSearchEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListDOSearchEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListGoodsLedEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListGoodsLedEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListMobilePutawayEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListMobilePutawayEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListMobilePutawayDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListMobilePutawayDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListStockTakeEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockTakeEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSysConnectorLogR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListSysConnectorLogR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPickingPalletHistoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPickingPalletHistoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListASRSPickingEnqR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ListASRSPickingEnqR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ListPalletLocInvR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPalletLocInvR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPalletLocInvDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPalletID, string stringLocation, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPalletLocInvDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPalletID, stringLocation, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerExchangeEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerExchangeEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSupplierExchangeEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListSupplierExchangeEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPOSOrderEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPOSOrderEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPOSPaymentEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPOSPaymentEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSalesOrderEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListSalesOrderEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPickingNoEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPickingNoEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSONumberEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListSONumberEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPackingNoEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPackingNoEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARinvoiceEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListARinvoiceEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARCreditNoteEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListARCreditNoteEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLoadingEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListLoadingEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListJobStatusEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringMasterAirwayBillNo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListJobStatusEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringMasterAirwayBillNo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListCycleCountEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListCycleCountEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLoyaltySummaryEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListLoyaltySummaryEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListMonthAvgPriceEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListMonthAvgPriceEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet LoadedDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.LoadedDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListTruckStatusEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTruckID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListTruckStatusEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTruckID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListDriverStatusEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringDriverID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListDriverStatusEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringDriverID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet TransportEnqListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.TransportEnqListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetGRNPutawayEnqListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.GetGRNPutawayEnqListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSalesOrderDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListSalesOrderDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListAllocationDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListAllocationDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPickingDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPickingDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPackingDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPackingDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARInvoiceDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListARInvoiceDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARCNDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListARCNDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARDNDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListARDNDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListOrderItemEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListOrderItemEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet LoadingDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.LoadingDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateBillingPartyR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.UpdateBillingPartyR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerInventories1R2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringCustomerID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListCustomerInventories1R2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringCustomerID, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAllocationDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListAllocationDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPickingDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPickingDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPackingDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPackingDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARInvoiceDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListARInvoiceDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARCNDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListARCNDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARDNDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListARDNDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListOrderItemEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListOrderItemEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerInventories1R1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringCustomerID, string stringWarehouse, string stringItem, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListCustomerInventories1R1V9(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringCustomerID, stringWarehouse, stringItem, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListLocationInventories1R1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringLocationID, string stringWarehouse, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListLocationInventories1R1V9(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringLocationID, stringWarehouse, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListPurchaseOrdersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListPurchaseOrdersEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListGrnTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListGrnTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListGrnTrackingR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListGrnTrackingR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerInventories1R1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringCustomerID, string stringWarehouse, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListCustomerInventories1R1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringCustomerID, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListProductInventories1R1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListProductInventories1R1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerInventories1R1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerInventories1R1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLocationInventories1R1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLocationID, string stringWarehouse, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListLocationInventories1R1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringLocationID, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLocationInventoriesR1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListLocationInventoriesR1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringExportName, stringInfo);
        }
        
        public string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public string ExportEnquiryToExcel(out string stringStatus, out string[] stringOutputResult, string[] stringValues, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportEnquiryToExcel(out stringStatus, out stringOutputResult, stringValues, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public string ExportEnquiryToExcelR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringValues, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportEnquiryToExcelR1V9(out stringStatus, out stringOutputResult, stringValues, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public string ExportSwordFile(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.ExportSwordFile(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListLotWeightValidationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ListLotWeightValidationR1V1(out stringStatus, out stringOutputResult, objDatasetTosave, stringInfo);
        }
        
        public string ExportInventoryToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string stringExpression, string[] stringInfo) {
            return base.Channel.ExportInventoryToExcel(out stringStatus, out stringOutputResult, stringExportName, stringExpression, stringInfo);
        }
        
        public System.Data.DataSet ImportWarrantCancel(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ImportWarrantCancel(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet ImportWarrantIssuance(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportWarrantIssuance(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportWhseRcptIssuance(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringExpression, string[] stringInfo) {
            return base.Channel.ImportWhseRcptIssuance(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringExpression, stringInfo);
        }
        
        public System.Data.DataSet ImportWarrantCancelR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportWarrantCancelR2V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportRelease(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringExpression, string[] stringInfo) {
            return base.Channel.ImportRelease(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringExpression, stringInfo);
        }
        
        public string RetreiveStockCountByPdtMobileR1V1(out string stringStockCntID, out string stringStatus, out string[] stringOutputResult, string stringTransID, string stringCustomerID, string stringWarehouseID, string stringProductID, string stringLocationID, string stringISNID, string stringQty, string stringRemarks, string stringBarcode, string[] stringInfo) {
            return base.Channel.RetreiveStockCountByPdtMobileR1V1(out stringStockCntID, out stringStatus, out stringOutputResult, stringTransID, stringCustomerID, stringWarehouseID, stringProductID, stringLocationID, stringISNID, stringQty, stringRemarks, stringBarcode, stringInfo);
        }
        
        public string InsertStockCountByLocMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo) {
            return base.Channel.InsertStockCountByLocMobileR1V1(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);
        }
        
        public string OpenStockTakeByProductMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomer, string[] stringInfo) {
            return base.Channel.OpenStockTakeByProductMobileR1V1(out stringStatus, out stringOutputResult, stringWarehouse, stringCustomer, stringInfo);
        }
        
        public string InsertStockCountByLocMobileR1V15(out string stringStockCntID, out string stringStatus, out string[] stringOutputResult, string stringTransID, string stringTransType, string stringCustomerID, string stringWarehouseID, string stringProductID, string stringLocationID, string stringQty, string stringQty2, string stringPOID, string stringProdDesc, string stringDONo, string stringDOLineNo, string stringBLNo, string stringUnitPrice, string stringSerialNo, string stringTransUOM, string stringProjectID, string stringReference1, string stringReference2, string stringReference3, string stringRemarks, string[] stringInfo) {
            return base.Channel.InsertStockCountByLocMobileR1V15(out stringStockCntID, out stringStatus, out stringOutputResult, stringTransID, stringTransType, stringCustomerID, stringWarehouseID, stringProductID, stringLocationID, stringQty, stringQty2, stringPOID, stringProdDesc, stringDONo, stringDOLineNo, stringBLNo, stringUnitPrice, stringSerialNo, stringTransUOM, stringProjectID, stringReference1, stringReference2, stringReference3, stringRemarks, stringInfo);
        }
        
        public string ValidateStocktakeStatusMobileR1V1(out string stringProcessStatus, out string stringSctID, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomerID, string[] stringInfo) {
            return base.Channel.ValidateStocktakeStatusMobileR1V1(out stringProcessStatus, out stringSctID, out stringStatus, out stringOutputResult, stringWarehouse, stringCustomerID, stringInfo);
        }
        
        public string CompleteStockCountingMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string stringProcessStatus, string stringTransType, string[] stringInfo) {
            return base.Channel.CompleteStockCountingMobileR1V1(out stringStatus, out stringOutputResult, stringID, stringWarehouse, stringProcessStatus, stringTransType, stringInfo);
        }
        
        public System.Data.DataSet GetStockTakePdtbyBarcodeListMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringWarehouse, string stringCustomer, string stringLocation, string stringBarcode, string[] stringInfo) {
            return base.Channel.GetStockTakePdtbyBarcodeListMobileR1V1(out stringStatus, out stringOutputResult, stringId, stringWarehouse, stringCustomer, stringLocation, stringBarcode, stringInfo);
        }
        
        public System.Data.DataSet GetWMSEmptyDataTable(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWMSEmptyDataTable(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string StockCountingSelectAllByLocationR1V21(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringCondition, string[] stringInfo) {
            return base.Channel.StockCountingSelectAllByLocationR1V21(out stringStatus, out stringOutputResult, stringInputValues, stringCondition, stringInfo);
        }
        
        public string DataManipulationCustomerReturnsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerReturnsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerReturnsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerReturnsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCustomerReturnsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerReturnsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetCustomerReturnsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCustomerReturnsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetCustomerReturnsSequence1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCustomerReturnsSequence1R1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetCustomerReturnsItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCustomerReturnsItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmCustomerReturnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.Nullable<System.DateTime> objDateTimeConfirmDate, string[] stringInfo) {
            return base.Channel.ConfirmCustomerReturnR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeConfirmDate, stringInfo);
        }
        
        public string GenerateCusRetCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GenerateCusRetCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListARInvoiceItemCustomerReturnR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARItemID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListARInvoiceItemCustomerReturnR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringARItemID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListCustomerReturnsEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListCustomerReturnsEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public string ApproveCustomerReturnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ApproveCustomerReturnR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerReturnsItemCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCusRetID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListCustomerReturnsItemCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCusRetID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public string RetriveProductPriceR1V1(string stringID, string[] stringInfo, ref string stringPriceBookID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult) {
            return base.Channel.RetriveProductPriceR1V1(stringID, stringInfo, ref stringPriceBookID, out stringDatas, out stringStatus, out stringOutputResult);
        }
        
        public string UnConfirmReturnDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeConfirmDate, string[] stringInfo) {
            return base.Channel.UnConfirmReturnDeliveryR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeConfirmDate, stringInfo);
        }
        
        public string CancelReturnDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeConfirmDate, string[] stringInfo) {
            return base.Channel.CancelReturnDeliveryR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeConfirmDate, stringInfo);
        }
        
        public string SendCusReturnToJobOrderR1V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string stringType, string[] stringInfo) {
            return base.Channel.SendCusReturnToJobOrderR1V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringID1, stringType, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerReturnsEnquiryR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListCustomerReturnsEnquiryR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public string RetriveProductPriceR1V20(string stringID, string[] stringInfo, ref string stringPriceBookID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult) {
            return base.Channel.RetriveProductPriceR1V20(stringID, stringInfo, ref stringPriceBookID, out stringDatas, out stringStatus, out stringOutputResult);
        }
        
        public System.Data.DataSet ListCustomerReturnsEnquiryR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerReturnsEnquiryR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationCustomerExchangesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerExchangesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerExchangesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerExchangesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCustomerExchangesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerExchangesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetCustomerExchangesSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCustomerExchangesSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetCustomerExchangesSequence1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCustomerExchangesSequence1R1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetCustomerExchangesItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCustomerExchangesItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ProcessCustomerExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ProcessCustomerExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerExchangeItemCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCusExtID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerExchangeItemCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCusExtID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ConfirmCustomerExchangesR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmCustomerExchangesR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmInCustomerExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmInCustomerExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmOutCustomerExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmOutCustomerExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetCustomerExchangeUnitPriceR1V1(out string stringUnitPrice, out string stringStatus, out string[] stringOutputResult, string stringProduct, string[] stringInfo) {
            return base.Channel.GetCustomerExchangeUnitPriceR1V1(out stringUnitPrice, out stringStatus, out stringOutputResult, stringProduct, stringInfo);
        }
        
        public System.Data.DataSet ListSalesOrderNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrdID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListSalesOrderNoEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrdID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListPickingNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrdID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListPickingNoEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrdID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListARInvoiceNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPilID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListARInvoiceNoEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPilID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListARCreditNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAriID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListARCreditNoEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAriID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListARDebitNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAriID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListARDebitNoEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAriID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListCustomerReturnInvoiceNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPilID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListCustomerReturnInvoiceNoEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPilID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public string ConfirmCostAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmCostAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmCostAdjustmentAvgR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmCostAdjustmentAvgR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetCostAdjustmentSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCostAdjustmentSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetCostAdjustmentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCostAdjustmentSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetCostAdjustmentItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCostAdjustmentItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetCostAdjustmentItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCostAdjustmentItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationReplenishConfigR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReplenishConfigR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListReplenishConfigR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReplenishConfigR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetReplenishConfigLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetReplenishConfigLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetReplenishConfigSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReplenishConfigSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReplenishConfigSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReplenishConfigSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReplenishConfigItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReplenishConfigItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string RepConfigSendToReplenishR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo) {
            return base.Channel.RepConfigSendToReplenishR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
        }
        
        public string GenerateRequestR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringStrfID, string[] stringInfo) {
            return base.Channel.GenerateRequestR1V1(out stringStatus, out stringOutputResult, stringID, stringStrfID, stringInfo);
        }
        
        public string GenerateReplenishAdviseR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringStockFlag, string stringBeslocID, string[] stringInfo) {
            return base.Channel.GenerateReplenishAdviseR1V1(out stringStatus, out stringOutputResult, stringID, stringStockFlag, stringBeslocID, stringInfo);
        }
        
        public System.Data.DataSet GetSalesLocViewR1V1(out string stringStatus, out string[] stringOutputResult, string stringBeiID, string stringBeslocID, string[] stringInfo) {
            return base.Channel.GetSalesLocViewR1V1(out stringStatus, out stringOutputResult, stringBeiID, stringBeslocID, stringInfo);
        }
        
        public string ConfirmReplenishConfigStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringRepConID, string stringRepConiID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.ConfirmReplenishConfigStatusR1V1(out stringStatus, out stringOutputResult, stringRepConID, stringRepConiID, stringProcessStatus, stringInfo);
        }
        
        public string ConfirmAllReplenishConfigStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.ConfirmAllReplenishConfigStatusR1V1(out stringStatus, out stringOutputResult, stringProcessStatus, stringInfo);
        }
        
        public string DeleteAllReplenishConfigR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.DeleteAllReplenishConfigR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListProductReplenishConfigR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringRepConID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListProductReplenishConfigR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringRepConID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ProcessReqOrderToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringPickingID, string[] stringInfo) {
            return base.Channel.ProcessReqOrderToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringPickingID, stringInfo);
        }
        
        public string UpdateReplenishStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.UpdateReplenishStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string DataManipulationReplenishConfigR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReplenishConfigR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetReplenishConfigLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringRecFlag, string[] stringInfo) {
            return base.Channel.GetReplenishConfigLastRecordR1V21(out stringStatus, out stringOutputResult, stringID, stringRecFlag, stringInfo);
        }
        
        public string DataManipulationReplenishConfigR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReplenishConfigR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReplenishAdviseConfigR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReplenishAdviseConfigR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListReplenishAdviseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReplenishAdviseR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetReplenishAdviseConfigLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetReplenishAdviseConfigLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetReplenishAdviseSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReplenishAdviseSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReplenishAdviseSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReplenishAdviseSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReplenishAdviseItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReplenishAdviseItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationSupplierReturnsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationSupplierReturnsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListSupplierReturnsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListSupplierReturnsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetSupplierReturnsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetSupplierReturnsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetSupplierReturnsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetSupplierReturnsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetSupplierReturnsSequence1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetSupplierReturnsSequence1R1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetSupplierReturnsItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetSupplierReturnsItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmSupplierReturnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmSupplierReturnR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListAPInvoiceItemSupplierReturnR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAPItemID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListAPInvoiceItemSupplierReturnR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAPItemID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListSupplierReturnsEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListSupplierReturnsEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateSupRetCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GenerateSupRetCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetSupplierUnitPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringProduct, string[] stringInfo) {
            return base.Channel.GetSupplierUnitPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringPOID, stringProduct, stringInfo);
        }
        
        public System.Data.DataSet ConfirmSupplierReturnR1V2(out string stringStatus, out string[] stringOutputResult, string stringSupRetID, string stringSupRetItemID, string[] stringInfo) {
            return base.Channel.ConfirmSupplierReturnR1V2(out stringStatus, out stringOutputResult, stringSupRetID, stringSupRetItemID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmSupplierReturnR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmSupplierReturnR1V3(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListSupplierReturnsEnquiryR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListSupplierReturnsEnquiryR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ValidateVenRetQtyMobileR1V11(out double doubleReqQTY, out double doubleRecvQTY, out double doubleBalQty, out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringPOItemID, string stringBarcode, string stringProduct, string stringSupplier, string[] stringInfo) {
            return base.Channel.ValidateVenRetQtyMobileR1V11(out doubleReqQTY, out doubleRecvQTY, out doubleBalQty, out stringStatus, out stringOutputResult, stringPOID, stringPOItemID, stringBarcode, stringProduct, stringSupplier, stringInfo);
        }
        
        public string ValidateVendorReturnProductMobR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringWarehouse, string stringStorageLocation, string stringBachNo, string[] stringInfo) {
            return base.Channel.ValidateVendorReturnProductMobR1V1(out stringStatus, out stringOutputResult, stringProductID, stringWarehouse, stringStorageLocation, stringBachNo, stringInfo);
        }
        
        public string DataManipulationSupplierExchangesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationSupplierExchangesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListSupplierExchangesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListSupplierExchangesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetSupplierExchangesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetSupplierExchangesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetSupplierExchangesSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetSupplierExchangesSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetSupplierExchangesSequence1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetSupplierExchangesSequence1R1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetSupplierExchangesItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetSupplierExchangesItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmSupplierExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmSupplierExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ProcessSupplierExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ProcessSupplierExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmInSupplierExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmInSupplierExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmInSupplierExchangeR1V2(out string stringStatus, out string[] stringOutputResult, string stringSupExtID, string stringSupExtItemID, string[] stringInfo) {
            return base.Channel.ConfirmInSupplierExchangeR1V2(out stringStatus, out stringOutputResult, stringSupExtID, stringSupExtItemID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmSupplierExchangeR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmSupplierExchangeR1V3(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationHoldingCertificateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationHoldingCertificateR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetHoldingCertificateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetHoldingCertificateLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListHoldingCertificateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListHoldingCertificateR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateHoldingCertificateStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.UpdateHoldingCertificateStatusR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string UnConfirmHoldingCertificateStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnConfirmHoldingCertificateStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListPhysicalInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPhysicalInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListGrnPickingEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListGrnPickingEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListJobAllocEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListJobAllocEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListProductInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListProductInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListProductInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListProductInventories1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLocationInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListLocationInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringCustomerID, string stringWarehouse, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListCustomerInventories1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringCustomerID, stringWarehouse, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListCustomerInventories2R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringProductID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerInventories2R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringProductID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSysReservedInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListSysReservedInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLedgerInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListLedgerInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListWarrantLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListWarrantLedgerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListBillingLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListBillingLedgerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListNonLMEBillingEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringWHRefNo, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListNonLMEBillingEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringWHRefNo, stringWOID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLMEBillingEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListLMEBillingEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringWOID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListBrokerDealItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListBrokerDealItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string RetrieveInventoryCOAR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.RetrieveInventoryCOAR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string UpdateBillingPartyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.UpdateBillingPartyR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string UpdateLMEBillingPartyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.UpdateLMEBillingPartyR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string UpdateNonLMEBillingLedgerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, System.Nullable<System.DateTime> objRentStartDate, System.Nullable<System.DateTime> objRentEndDate, string stringBillingParty, string stringWhseRcptNo, string stringCorrectionReason, string[] stringInfo) {
            return base.Channel.UpdateNonLMEBillingLedgerR1V1(out stringStatus, out stringOutputResult, objDataSet, objRentStartDate, objRentEndDate, stringBillingParty, stringWhseRcptNo, stringCorrectionReason, stringInfo);
        }
        
        public string UpdateLMEBillingLedgerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, System.Nullable<System.DateTime> objRentStartDate, System.Nullable<System.DateTime> objSwordRentStartDate, System.Nullable<System.DateTime> objRentEndDate, string stringBillingParty, string stringWhseRcptNo, string stringCorrectionReason, string[] stringInfo) {
            return base.Channel.UpdateLMEBillingLedgerR1V1(out stringStatus, out stringOutputResult, objDataSet, objRentStartDate, objSwordRentStartDate, objRentEndDate, stringBillingParty, stringWhseRcptNo, stringCorrectionReason, stringInfo);
        }
        
        public System.Data.DataSet ListInventoryByPalletR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringPalletID, string stringWarehouseID, string stringExpression) {
            return base.Channel.ListInventoryByPalletR1V1(out stringStatus, out stringOutputResult, stringInfo, stringPalletID, stringWarehouseID, stringExpression);
        }
        
        public System.Data.DataSet ListPhysicalInventorySumR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListPhysicalInventorySumR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSalesOrdersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListSalesOrdersEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListStockTransferEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockTransferEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLedgerInventoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransType, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListLedgerInventoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransType, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAllocationEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAllocationID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListAllocationEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAllocationID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListWhseReceiptIssuanceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListWhseReceiptIssuanceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListWhseReceiptCancelR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListWhseReceiptCancelR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetWhseReceiptIssuanceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetWhseReceiptIssuanceLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetWhseReceiptCancelLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetWhseReceiptCancelLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdateWhRecIssuanceCancelR1V1(out string stringRcptCancelID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, System.Nullable<System.DateTime> objDateTimeConfirmDate, System.Nullable<System.DateTime> objDateTimeRentStartDate, string[] stringInfo) {
            return base.Channel.UpdateWhRecIssuanceCancelR1V1(out stringRcptCancelID, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, objDateTimeConfirmDate, objDateTimeRentStartDate, stringInfo);
        }
        
        public string UpdateWhRecIssuanceStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.UpdateWhRecIssuanceStatusR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public System.Data.DataSet GetWhseReceiptIssuanceLastRecordMergedR1V1(out string stringProcessType, out string stringStatus, out string[] stringOutputResult, string stringType, string stringTransID, string[] stringInfo) {
            return base.Channel.GetWhseReceiptIssuanceLastRecordMergedR1V1(out stringProcessType, out stringStatus, out stringOutputResult, stringType, stringTransID, stringInfo);
        }
        
        public string GetWhseRcptIssuanceTransferR1V1(out string stringTransferID, out string stringStatus, out string[] stringOutputResult, string stringID, System.Nullable<System.DateTime> objDateTransDate, string stringToCustomer, System.Nullable<System.DateTime> objDateTimeRentStartDate, System.Nullable<System.DateTime> objDateTimeRentEndDate, string stringBankID, string stringToContract, string stringToStrgContract, string stringQtnGroupID, string[] stringInfo) {
            return base.Channel.GetWhseRcptIssuanceTransferR1V1(out stringTransferID, out stringStatus, out stringOutputResult, stringID, objDateTransDate, stringToCustomer, objDateTimeRentStartDate, objDateTimeRentEndDate, stringBankID, stringToContract, stringToStrgContract, stringQtnGroupID, stringInfo);
        }
        
        public string GetWhseRcptIssuanceTransferR2V1(out string stringTransferID, out string stringStatus, out string[] stringOutputResult, string stringID, System.Nullable<System.DateTime> objDateTransDate, string stringToCustomer, System.Nullable<System.DateTime> objDateTimeRentStartDate, System.Nullable<System.DateTime> objDateTimeRentEndDate, string stringBankID, string stringToContract, string stringToStrgContract, string stringQtnGroupID, string stringToBillingParty, string stringToBillingPartyAttn, string[] stringInfo) {
            return base.Channel.GetWhseRcptIssuanceTransferR2V1(out stringTransferID, out stringStatus, out stringOutputResult, stringID, objDateTransDate, stringToCustomer, objDateTimeRentStartDate, objDateTimeRentEndDate, stringBankID, stringToContract, stringToStrgContract, stringQtnGroupID, stringToBillingParty, stringToBillingPartyAttn, stringInfo);
        }
        
        public System.Data.DataSet ListStockConcersionBalanceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConversionID, string stringConversionItemID, string stringConversionItemDetailID, string stringTransType, string[] stringInfo) {
            return base.Channel.ListStockConcersionBalanceR1V1(out stringStatus, out stringOutputResult, stringID, stringConversionID, stringConversionItemID, stringConversionItemDetailID, stringTransType, stringInfo);
        }
        
        public string UnconfirmWhRecIssuanceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnconfirmWhRecIssuanceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelWhRecIssuanceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelWhRecIssuanceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnconfirmWhRecIssuanceTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnconfirmWhRecIssuanceTransferR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnconfirmWhRecIssuanceCancelR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnconfirmWhRecIssuanceCancelR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdateWhRecIssuanceCancelR2V1(out string stringRcptCancelID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, System.Nullable<System.DateTime> objDateTimeConfirmDate, System.Nullable<System.DateTime> objDateTimeRentStartDate, string stringCancelBy, string[] stringInfo) {
            return base.Channel.UpdateWhRecIssuanceCancelR2V1(out stringRcptCancelID, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, objDateTimeConfirmDate, objDateTimeRentStartDate, stringCancelBy, stringInfo);
        }
        
        public string UnconfirmWhRecIssuanceR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.UnconfirmWhRecIssuanceR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string UnconfirmWhRecIssuanceCancelR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.UnconfirmWhRecIssuanceCancelR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string UnconfirmWhRecIssuanceTransferR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.UnconfirmWhRecIssuanceTransferR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string DataManipulationWhseRcptR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR1V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetWhseReceiptIssuanceLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetWhseReceiptIssuanceLastRecordR1V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationWhseRcptR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR5V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR6V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR6V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR7V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR7V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR8V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR8V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR9V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR9V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR10V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR10V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdjustmentR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListStockAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetStockAdjustmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockAdjustmentLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string GetStockAdjustmentSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockAdjustmentSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockAdjustmentItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockAdjustmentItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockAdjustmentItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockAdjustmentItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ProcessAdjustmentDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string[] stringInfo) {
            return base.Channel.ProcessAdjustmentDetailR1V1(out stringStatus, out stringOutputResult, stringID, stringID2, stringInfo);
        }
        
        public string UpdateInventoryUOMR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, string[] stringInfo) {
            return base.Channel.UpdateInventoryUOMR1V1(out stringStatus, out stringOutputResult, stringProductID, stringBaseUOM, stringTransUOM, stringWeightUOM, stringVolumeUOM, stringInfo);
        }
        
        public string ProcessStockAdjustmentDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string[] stringInfo) {
            return base.Channel.ProcessStockAdjustmentDetailR1V1(out stringStatus, out stringOutputResult, stringID, stringID2, stringInfo);
        }
        
        public string DataManipulationAdjustmentR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdjustmentR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetStockAdjustmentLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockAdjustmentLastRecordR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAdjustmentR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdjustmentR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdjustmentR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdjustmentR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdjustmentR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdjustmentR5V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdjustmentR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdjustmentR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetStockAdjustmentLastRecordR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockAdjustmentLastRecordR1V9(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAdjustmentR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdjustmentR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReserveR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReserveR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListStockReserveR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockReserveR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetStockReserveLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockReserveLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmReserveLocation(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmReserveLocation(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetStockReserveSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockReserveSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockReserveItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockReserveItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockReserveItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockReserveItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationStockReleaseR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockReleaseR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListStockReleaseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockReleaseR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetStockReleaseLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockReleaseLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmReleaseLocation(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmReleaseLocation(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string StockReleaseSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.StockReleaseSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string StockReleaseItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.StockReleaseItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string StockReleaseItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.StockReleaseItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationStockTransfersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockTransfersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListStockTransfersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockTransfersR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetStockTransfersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockTransfersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmTransferR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string GetStockTransferSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockTransferSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockTransferItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockTransferItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockTransferItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockTransferItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GenerateStockTransferByLocR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.GenerateStockTransferByLocR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string ReteriveAvailableQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveAvailableQtyR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string WarehousingServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.WarehousingServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string WarehousingServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.WarehousingServiceItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationStockTransferByPalletR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockTransferByPalletR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ClearStockCountSession(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ClearStockCountSession(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SessionCountCustomers(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringDMLIndicator, string[] stringInfo) {
            return base.Channel.SessionCountCustomers(out stringStatus, out stringOutputResult, objDataTable, stringDMLIndicator, stringInfo);
        }
        
        public string SessionCountProducts(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringDMLIndicator, string[] stringInfo) {
            return base.Channel.SessionCountProducts(out stringStatus, out stringOutputResult, objDataTable, stringDMLIndicator, stringInfo);
        }
        
        public string ConfirmPalletFromTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromLocType, string stringToLocType, string[] stringInfo) {
            return base.Channel.ConfirmPalletFromTransferR1V1(out stringStatus, out stringOutputResult, stringID, stringFromLocType, stringToLocType, stringInfo);
        }
        
        public string MovePalletFromTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromLocType, string stringToLocType, string[] stringInfo) {
            return base.Channel.MovePalletFromTransferR1V1(out stringStatus, out stringOutputResult, stringID, stringFromLocType, stringToLocType, stringInfo);
        }
        
        public string CallPalletFromTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromLocType, string stringToLocType, string[] stringInfo) {
            return base.Channel.CallPalletFromTransferR1V1(out stringStatus, out stringOutputResult, stringID, stringFromLocType, stringToLocType, stringInfo);
        }
        
        public System.Data.DataSet GetShopTransfersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetShopTransfersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string RetrieveDefaultLocationR1V1(out string stringLocation, out string stringStatus, out string[] stringOutputResult, string stringFromWhse, string stringToWhse, string[] stringInfo) {
            return base.Channel.RetrieveDefaultLocationR1V1(out stringLocation, out stringStatus, out stringOutputResult, stringFromWhse, stringToWhse, stringInfo);
        }
        
        public string ProcessStrfDetailsR1V1(out string stringStatus, out string[] stringOutputResult, string stringStrfID, string stringStrfiID, string[] stringInfo) {
            return base.Channel.ProcessStrfDetailsR1V1(out stringStatus, out stringOutputResult, stringStrfID, stringStrfiID, stringInfo);
        }
        
        public string CancelTransferStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo) {
            return base.Channel.CancelTransferStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
        }
        
        public string SendToReplenishesItemR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.SendToReplenishesItemR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListPickingLocationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListPickingLocationsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public string DataManipulationStockTransfersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockTransfersR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetStockTransfersLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockTransfersLastRecordR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationStockTransfersR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockTransfersR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockTransfersR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockTransfersR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockTransfersR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockTransfersR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetStockTransfersLastRecordR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockTransfersLastRecordR1V9(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string SessionCountProductsR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringDMLIndicator, string stringCustomer, string stringStockCountType, string[] stringInfo) {
            return base.Channel.SessionCountProductsR1V9(out stringStatus, out stringOutputResult, objDataTable, stringDMLIndicator, stringCustomer, stringStockCountType, stringInfo);
        }
        
        public string ClearStockCountSessionR1V9(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringStockCountType, string[] stringInfo) {
            return base.Channel.ClearStockCountSessionR1V9(out stringStatus, out stringOutputResult, stringCustomer, stringStockCountType, stringInfo);
        }
        
        public string DataManipulationStockTransfersR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo, string[] stringInDatas) {
            return base.Channel.DataManipulationStockTransfersR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo, stringInDatas);
        }
        
        public string DataManipulationStockTransferR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockTransferR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockCountingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockCountingR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListStockCountingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockCountingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetStockCountingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockCountingLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetStockCountingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockCountingSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockCountingItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockCountingItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockCountingItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockCountingItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmStockCountingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.ConfirmStockCountingR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string ConfirmStockCountingR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringWarehouse, string stringTransType, string[] stringInfo) {
            return base.Channel.ConfirmStockCountingR1V2(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringWarehouse, stringTransType, stringInfo);
        }
        
        public string RecountStockQtyR1V1(out string stringReturnValue, out string stringStatus, out string[] stringOutputResult, string stringID, double doubleRecountQty, string[] stringInfo) {
            return base.Channel.RecountStockQtyR1V1(out stringReturnValue, out stringStatus, out stringOutputResult, stringID, doubleRecountQty, stringInfo);
        }
        
        public string ListReteriveLocR1V4(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ListReteriveLocR1V4(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string InertStockAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.InertStockAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string SendToGRNR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.SendToGRNR1V4(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string StockCountingByFilterItem(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StockCountingByFilterItem(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string StockCountingByMovementLocR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StockCountingByMovementLocR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string StockCountingByMovementItemR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StockCountingByMovementItemR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string StockCountingByFilterLocR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StockCountingByFilterLocR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string GenerateStockCode(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.GenerateStockCode(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string GenerateStockCodeByLoc(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.GenerateStockCodeByLoc(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string StockCountingByFilterItemR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StockCountingByFilterItemR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string UpdateStockCountServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateStockCountServiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string GenerateStockTakeR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringSCTID, string[] stringInfo) {
            return base.Channel.GenerateStockTakeR1V1(out stringStatus, out stringOutputResult, stringWarehouse, stringSCTID, stringInfo);
        }
        
        public string GenerateStockCodeByProductR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringCondition, string[] stringInfo) {
            return base.Channel.GenerateStockCodeByProductR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringCondition, stringInfo);
        }
        
        public string StockCountingSelectAllByLocationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringCondition, string[] stringInfo) {
            return base.Channel.StockCountingSelectAllByLocationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringCondition, stringInfo);
        }
        
        public string StockCountingSelectAllAndDeleteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string[] stringInfo) {
            return base.Channel.StockCountingSelectAllAndDeleteR1V1(out stringStatus, out stringOutputResult, objDataTable, stringInfo);
        }
        
        public string StockCountingBySelectionR1V1(out string stringStockCountID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StockCountingBySelectionR1V1(out stringStockCountID, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string ProcessStockAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ProcessStockAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetStockCountingPdtLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockCountingPdtLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationStockCountingR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockCountingR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetStockCountingLastRecordR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockCountingLastRecordR1V9(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string StockCountingSelectAllAndDeleteR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringCustomer, string stringStockCountType, string[] stringInfo) {
            return base.Channel.StockCountingSelectAllAndDeleteR1V9(out stringStatus, out stringOutputResult, objDataTable, stringCustomer, stringStockCountType, stringInfo);
        }
        
        public string StockCountingByFilterItemR1V9(out string stringStockCountID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StockCountingByFilterItemR1V9(out stringStockCountID, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string StockCountingByMovementItemR1V9(out string stringStockCountID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StockCountingByMovementItemR1V9(out stringStockCountID, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string DataManipulationStockCountingR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockCountingR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetReleaseLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetReleaseLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListReleaseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReleaseR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListWarrantIssueR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListWarrantIssueR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetWarrantIssueLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetWarrantIssueLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ReleaseCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ReleaseCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string ReleaseUpdateContractPriceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReleaseUpdateContractPriceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ReleaseUpdateCostQtyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ReleaseUpdateCostQtyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string ProcessOwnership(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ProcessOwnership(out status, out outputResult, stringInputValues, stringInfo);
        }
        
        public string WarrantIssuanceProcessOwnership(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.WarrantIssuanceProcessOwnership(out status, out outputResult, stringInputValues, stringInfo);
        }
        
        public string GetReleaseSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReleaseSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReleaseProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReleaseProductsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReleaseServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReleaseServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReleaseServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReleaseServiceItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReleaseContainerSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReleaseContainerSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReleaseCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReleaseCostSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReleaseDocSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReleaseDocSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReleaseTaskSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetReleaseTaskSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWarrantLastNoR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWarrantLastNoR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SemiAutoinvFrmADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo) {
            return base.Channel.SemiAutoinvFrmADNR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
        }
        
        public string UpdateCOAR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCOA, string[] stringInfo) {
            return base.Channel.UpdateCOAR1V1(out stringStatus, out stringOutputResult, stringID, stringCOA, stringInfo);
        }
        
        public string ConfirmWarrantIssueR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmWarrantIssueR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnConfirmWarrantIssueR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnConfirmWarrantIssueR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string AutoReleaseReservedJobsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeTransDate, string[] stringInfo) {
            return base.Channel.AutoReleaseReservedJobsR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeTransDate, stringInfo);
        }
        
        public string DataManipulationReleaseR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UnConfirmWarrantIssueR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.UnConfirmWarrantIssueR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public System.Data.DataSet ConfirmWarrantIssueR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmWarrantIssueR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ProcessOwnershipR2V1(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ProcessOwnershipR2V1(out status, out outputResult, stringInputValues, stringInfo);
        }
        
        public System.Data.DataSet ProcessOwnershipR3V1(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ProcessOwnershipR3V1(out status, out outputResult, stringInputValues, stringInfo);
        }
        
        public string DataManipulationReleaseR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR2V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR2V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR2V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR2V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR3V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR3V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR4V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR4V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR1V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR1V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR2V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR2V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR3V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR3V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR4V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR4V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR5V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR5V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR6V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR6V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationReleaseR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationReleaseR7V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantIssueR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantIssueR7V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetWarrantCancelLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetWarrantCancelLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListWarrantCancelR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListWarrantCancelR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetWarrantCancelSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWarrantCancelSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string WarrantCancellationProcessOwnership(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.WarrantCancellationProcessOwnership(out status, out outputResult, stringInputValues, stringInfo);
        }
        
        public string SemiAutoinvFrmWarrantCancelR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo) {
            return base.Channel.SemiAutoinvFrmWarrantCancelR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
        }
        
        public string ConfirmWarrantCancellationR1V1(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ConfirmWarrantCancellationR1V1(out status, out outputResult, stringInputValues, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ConfirmWarrantCancellationR2V1(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ConfirmWarrantCancellationR2V1(out status, out outputResult, stringInputValues, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR2V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR2V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR3V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR4V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR1V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR2V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR3V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR4V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR5V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR6V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWarrantCancelR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWarrantCancelR7V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPledgingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPledgingR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListStockConversionsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockConversionsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPledgingCreationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPledgingCreationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListPledgingCancelR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPledgingCancelR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetPledgingCreationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetPledgingCreationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetPledgingCancelLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetPledgingCancelLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmConversionR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmConversionR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string GetStockConversionSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockConversionSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockConversionItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockConversionItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockConversionItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockConversionItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPledgingSequence(out string stringStatus, out string[] stringOutputResult, string stringTransType, string[] stringInfo) {
            return base.Channel.GetPledgingSequence(out stringStatus, out stringOutputResult, stringTransType, stringInfo);
        }
        
        public string GetMergeSequence(out string stringStatus, out string[] stringOutputResult, string stringTransType, string[] stringInfo) {
            return base.Channel.GetMergeSequence(out stringStatus, out stringOutputResult, stringTransType, stringInfo);
        }
        
        public string GetStockConversionTransportSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockConversionTransportSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetStockConversionCustomsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetStockConversionCustomsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetLottingCOAUpdateR1V1(out string stringStatus, out string[] stringOutputResult, string stringConversionID, string[] stringInfo) {
            return base.Channel.GetLottingCOAUpdateR1V1(out stringStatus, out stringOutputResult, stringConversionID, stringInfo);
        }
        
        public string SeparateSplitLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringConversionID, string stringConversionItemID, string stringWhRefNo, string stringLocation, double doubleNoOfLot, string[] stringInfo) {
            return base.Channel.SeparateSplitLottingR1V1(out stringStatus, out stringOutputResult, stringConversionID, stringConversionItemID, stringWhRefNo, stringLocation, doubleNoOfLot, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsAllLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsAllLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListStockConversionAllR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockConversionAllR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ConfirmConversionAllR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmConversionAllR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public System.Data.DataSet CopyConversionAllR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CopyConversionAllR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet CopyConversionAllR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo) {
            return base.Channel.CopyConversionAllR2V1(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
        }
        
        public string DataManipulationStockConversionAllR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionAllR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR1V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsLastRecordR1V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsMergeLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsMergeLastRecordR1V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsSplitLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsSplitLastRecordR1V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsLottingLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsLottingLastRecordR1V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListStockConversionsMergeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockConversionsMergeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListStockConversionsSplitR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockConversionsSplitR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListStockConversionsLottingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockConversionsLottingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationStockConversionR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR2V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR2V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsLastRecordR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsMergeLastRecordR2V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsMergeLastRecordR2V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsSplitLastRecordR2V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsSplitLastRecordR2V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsLottingLastRecordR2V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsLottingLastRecordR2V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationStockConversionAllR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionAllR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR3V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR3V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionAllR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionAllR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UnAllocateConversionAllR1V1(out string stringStatus, out string[] stringOutputResult, string stringConversionID, string[] stringInfo) {
            return base.Channel.UnAllocateConversionAllR1V1(out stringStatus, out stringOutputResult, stringConversionID, stringInfo);
        }
        
        public string DataManipulationPledgingR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPledgingR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR4V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR4V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPledgingR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPledgingR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR7V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR7V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR7V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR7V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR8V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR8V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationStockConversionR8V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationStockConversionR8V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationWhseRcptR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationWhseRcptR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
    }
}
