namespace Evtaren.G8CLS.Proxy.WMS.DALVIZAService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DALVIZAService.IWMSService")]
    public interface IWMSService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPhysicalInventoriesPortalR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPhysicalInventoriesPortalR1V1Response")]
        System.Data.DataSet ListPhysicalInventoriesPortalR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetNewLocationStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/GetNewLocationStatusR1V1Response")]
        string GetNewLocationStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListNewLocationInventoryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListNewLocationInventoryR1V1Response")]
        System.Data.DataSet ListNewLocationInventoryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPickingEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPickingEnqR1V1Response")]
        System.Data.DataSet ListPickingEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListAllLocationStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/ListAllLocationStatusR1V1Response")]
        System.Data.DataSet ListAllLocationStatusR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListGoodsOutNoteEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListGoodsOutNoteEnqR1V1Response")]
        System.Data.DataSet ListGoodsOutNoteEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListDOEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListDOEnqR1V1Response")]
        System.Data.DataSet ListDOEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListDOSearchEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListDOSearchEnqR1V1Response")]
        System.Data.DataSet ListDOSearchEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListGoodsLedEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListGoodsLedEnqR1V1Response")]
        System.Data.DataSet ListGoodsLedEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListMobilePutawayEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListMobilePutawayEnqR1V1Response")]
        System.Data.DataSet ListMobilePutawayEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListMobilePutawayDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListMobilePutawayDetailEnqR1V1Response")]
        System.Data.DataSet ListMobilePutawayDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockTakeEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockTakeEnqR1V1Response")]
        System.Data.DataSet ListStockTakeEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSysConnectorLogR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSysConnectorLogR1V1Response")]
        System.Data.DataSet ListSysConnectorLogR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPickingPalletHistoryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPickingPalletHistoryR1V1Response")]
        System.Data.DataSet ListPickingPalletHistoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListASRSPickingEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListASRSPickingEnqR1V1Response")]
        System.Data.DataSet ListASRSPickingEnqR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPalletLocInvR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPalletLocInvR1V1Response")]
        System.Data.DataSet ListPalletLocInvR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPalletLocInvDetailR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPalletLocInvDetailR1V1Response")]
        System.Data.DataSet ListPalletLocInvDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPalletID, string stringLocation, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerExchangeEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerExchangeEnqR1V1Response")]
        System.Data.DataSet ListCustomerExchangeEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSupplierExchangeEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSupplierExchangeEnqR1V1Response")]
        System.Data.DataSet ListSupplierExchangeEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPOSOrderEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPOSOrderEnqR1V1Response")]
        System.Data.DataSet ListPOSOrderEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPOSPaymentEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPOSPaymentEnqR1V1Response")]
        System.Data.DataSet ListPOSPaymentEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSalesOrderEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSalesOrderEnqR1V1Response")]
        System.Data.DataSet ListSalesOrderEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPickingNoEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPickingNoEnqR1V1Response")]
        System.Data.DataSet ListPickingNoEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSONumberEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSONumberEnqR1V1Response")]
        System.Data.DataSet ListSONumberEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPackingNoEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPackingNoEnqR1V1Response")]
        System.Data.DataSet ListPackingNoEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARinvoiceEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARinvoiceEnqR1V1Response")]
        System.Data.DataSet ListARinvoiceEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARCreditNoteEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARCreditNoteEnqR1V1Response")]
        System.Data.DataSet ListARCreditNoteEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLoadingEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListLoadingEnqR1V1Response")]
        System.Data.DataSet ListLoadingEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListJobStatusEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListJobStatusEnqR1V1Response")]
        System.Data.DataSet ListJobStatusEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringMasterAirwayBillNo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCycleCountEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCycleCountEnqR1V1Response")]
        System.Data.DataSet ListCycleCountEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLoyaltySummaryEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListLoyaltySummaryEnqR1V1Response")]
        System.Data.DataSet ListLoyaltySummaryEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListMonthAvgPriceEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListMonthAvgPriceEnqR1V1Response")]
        System.Data.DataSet ListMonthAvgPriceEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/LoadedDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/LoadedDetailEnqR1V1Response")]
        System.Data.DataSet LoadedDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListTruckStatusEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListTruckStatusEnqR1V1Response")]
        System.Data.DataSet ListTruckStatusEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTruckID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListDriverStatusEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListDriverStatusEnqR1V1Response")]
        System.Data.DataSet ListDriverStatusEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringDriverID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/TransportEnqListR1V1", ReplyAction="http://tempuri.org/IWMSService/TransportEnqListR1V1Response")]
        System.Data.DataSet TransportEnqListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetGRNPutawayEnqListR1V1", ReplyAction="http://tempuri.org/IWMSService/GetGRNPutawayEnqListR1V1Response")]
        System.Data.DataSet GetGRNPutawayEnqListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSalesOrderDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSalesOrderDetailEnqR1V1Response")]
        System.Data.DataSet ListSalesOrderDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListAllocationDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListAllocationDetailEnqR1V1Response")]
        System.Data.DataSet ListAllocationDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPickingDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPickingDetailEnqR1V1Response")]
        System.Data.DataSet ListPickingDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPackingDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPackingDetailEnqR1V1Response")]
        System.Data.DataSet ListPackingDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARInvoiceDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARInvoiceDetailEnqR1V1Response")]
        System.Data.DataSet ListARInvoiceDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARCNDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARCNDetailEnqR1V1Response")]
        System.Data.DataSet ListARCNDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARDNDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARDNDetailEnqR1V1Response")]
        System.Data.DataSet ListARDNDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListOrderItemEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListOrderItemEnqR1V1Response")]
        System.Data.DataSet ListOrderItemEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/LoadingDetailEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/LoadingDetailEnqR1V1Response")]
        System.Data.DataSet LoadingDetailEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateBillingPartyR2V1", ReplyAction="http://tempuri.org/IWMSService/UpdateBillingPartyR2V1Response")]
        string UpdateBillingPartyR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerInventories1R2V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerInventories1R2V1Response")]
        System.Data.DataSet ListCustomerInventories1R2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringCustomerID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListAllocationDetailEnqR2V1", ReplyAction="http://tempuri.org/IWMSService/ListAllocationDetailEnqR2V1Response")]
        System.Data.DataSet ListAllocationDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPickingDetailEnqR2V1", ReplyAction="http://tempuri.org/IWMSService/ListPickingDetailEnqR2V1Response")]
        System.Data.DataSet ListPickingDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPackingDetailEnqR2V1", ReplyAction="http://tempuri.org/IWMSService/ListPackingDetailEnqR2V1Response")]
        System.Data.DataSet ListPackingDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARInvoiceDetailEnqR2V1", ReplyAction="http://tempuri.org/IWMSService/ListARInvoiceDetailEnqR2V1Response")]
        System.Data.DataSet ListARInvoiceDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARCNDetailEnqR2V1", ReplyAction="http://tempuri.org/IWMSService/ListARCNDetailEnqR2V1Response")]
        System.Data.DataSet ListARCNDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARDNDetailEnqR2V1", ReplyAction="http://tempuri.org/IWMSService/ListARDNDetailEnqR2V1Response")]
        System.Data.DataSet ListARDNDetailEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListOrderItemEnqR2V1", ReplyAction="http://tempuri.org/IWMSService/ListOrderItemEnqR2V1Response")]
        System.Data.DataSet ListOrderItemEnqR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerInventories1R1V9", ReplyAction="http://tempuri.org/IWMSService/ListCustomerInventories1R1V9Response")]
        System.Data.DataSet ListCustomerInventories1R1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringCustomerID, string stringWarehouse, string stringItem, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLocationInventories1R1V9", ReplyAction="http://tempuri.org/IWMSService/ListLocationInventories1R1V9Response")]
        System.Data.DataSet ListLocationInventories1R1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringLocationID, string stringWarehouse, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPurchaseOrdersEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPurchaseOrdersEnquiryR1V1Response")]
        System.Data.DataSet ListPurchaseOrdersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListGrnTrackingR1V1", ReplyAction="http://tempuri.org/IWMSService/ListGrnTrackingR1V1Response")]
        System.Data.DataSet ListGrnTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListGrnTrackingR2V1", ReplyAction="http://tempuri.org/IWMSService/ListGrnTrackingR2V1Response")]
        System.Data.DataSet ListGrnTrackingR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerInventories1R1V20", ReplyAction="http://tempuri.org/IWMSService/ListCustomerInventories1R1V20Response")]
        System.Data.DataSet ListCustomerInventories1R1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringCustomerID, string stringWarehouse, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListProductInventories1R1V20", ReplyAction="http://tempuri.org/IWMSService/ListProductInventories1R1V20Response")]
        System.Data.DataSet ListProductInventories1R1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerInventories1R1V21", ReplyAction="http://tempuri.org/IWMSService/ListCustomerInventories1R1V21Response")]
        System.Data.DataSet ListCustomerInventories1R1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLocationInventories1R1V21", ReplyAction="http://tempuri.org/IWMSService/ListLocationInventories1R1V21Response")]
        System.Data.DataSet ListLocationInventories1R1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLocationID, string stringWarehouse, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLocationInventoriesR1V21", ReplyAction="http://tempuri.org/IWMSService/ListLocationInventoriesR1V21Response")]
        System.Data.DataSet ListLocationInventoriesR1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ExportSearchToExcel", ReplyAction="http://tempuri.org/IWMSService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ExportLastRecordToExcel", ReplyAction="http://tempuri.org/IWMSService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ExportCommonWindowToExcel", ReplyAction="http://tempuri.org/IWMSService/ExportCommonWindowToExcelResponse")]
        string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ExportEnquiryToExcel", ReplyAction="http://tempuri.org/IWMSService/ExportEnquiryToExcelResponse")]
        string ExportEnquiryToExcel(out string stringStatus, out string[] stringOutputResult, string[] stringValues, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ExportEnquiryToExcelR1V9", ReplyAction="http://tempuri.org/IWMSService/ExportEnquiryToExcelR1V9Response")]
        string ExportEnquiryToExcelR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringValues, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ExportSwordFile", ReplyAction="http://tempuri.org/IWMSService/ExportSwordFileResponse")]
        string ExportSwordFile(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLotWeightValidationR1V1", ReplyAction="http://tempuri.org/IWMSService/ListLotWeightValidationR1V1Response")]
        System.Data.DataSet ListLotWeightValidationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ExportInventoryToExcel", ReplyAction="http://tempuri.org/IWMSService/ExportInventoryToExcelResponse")]
        string ExportInventoryToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ImportWarrantCancel", ReplyAction="http://tempuri.org/IWMSService/ImportWarrantCancelResponse")]
        System.Data.DataSet ImportWarrantCancel(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ImportWarrantIssuance", ReplyAction="http://tempuri.org/IWMSService/ImportWarrantIssuanceResponse")]
        System.Data.DataSet ImportWarrantIssuance(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ImportWhseRcptIssuance", ReplyAction="http://tempuri.org/IWMSService/ImportWhseRcptIssuanceResponse")]
        System.Data.DataSet ImportWhseRcptIssuance(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ImportWarrantCancelR2V1", ReplyAction="http://tempuri.org/IWMSService/ImportWarrantCancelR2V1Response")]
        System.Data.DataSet ImportWarrantCancelR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ImportRelease", ReplyAction="http://tempuri.org/IWMSService/ImportReleaseResponse")]
        System.Data.DataSet ImportRelease(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/RetreiveStockCountByPdtMobileR1V1", ReplyAction="http://tempuri.org/IWMSService/RetreiveStockCountByPdtMobileR1V1Response")]
        string RetreiveStockCountByPdtMobileR1V1(out string stringStockCntID, out string stringStatus, out string[] stringOutputResult, string stringTransID, string stringCustomerID, string stringWarehouseID, string stringProductID, string stringLocationID, string stringISNID, string stringQty, string stringRemarks, string stringBarcode, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/InsertStockCountByLocMobileR1V1", ReplyAction="http://tempuri.org/IWMSService/InsertStockCountByLocMobileR1V1Response")]
        string InsertStockCountByLocMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/OpenStockTakeByProductMobileR1V1", ReplyAction="http://tempuri.org/IWMSService/OpenStockTakeByProductMobileR1V1Response")]
        string OpenStockTakeByProductMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomer, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/InsertStockCountByLocMobileR1V15", ReplyAction="http://tempuri.org/IWMSService/InsertStockCountByLocMobileR1V15Response")]
        string InsertStockCountByLocMobileR1V15(out string stringStockCntID, out string stringStatus, out string[] stringOutputResult, string stringTransID, string stringTransType, string stringCustomerID, string stringWarehouseID, string stringProductID, string stringLocationID, string stringQty, string stringQty2, string stringPOID, string stringProdDesc, string stringDONo, string stringDOLineNo, string stringBLNo, string stringUnitPrice, string stringSerialNo, string stringTransUOM, string stringProjectID, string stringReference1, string stringReference2, string stringReference3, string stringRemarks, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ValidateStocktakeStatusMobileR1V1", ReplyAction="http://tempuri.org/IWMSService/ValidateStocktakeStatusMobileR1V1Response")]
        string ValidateStocktakeStatusMobileR1V1(out string stringProcessStatus, out string stringSctID, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/CompleteStockCountingMobileR1V1", ReplyAction="http://tempuri.org/IWMSService/CompleteStockCountingMobileR1V1Response")]
        string CompleteStockCountingMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string stringProcessStatus, string stringTransType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockTakePdtbyBarcodeListMobileR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockTakePdtbyBarcodeListMobileR1V1Response")]
        System.Data.DataSet GetStockTakePdtbyBarcodeListMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringWarehouse, string stringCustomer, string stringLocation, string stringBarcode, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWMSEmptyDataTable", ReplyAction="http://tempuri.org/IWMSService/GetWMSEmptyDataTableResponse")]
        System.Data.DataSet GetWMSEmptyDataTable(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/CompomentDefaultStructure", ReplyAction="http://tempuri.org/IWMSService/CompomentDefaultStructureResponse")]
        System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingSelectAllByLocationR1V21", ReplyAction="http://tempuri.org/IWMSService/StockCountingSelectAllByLocationR1V21Response")]
        string StockCountingSelectAllByLocationR1V21(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringCondition, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationCustomerReturnsR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationCustomerReturnsR1V1Response")]
        string DataManipulationCustomerReturnsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerReturnsR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerReturnsR1V1Response")]
        System.Data.DataSet ListCustomerReturnsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerReturnsLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerReturnsLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerReturnsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerReturnsSequenceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerReturnsSequenceR1V1Response")]
        string GetCustomerReturnsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerReturnsSequence1R1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerReturnsSequence1R1V1Response")]
        string GetCustomerReturnsSequence1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerReturnsItemSequenceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerReturnsItemSequenceR1V1Response")]
        string GetCustomerReturnsItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmCustomerReturnR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmCustomerReturnR1V1Response")]
        string ConfirmCustomerReturnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.Nullable<System.DateTime> objDateTimeConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateCusRetCreditNoteR1V1", ReplyAction="http://tempuri.org/IWMSService/GenerateCusRetCreditNoteR1V1Response")]
        string GenerateCusRetCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARInvoiceItemCustomerReturnR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARInvoiceItemCustomerReturnR1V1Response")]
        System.Data.DataSet ListARInvoiceItemCustomerReturnR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARItemID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerReturnsEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerReturnsEnquiryR1V1Response")]
        System.Data.DataSet ListCustomerReturnsEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ApproveCustomerReturnR1V1", ReplyAction="http://tempuri.org/IWMSService/ApproveCustomerReturnR1V1Response")]
        string ApproveCustomerReturnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerReturnsItemCostR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerReturnsItemCostR1V1Response")]
        System.Data.DataSet ListCustomerReturnsItemCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCusRetID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/RetriveProductPriceR1V1", ReplyAction="http://tempuri.org/IWMSService/RetriveProductPriceR1V1Response")]
        string RetriveProductPriceR1V1(string stringID, string[] stringInfo, ref string stringPriceBookID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnConfirmReturnDeliveryR1V1", ReplyAction="http://tempuri.org/IWMSService/UnConfirmReturnDeliveryR1V1Response")]
        string UnConfirmReturnDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/CancelReturnDeliveryR1V1", ReplyAction="http://tempuri.org/IWMSService/CancelReturnDeliveryR1V1Response")]
        string CancelReturnDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SendCusReturnToJobOrderR1V1", ReplyAction="http://tempuri.org/IWMSService/SendCusReturnToJobOrderR1V1Response")]
        string SendCusReturnToJobOrderR1V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerReturnsEnquiryR2V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerReturnsEnquiryR2V1Response")]
        System.Data.DataSet ListCustomerReturnsEnquiryR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/RetriveProductPriceR1V20", ReplyAction="http://tempuri.org/IWMSService/RetriveProductPriceR1V20Response")]
        string RetriveProductPriceR1V20(string stringID, string[] stringInfo, ref string stringPriceBookID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerReturnsEnquiryR1V20", ReplyAction="http://tempuri.org/IWMSService/ListCustomerReturnsEnquiryR1V20Response")]
        System.Data.DataSet ListCustomerReturnsEnquiryR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationCustomerExchangesR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationCustomerExchangesR1V1Response")]
        string DataManipulationCustomerExchangesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerExchangesR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerExchangesR1V1Response")]
        System.Data.DataSet ListCustomerExchangesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerExchangesLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerExchangesLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerExchangesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerExchangesSequenceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerExchangesSequenceR1V1Response")]
        string GetCustomerExchangesSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerExchangesSequence1R1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerExchangesSequence1R1V1Response")]
        string GetCustomerExchangesSequence1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerExchangesItemSequenceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerExchangesItemSequenceR1V1Response")]
        string GetCustomerExchangesItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessCustomerExchangeR1V1", ReplyAction="http://tempuri.org/IWMSService/ProcessCustomerExchangeR1V1Response")]
        string ProcessCustomerExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerExchangeItemCostR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerExchangeItemCostR1V1Response")]
        System.Data.DataSet ListCustomerExchangeItemCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCusExtID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmCustomerExchangesR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmCustomerExchangesR1V1Response")]
        System.Data.DataSet ConfirmCustomerExchangesR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmInCustomerExchangeR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmInCustomerExchangeR1V1Response")]
        string ConfirmInCustomerExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmOutCustomerExchangeR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmOutCustomerExchangeR1V1Response")]
        System.Data.DataSet ConfirmOutCustomerExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCustomerExchangeUnitPriceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetCustomerExchangeUnitPriceR1V1Response")]
        string GetCustomerExchangeUnitPriceR1V1(out string stringUnitPrice, out string stringStatus, out string[] stringOutputResult, string stringProduct, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSalesOrderNoEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSalesOrderNoEnquiryR1V1Response")]
        System.Data.DataSet ListSalesOrderNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrdID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPickingNoEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPickingNoEnquiryR1V1Response")]
        System.Data.DataSet ListPickingNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrdID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARInvoiceNoEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARInvoiceNoEnquiryR1V1Response")]
        System.Data.DataSet ListARInvoiceNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPilID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARCreditNoEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARCreditNoEnquiryR1V1Response")]
        System.Data.DataSet ListARCreditNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAriID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListARDebitNoEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListARDebitNoEnquiryR1V1Response")]
        System.Data.DataSet ListARDebitNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAriID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerReturnInvoiceNoEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerReturnInvoiceNoEnquiryR1V1Response")]
        System.Data.DataSet ListCustomerReturnInvoiceNoEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPilID, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmCostAdjustmentR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmCostAdjustmentR1V1Response")]
        string ConfirmCostAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmCostAdjustmentAvgR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmCostAdjustmentAvgR1V1Response")]
        string ConfirmCostAdjustmentAvgR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCostAdjustmentSequence", ReplyAction="http://tempuri.org/IWMSService/GetCostAdjustmentSequenceResponse")]
        string GetCostAdjustmentSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCostAdjustmentSequence1", ReplyAction="http://tempuri.org/IWMSService/GetCostAdjustmentSequence1Response")]
        string GetCostAdjustmentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCostAdjustmentItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetCostAdjustmentItemSequenceResponse")]
        string GetCostAdjustmentItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetCostAdjustmentItemDetailsSequence", ReplyAction="http://tempuri.org/IWMSService/GetCostAdjustmentItemDetailsSequenceResponse")]
        string GetCostAdjustmentItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReplenishConfigR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReplenishConfigR1V1Response")]
        string DataManipulationReplenishConfigR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListReplenishConfigR1V1", ReplyAction="http://tempuri.org/IWMSService/ListReplenishConfigR1V1Response")]
        System.Data.DataSet ListReplenishConfigR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishConfigLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetReplenishConfigLastRecordR1V1Response")]
        System.Data.DataSet GetReplenishConfigLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishConfigSequence", ReplyAction="http://tempuri.org/IWMSService/GetReplenishConfigSequenceResponse")]
        string GetReplenishConfigSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishConfigSequence1", ReplyAction="http://tempuri.org/IWMSService/GetReplenishConfigSequence1Response")]
        string GetReplenishConfigSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishConfigItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetReplenishConfigItemSequenceResponse")]
        string GetReplenishConfigItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/RepConfigSendToReplenishR1V1", ReplyAction="http://tempuri.org/IWMSService/RepConfigSendToReplenishR1V1Response")]
        string RepConfigSendToReplenishR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateRequestR1V1", ReplyAction="http://tempuri.org/IWMSService/GenerateRequestR1V1Response")]
        string GenerateRequestR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringStrfID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateReplenishAdviseR1V1", ReplyAction="http://tempuri.org/IWMSService/GenerateReplenishAdviseR1V1Response")]
        string GenerateReplenishAdviseR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringStockFlag, string stringBeslocID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSalesLocViewR1V1", ReplyAction="http://tempuri.org/IWMSService/GetSalesLocViewR1V1Response")]
        System.Data.DataSet GetSalesLocViewR1V1(out string stringStatus, out string[] stringOutputResult, string stringBeiID, string stringBeslocID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmReplenishConfigStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmReplenishConfigStatusR1V1Response")]
        string ConfirmReplenishConfigStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringRepConID, string stringRepConiID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmAllReplenishConfigStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmAllReplenishConfigStatusR1V1Response")]
        string ConfirmAllReplenishConfigStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DeleteAllReplenishConfigR1V1", ReplyAction="http://tempuri.org/IWMSService/DeleteAllReplenishConfigR1V1Response")]
        string DeleteAllReplenishConfigR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListProductReplenishConfigR1V1", ReplyAction="http://tempuri.org/IWMSService/ListProductReplenishConfigR1V1Response")]
        System.Data.DataSet ListProductReplenishConfigR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringRepConID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessReqOrderToPickingR1V1", ReplyAction="http://tempuri.org/IWMSService/ProcessReqOrderToPickingR1V1Response")]
        string ProcessReqOrderToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringPickingID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateReplenishStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateReplenishStatusR1V1Response")]
        string UpdateReplenishStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReplenishConfigR1V21", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReplenishConfigR1V21Response")]
        string DataManipulationReplenishConfigR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishConfigLastRecordR1V21", ReplyAction="http://tempuri.org/IWMSService/GetReplenishConfigLastRecordR1V21Response")]
        System.Data.DataSet GetReplenishConfigLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringRecFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReplenishConfigR2V21", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReplenishConfigR2V21Response")]
        string DataManipulationReplenishConfigR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReplenishAdviseConfigR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReplenishAdviseConfigR1V1Response")]
        string DataManipulationReplenishAdviseConfigR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListReplenishAdviseR1V1", ReplyAction="http://tempuri.org/IWMSService/ListReplenishAdviseR1V1Response")]
        System.Data.DataSet ListReplenishAdviseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishAdviseConfigLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetReplenishAdviseConfigLastRecordR1V1Response")]
        System.Data.DataSet GetReplenishAdviseConfigLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishAdviseSequence", ReplyAction="http://tempuri.org/IWMSService/GetReplenishAdviseSequenceResponse")]
        string GetReplenishAdviseSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishAdviseSequence1", ReplyAction="http://tempuri.org/IWMSService/GetReplenishAdviseSequence1Response")]
        string GetReplenishAdviseSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReplenishAdviseItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetReplenishAdviseItemSequenceResponse")]
        string GetReplenishAdviseItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationSupplierReturnsR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationSupplierReturnsR1V1Response")]
        string DataManipulationSupplierReturnsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSupplierReturnsR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSupplierReturnsR1V1Response")]
        System.Data.DataSet ListSupplierReturnsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierReturnsLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierReturnsLastRecordR1V1Response")]
        System.Data.DataSet GetSupplierReturnsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierReturnsSequenceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierReturnsSequenceR1V1Response")]
        string GetSupplierReturnsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierReturnsSequence1R1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierReturnsSequence1R1V1Response")]
        string GetSupplierReturnsSequence1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierReturnsItemSequenceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierReturnsItemSequenceR1V1Response")]
        string GetSupplierReturnsItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmSupplierReturnR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmSupplierReturnR1V1Response")]
        string ConfirmSupplierReturnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListAPInvoiceItemSupplierReturnR1V1", ReplyAction="http://tempuri.org/IWMSService/ListAPInvoiceItemSupplierReturnR1V1Response")]
        System.Data.DataSet ListAPInvoiceItemSupplierReturnR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAPItemID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSupplierReturnsEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSupplierReturnsEnquiryR1V1Response")]
        System.Data.DataSet ListSupplierReturnsEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateSupRetCreditNoteR1V1", ReplyAction="http://tempuri.org/IWMSService/GenerateSupRetCreditNoteR1V1Response")]
        string GenerateSupRetCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierUnitPriceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierUnitPriceR1V1Response")]
        string GetSupplierUnitPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringProduct, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmSupplierReturnR1V2", ReplyAction="http://tempuri.org/IWMSService/ConfirmSupplierReturnR1V2Response")]
        System.Data.DataSet ConfirmSupplierReturnR1V2(out string stringStatus, out string[] stringOutputResult, string stringSupRetID, string stringSupRetItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmSupplierReturnR1V3", ReplyAction="http://tempuri.org/IWMSService/ConfirmSupplierReturnR1V3Response")]
        System.Data.DataSet ConfirmSupplierReturnR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSupplierReturnsEnquiryR1V20", ReplyAction="http://tempuri.org/IWMSService/ListSupplierReturnsEnquiryR1V20Response")]
        System.Data.DataSet ListSupplierReturnsEnquiryR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ValidateVenRetQtyMobileR1V11", ReplyAction="http://tempuri.org/IWMSService/ValidateVenRetQtyMobileR1V11Response")]
        string ValidateVenRetQtyMobileR1V11(out double doubleReqQTY, out double doubleRecvQTY, out double doubleBalQty, out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringPOItemID, string stringBarcode, string stringProduct, string stringSupplier, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ValidateVendorReturnProductMobR1V1", ReplyAction="http://tempuri.org/IWMSService/ValidateVendorReturnProductMobR1V1Response")]
        string ValidateVendorReturnProductMobR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringWarehouse, string stringStorageLocation, string stringBachNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationSupplierExchangesR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationSupplierExchangesR1V1Response")]
        string DataManipulationSupplierExchangesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSupplierExchangesR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSupplierExchangesR1V1Response")]
        System.Data.DataSet ListSupplierExchangesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierExchangesLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierExchangesLastRecordR1V1Response")]
        System.Data.DataSet GetSupplierExchangesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierExchangesSequenceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierExchangesSequenceR1V1Response")]
        string GetSupplierExchangesSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierExchangesSequence1R1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierExchangesSequence1R1V1Response")]
        string GetSupplierExchangesSequence1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetSupplierExchangesItemSequenceR1V1", ReplyAction="http://tempuri.org/IWMSService/GetSupplierExchangesItemSequenceR1V1Response")]
        string GetSupplierExchangesItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmSupplierExchangeR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmSupplierExchangeR1V1Response")]
        string ConfirmSupplierExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessSupplierExchangeR1V1", ReplyAction="http://tempuri.org/IWMSService/ProcessSupplierExchangeR1V1Response")]
        string ProcessSupplierExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmInSupplierExchangeR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmInSupplierExchangeR1V1Response")]
        string ConfirmInSupplierExchangeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmInSupplierExchangeR1V2", ReplyAction="http://tempuri.org/IWMSService/ConfirmInSupplierExchangeR1V2Response")]
        string ConfirmInSupplierExchangeR1V2(out string stringStatus, out string[] stringOutputResult, string stringSupExtID, string stringSupExtItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmSupplierExchangeR1V3", ReplyAction="http://tempuri.org/IWMSService/ConfirmSupplierExchangeR1V3Response")]
        System.Data.DataSet ConfirmSupplierExchangeR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationHoldingCertificateR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationHoldingCertificateR1V1Response")]
        string DataManipulationHoldingCertificateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetHoldingCertificateLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetHoldingCertificateLastRecordR1V1Response")]
        System.Data.DataSet GetHoldingCertificateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListHoldingCertificateR1V1", ReplyAction="http://tempuri.org/IWMSService/ListHoldingCertificateR1V1Response")]
        System.Data.DataSet ListHoldingCertificateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateHoldingCertificateStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateHoldingCertificateStatusR1V1Response")]
        string UpdateHoldingCertificateStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnConfirmHoldingCertificateStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/UnConfirmHoldingCertificateStatusR1V1Response")]
        string UnConfirmHoldingCertificateStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPhysicalInventoriesR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPhysicalInventoriesR1V1Response")]
        System.Data.DataSet ListPhysicalInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListGrnPickingEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListGrnPickingEnquiryR1V1Response")]
        System.Data.DataSet ListGrnPickingEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListJobAllocEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListJobAllocEnquiryR1V1Response")]
        System.Data.DataSet ListJobAllocEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListProductInventoriesR1V1", ReplyAction="http://tempuri.org/IWMSService/ListProductInventoriesR1V1Response")]
        System.Data.DataSet ListProductInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListProductInventories1R1V1", ReplyAction="http://tempuri.org/IWMSService/ListProductInventories1R1V1Response")]
        System.Data.DataSet ListProductInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLocationInventoriesR1V1", ReplyAction="http://tempuri.org/IWMSService/ListLocationInventoriesR1V1Response")]
        System.Data.DataSet ListLocationInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerInventoriesR1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerInventoriesR1V1Response")]
        System.Data.DataSet ListCustomerInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerInventories1R1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerInventories1R1V1Response")]
        System.Data.DataSet ListCustomerInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringCustomerID, string stringWarehouse, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListCustomerInventories2R1V1", ReplyAction="http://tempuri.org/IWMSService/ListCustomerInventories2R1V1Response")]
        System.Data.DataSet ListCustomerInventories2R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringProductID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSysReservedInventoriesR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSysReservedInventoriesR1V1Response")]
        System.Data.DataSet ListSysReservedInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLedgerInventoriesR1V1", ReplyAction="http://tempuri.org/IWMSService/ListLedgerInventoriesR1V1Response")]
        System.Data.DataSet ListLedgerInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListWarrantLedgerR1V1", ReplyAction="http://tempuri.org/IWMSService/ListWarrantLedgerR1V1Response")]
        System.Data.DataSet ListWarrantLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListBillingLedgerR1V1", ReplyAction="http://tempuri.org/IWMSService/ListBillingLedgerR1V1Response")]
        System.Data.DataSet ListBillingLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListNonLMEBillingEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListNonLMEBillingEnqR1V1Response")]
        System.Data.DataSet ListNonLMEBillingEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringWHRefNo, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLMEBillingEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListLMEBillingEnqR1V1Response")]
        System.Data.DataSet ListLMEBillingEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListBrokerDealItemR1V1", ReplyAction="http://tempuri.org/IWMSService/ListBrokerDealItemR1V1Response")]
        System.Data.DataSet ListBrokerDealItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/RetrieveInventoryCOAR1V1", ReplyAction="http://tempuri.org/IWMSService/RetrieveInventoryCOAR1V1Response")]
        string RetrieveInventoryCOAR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateBillingPartyR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateBillingPartyR1V1Response")]
        string UpdateBillingPartyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateLMEBillingPartyR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateLMEBillingPartyR1V1Response")]
        string UpdateLMEBillingPartyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateNonLMEBillingLedgerR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateNonLMEBillingLedgerR1V1Response")]
        string UpdateNonLMEBillingLedgerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, System.Nullable<System.DateTime> objRentStartDate, System.Nullable<System.DateTime> objRentEndDate, string stringBillingParty, string stringWhseRcptNo, string stringCorrectionReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateLMEBillingLedgerR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateLMEBillingLedgerR1V1Response")]
        string UpdateLMEBillingLedgerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, System.Nullable<System.DateTime> objRentStartDate, System.Nullable<System.DateTime> objSwordRentStartDate, System.Nullable<System.DateTime> objRentEndDate, string stringBillingParty, string stringWhseRcptNo, string stringCorrectionReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListInventoryByPalletR1V1", ReplyAction="http://tempuri.org/IWMSService/ListInventoryByPalletR1V1Response")]
        System.Data.DataSet ListInventoryByPalletR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringPalletID, string stringWarehouseID, string stringExpression);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPhysicalInventorySumR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPhysicalInventorySumR1V1Response")]
        System.Data.DataSet ListPhysicalInventorySumR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListSalesOrdersEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListSalesOrdersEnquiryR1V1Response")]
        System.Data.DataSet ListSalesOrdersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockTransferEnquiryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockTransferEnquiryR1V1Response")]
        System.Data.DataSet ListStockTransferEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListLedgerInventoryR1V1", ReplyAction="http://tempuri.org/IWMSService/ListLedgerInventoryR1V1Response")]
        System.Data.DataSet ListLedgerInventoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransType, string[] stringInfo, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListAllocationEnqR1V1", ReplyAction="http://tempuri.org/IWMSService/ListAllocationEnqR1V1Response")]
        System.Data.DataSet ListAllocationEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAllocationID, string stringExpression, string stringOrderBy, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListWhseReceiptIssuanceR1V1", ReplyAction="http://tempuri.org/IWMSService/ListWhseReceiptIssuanceR1V1Response")]
        System.Data.DataSet ListWhseReceiptIssuanceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListWhseReceiptCancelR1V1", ReplyAction="http://tempuri.org/IWMSService/ListWhseReceiptCancelR1V1Response")]
        System.Data.DataSet ListWhseReceiptCancelR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWhseReceiptIssuanceLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetWhseReceiptIssuanceLastRecordR1V1Response")]
        System.Data.DataSet GetWhseReceiptIssuanceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWhseReceiptCancelLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetWhseReceiptCancelLastRecordR1V1Response")]
        System.Data.DataSet GetWhseReceiptCancelLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateWhRecIssuanceCancelR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateWhRecIssuanceCancelR1V1Response")]
        string UpdateWhRecIssuanceCancelR1V1(out string stringRcptCancelID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, System.Nullable<System.DateTime> objDateTimeConfirmDate, System.Nullable<System.DateTime> objDateTimeRentStartDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateWhRecIssuanceStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateWhRecIssuanceStatusR1V1Response")]
        string UpdateWhRecIssuanceStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWhseReceiptIssuanceLastRecordMergedR1V1", ReplyAction="http://tempuri.org/IWMSService/GetWhseReceiptIssuanceLastRecordMergedR1V1Response")]
        System.Data.DataSet GetWhseReceiptIssuanceLastRecordMergedR1V1(out string stringProcessType, out string stringStatus, out string[] stringOutputResult, string stringType, string stringTransID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWhseRcptIssuanceTransferR1V1", ReplyAction="http://tempuri.org/IWMSService/GetWhseRcptIssuanceTransferR1V1Response")]
        string GetWhseRcptIssuanceTransferR1V1(out string stringTransferID, out string stringStatus, out string[] stringOutputResult, string stringID, System.Nullable<System.DateTime> objDateTransDate, string stringToCustomer, System.Nullable<System.DateTime> objDateTimeRentStartDate, System.Nullable<System.DateTime> objDateTimeRentEndDate, string stringBankID, string stringToContract, string stringToStrgContract, string stringQtnGroupID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWhseRcptIssuanceTransferR2V1", ReplyAction="http://tempuri.org/IWMSService/GetWhseRcptIssuanceTransferR2V1Response")]
        string GetWhseRcptIssuanceTransferR2V1(out string stringTransferID, out string stringStatus, out string[] stringOutputResult, string stringID, System.Nullable<System.DateTime> objDateTransDate, string stringToCustomer, System.Nullable<System.DateTime> objDateTimeRentStartDate, System.Nullable<System.DateTime> objDateTimeRentEndDate, string stringBankID, string stringToContract, string stringToStrgContract, string stringQtnGroupID, string stringToBillingParty, string stringToBillingPartyAttn, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockConcersionBalanceR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockConcersionBalanceR1V1Response")]
        System.Data.DataSet ListStockConcersionBalanceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConversionID, string stringConversionItemID, string stringConversionItemDetailID, string stringTransType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceR1V1", ReplyAction="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceR1V1Response")]
        string UnconfirmWhRecIssuanceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/CancelWhRecIssuanceR1V1", ReplyAction="http://tempuri.org/IWMSService/CancelWhRecIssuanceR1V1Response")]
        string CancelWhRecIssuanceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceTransferR1V1", ReplyAction="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceTransferR1V1Response")]
        string UnconfirmWhRecIssuanceTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceCancelR1V1", ReplyAction="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceCancelR1V1Response")]
        string UnconfirmWhRecIssuanceCancelR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateWhRecIssuanceCancelR2V1", ReplyAction="http://tempuri.org/IWMSService/UpdateWhRecIssuanceCancelR2V1Response")]
        string UpdateWhRecIssuanceCancelR2V1(out string stringRcptCancelID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, System.Nullable<System.DateTime> objDateTimeConfirmDate, System.Nullable<System.DateTime> objDateTimeRentStartDate, string stringCancelBy, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceR2V1", ReplyAction="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceR2V1Response")]
        string UnconfirmWhRecIssuanceR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceCancelR2V1", ReplyAction="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceCancelR2V1Response")]
        string UnconfirmWhRecIssuanceCancelR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceTransferR2V1", ReplyAction="http://tempuri.org/IWMSService/UnconfirmWhRecIssuanceTransferR2V1Response")]
        string UnconfirmWhRecIssuanceTransferR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR1V2", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR1V2Response")]
        string DataManipulationWhseRcptR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR2V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR2V1Response")]
        string DataManipulationWhseRcptR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWhseReceiptIssuanceLastRecordR1V2", ReplyAction="http://tempuri.org/IWMSService/GetWhseReceiptIssuanceLastRecordR1V2Response")]
        System.Data.DataSet GetWhseReceiptIssuanceLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR3V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR3V1Response")]
        string DataManipulationWhseRcptR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR4V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR4V1Response")]
        string DataManipulationWhseRcptR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR5V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR5V1Response")]
        string DataManipulationWhseRcptR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR6V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR6V1Response")]
        string DataManipulationWhseRcptR6V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR7V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR7V1Response")]
        string DataManipulationWhseRcptR7V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR8V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR8V1Response")]
        string DataManipulationWhseRcptR8V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR9V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR9V1Response")]
        string DataManipulationWhseRcptR9V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR10V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR10V1Response")]
        string DataManipulationWhseRcptR10V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationAdjustmentR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationAdjustmentR1V1Response")]
        string DataManipulationAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockAdjustmentR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockAdjustmentR1V1Response")]
        System.Data.DataSet ListStockAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockAdjustmentLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockAdjustmentLastRecordR1V1Response")]
        System.Data.DataSet GetStockAdjustmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmAdjustmentR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmAdjustmentR1V1Response")]
        System.Data.DataSet ConfirmAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockAdjustmentSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockAdjustmentSequenceResponse")]
        string GetStockAdjustmentSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockAdjustmentItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockAdjustmentItemSequenceResponse")]
        string GetStockAdjustmentItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockAdjustmentItemDetailsSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockAdjustmentItemDetailsSequenceResponse")]
        string GetStockAdjustmentItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessAdjustmentDetailR1V1", ReplyAction="http://tempuri.org/IWMSService/ProcessAdjustmentDetailR1V1Response")]
        string ProcessAdjustmentDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateInventoryUOMR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateInventoryUOMR1V1Response")]
        string UpdateInventoryUOMR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessStockAdjustmentDetailR1V1", ReplyAction="http://tempuri.org/IWMSService/ProcessStockAdjustmentDetailR1V1Response")]
        string ProcessStockAdjustmentDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationAdjustmentR2V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationAdjustmentR2V1Response")]
        string DataManipulationAdjustmentR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockAdjustmentLastRecordR2V1", ReplyAction="http://tempuri.org/IWMSService/GetStockAdjustmentLastRecordR2V1Response")]
        System.Data.DataSet GetStockAdjustmentLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationAdjustmentR3V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationAdjustmentR3V1Response")]
        string DataManipulationAdjustmentR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationAdjustmentR4V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationAdjustmentR4V1Response")]
        string DataManipulationAdjustmentR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationAdjustmentR5V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationAdjustmentR5V1Response")]
        string DataManipulationAdjustmentR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationAdjustmentR1V9", ReplyAction="http://tempuri.org/IWMSService/DataManipulationAdjustmentR1V9Response")]
        string DataManipulationAdjustmentR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockAdjustmentLastRecordR1V9", ReplyAction="http://tempuri.org/IWMSService/GetStockAdjustmentLastRecordR1V9Response")]
        System.Data.DataSet GetStockAdjustmentLastRecordR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationAdjustmentR1V21", ReplyAction="http://tempuri.org/IWMSService/DataManipulationAdjustmentR1V21Response")]
        string DataManipulationAdjustmentR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReserveR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReserveR1V1Response")]
        string DataManipulationReserveR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockReserveR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockReserveR1V1Response")]
        System.Data.DataSet ListStockReserveR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockReserveLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockReserveLastRecordR1V1Response")]
        System.Data.DataSet GetStockReserveLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmReserveLocation", ReplyAction="http://tempuri.org/IWMSService/ConfirmReserveLocationResponse")]
        string ConfirmReserveLocation(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockReserveSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockReserveSequenceResponse")]
        string GetStockReserveSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockReserveItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockReserveItemSequenceResponse")]
        string GetStockReserveItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockReserveItemDetailsSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockReserveItemDetailsSequenceResponse")]
        string GetStockReserveItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockReleaseR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockReleaseR1V1Response")]
        string DataManipulationStockReleaseR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockReleaseR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockReleaseR1V1Response")]
        System.Data.DataSet ListStockReleaseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockReleaseLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockReleaseLastRecordR1V1Response")]
        System.Data.DataSet GetStockReleaseLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmReleaseLocation", ReplyAction="http://tempuri.org/IWMSService/ConfirmReleaseLocationResponse")]
        string ConfirmReleaseLocation(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockReleaseSequence", ReplyAction="http://tempuri.org/IWMSService/StockReleaseSequenceResponse")]
        string StockReleaseSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockReleaseItemSequence", ReplyAction="http://tempuri.org/IWMSService/StockReleaseItemSequenceResponse")]
        string StockReleaseItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockReleaseItemDetailsSequence", ReplyAction="http://tempuri.org/IWMSService/StockReleaseItemDetailsSequenceResponse")]
        string StockReleaseItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockTransfersR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockTransfersR1V1Response")]
        string DataManipulationStockTransfersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockTransfersR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockTransfersR1V1Response")]
        System.Data.DataSet ListStockTransfersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockTransfersLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockTransfersLastRecordR1V1Response")]
        System.Data.DataSet GetStockTransfersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmTransferR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmTransferR1V1Response")]
        System.Data.DataSet ConfirmTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockTransferSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockTransferSequenceResponse")]
        string GetStockTransferSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockTransferItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockTransferItemSequenceResponse")]
        string GetStockTransferItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockTransferItemDetailsSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockTransferItemDetailsSequenceResponse")]
        string GetStockTransferItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateStockTransferByLocR1V1", ReplyAction="http://tempuri.org/IWMSService/GenerateStockTransferByLocR1V1Response")]
        System.Data.DataSet GenerateStockTransferByLocR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ReteriveAvailableQtyR1V1", ReplyAction="http://tempuri.org/IWMSService/ReteriveAvailableQtyR1V1Response")]
        string ReteriveAvailableQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/WarehousingServiceSequence", ReplyAction="http://tempuri.org/IWMSService/WarehousingServiceSequenceResponse")]
        string WarehousingServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/WarehousingServiceItemSequence", ReplyAction="http://tempuri.org/IWMSService/WarehousingServiceItemSequenceResponse")]
        string WarehousingServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockTransferByPalletR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockTransferByPalletR1V1Response")]
        string DataManipulationStockTransferByPalletR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ClearStockCountSession", ReplyAction="http://tempuri.org/IWMSService/ClearStockCountSessionResponse")]
        string ClearStockCountSession(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SessionCountCustomers", ReplyAction="http://tempuri.org/IWMSService/SessionCountCustomersResponse")]
        string SessionCountCustomers(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringDMLIndicator, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SessionCountProducts", ReplyAction="http://tempuri.org/IWMSService/SessionCountProductsResponse")]
        string SessionCountProducts(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringDMLIndicator, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmPalletFromTransferR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmPalletFromTransferR1V1Response")]
        string ConfirmPalletFromTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromLocType, string stringToLocType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/MovePalletFromTransferR1V1", ReplyAction="http://tempuri.org/IWMSService/MovePalletFromTransferR1V1Response")]
        string MovePalletFromTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromLocType, string stringToLocType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/CallPalletFromTransferR1V1", ReplyAction="http://tempuri.org/IWMSService/CallPalletFromTransferR1V1Response")]
        string CallPalletFromTransferR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromLocType, string stringToLocType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetShopTransfersLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetShopTransfersLastRecordR1V1Response")]
        System.Data.DataSet GetShopTransfersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/RetrieveDefaultLocationR1V1", ReplyAction="http://tempuri.org/IWMSService/RetrieveDefaultLocationR1V1Response")]
        string RetrieveDefaultLocationR1V1(out string stringLocation, out string stringStatus, out string[] stringOutputResult, string stringFromWhse, string stringToWhse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessStrfDetailsR1V1", ReplyAction="http://tempuri.org/IWMSService/ProcessStrfDetailsR1V1Response")]
        string ProcessStrfDetailsR1V1(out string stringStatus, out string[] stringOutputResult, string stringStrfID, string stringStrfiID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/CancelTransferStatusR1V1", ReplyAction="http://tempuri.org/IWMSService/CancelTransferStatusR1V1Response")]
        string CancelTransferStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SendToReplenishesItemR1V1", ReplyAction="http://tempuri.org/IWMSService/SendToReplenishesItemR1V1Response")]
        string SendToReplenishesItemR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPickingLocationsR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPickingLocationsR1V1Response")]
        System.Data.DataSet ListPickingLocationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockTransfersR2V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockTransfersR2V1Response")]
        string DataManipulationStockTransfersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockTransfersLastRecordR2V1", ReplyAction="http://tempuri.org/IWMSService/GetStockTransfersLastRecordR2V1Response")]
        System.Data.DataSet GetStockTransfersLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockTransfersR3V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockTransfersR3V1Response")]
        string DataManipulationStockTransfersR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockTransfersR4V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockTransfersR4V1Response")]
        string DataManipulationStockTransfersR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockTransfersR1V9", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockTransfersR1V9Response")]
        string DataManipulationStockTransfersR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockTransfersLastRecordR1V9", ReplyAction="http://tempuri.org/IWMSService/GetStockTransfersLastRecordR1V9Response")]
        System.Data.DataSet GetStockTransfersLastRecordR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SessionCountProductsR1V9", ReplyAction="http://tempuri.org/IWMSService/SessionCountProductsR1V9Response")]
        string SessionCountProductsR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringDMLIndicator, string stringCustomer, string stringStockCountType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ClearStockCountSessionR1V9", ReplyAction="http://tempuri.org/IWMSService/ClearStockCountSessionR1V9Response")]
        string ClearStockCountSessionR1V9(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringStockCountType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockTransfersR1V20", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockTransfersR1V20Response")]
        string DataManipulationStockTransfersR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo, string[] stringInDatas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockTransferR1V20", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockTransferR1V20Response")]
        string DataManipulationStockTransferR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockCountingR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockCountingR1V1Response")]
        string DataManipulationStockCountingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockCountingR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockCountingR1V1Response")]
        System.Data.DataSet ListStockCountingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockCountingLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockCountingLastRecordR1V1Response")]
        System.Data.DataSet GetStockCountingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockCountingSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockCountingSequenceResponse")]
        string GetStockCountingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockCountingItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockCountingItemSequenceResponse")]
        string GetStockCountingItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockCountingItemDetailsSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockCountingItemDetailsSequenceResponse")]
        string GetStockCountingItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmStockCountingR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmStockCountingR1V1Response")]
        string ConfirmStockCountingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmStockCountingR1V2", ReplyAction="http://tempuri.org/IWMSService/ConfirmStockCountingR1V2Response")]
        string ConfirmStockCountingR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringWarehouse, string stringTransType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/RecountStockQtyR1V1", ReplyAction="http://tempuri.org/IWMSService/RecountStockQtyR1V1Response")]
        string RecountStockQtyR1V1(out string stringReturnValue, out string stringStatus, out string[] stringOutputResult, string stringID, double doubleRecountQty, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListReteriveLocR1V4", ReplyAction="http://tempuri.org/IWMSService/ListReteriveLocR1V4Response")]
        string ListReteriveLocR1V4(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/InertStockAdjustmentR1V1", ReplyAction="http://tempuri.org/IWMSService/InertStockAdjustmentR1V1Response")]
        string InertStockAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SendToGRNR1V4", ReplyAction="http://tempuri.org/IWMSService/SendToGRNR1V4Response")]
        string SendToGRNR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingByFilterItem", ReplyAction="http://tempuri.org/IWMSService/StockCountingByFilterItemResponse")]
        string StockCountingByFilterItem(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingByMovementLocR1V1", ReplyAction="http://tempuri.org/IWMSService/StockCountingByMovementLocR1V1Response")]
        string StockCountingByMovementLocR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingByMovementItemR1V1", ReplyAction="http://tempuri.org/IWMSService/StockCountingByMovementItemR1V1Response")]
        string StockCountingByMovementItemR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingByFilterLocR1V1", ReplyAction="http://tempuri.org/IWMSService/StockCountingByFilterLocR1V1Response")]
        string StockCountingByFilterLocR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateStockCode", ReplyAction="http://tempuri.org/IWMSService/GenerateStockCodeResponse")]
        string GenerateStockCode(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateStockCodeByLoc", ReplyAction="http://tempuri.org/IWMSService/GenerateStockCodeByLocResponse")]
        string GenerateStockCodeByLoc(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingByFilterItemR1V1", ReplyAction="http://tempuri.org/IWMSService/StockCountingByFilterItemR1V1Response")]
        string StockCountingByFilterItemR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateStockCountServiceR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateStockCountServiceR1V1Response")]
        string UpdateStockCountServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateStockTakeR1V1", ReplyAction="http://tempuri.org/IWMSService/GenerateStockTakeR1V1Response")]
        string GenerateStockTakeR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringSCTID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GenerateStockCodeByProductR1V1", ReplyAction="http://tempuri.org/IWMSService/GenerateStockCodeByProductR1V1Response")]
        string GenerateStockCodeByProductR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringCondition, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingSelectAllByLocationR1V1", ReplyAction="http://tempuri.org/IWMSService/StockCountingSelectAllByLocationR1V1Response")]
        string StockCountingSelectAllByLocationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringCondition, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingSelectAllAndDeleteR1V1", ReplyAction="http://tempuri.org/IWMSService/StockCountingSelectAllAndDeleteR1V1Response")]
        string StockCountingSelectAllAndDeleteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingBySelectionR1V1", ReplyAction="http://tempuri.org/IWMSService/StockCountingBySelectionR1V1Response")]
        string StockCountingBySelectionR1V1(out string stringStockCountID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessStockAdjustmentR1V1", ReplyAction="http://tempuri.org/IWMSService/ProcessStockAdjustmentR1V1Response")]
        string ProcessStockAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockCountingPdtLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockCountingPdtLastRecordR1V1Response")]
        System.Data.DataSet GetStockCountingPdtLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockCountingR1V9", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockCountingR1V9Response")]
        string DataManipulationStockCountingR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockCountingLastRecordR1V9", ReplyAction="http://tempuri.org/IWMSService/GetStockCountingLastRecordR1V9Response")]
        System.Data.DataSet GetStockCountingLastRecordR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingSelectAllAndDeleteR1V9", ReplyAction="http://tempuri.org/IWMSService/StockCountingSelectAllAndDeleteR1V9Response")]
        string StockCountingSelectAllAndDeleteR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringCustomer, string stringStockCountType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingByFilterItemR1V9", ReplyAction="http://tempuri.org/IWMSService/StockCountingByFilterItemR1V9Response")]
        string StockCountingByFilterItemR1V9(out string stringStockCountID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/StockCountingByMovementItemR1V9", ReplyAction="http://tempuri.org/IWMSService/StockCountingByMovementItemR1V9Response")]
        string StockCountingByMovementItemR1V9(out string stringStockCountID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockCountingR1V21", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockCountingR1V21Response")]
        string DataManipulationStockCountingR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR1V1Response")]
        string DataManipulationReleaseR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR1V1Response")]
        string DataManipulationWarrantIssueR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetReleaseLastRecordR1V1Response")]
        System.Data.DataSet GetReleaseLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListReleaseR1V1", ReplyAction="http://tempuri.org/IWMSService/ListReleaseR1V1Response")]
        System.Data.DataSet ListReleaseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListWarrantIssueR1V1", ReplyAction="http://tempuri.org/IWMSService/ListWarrantIssueR1V1Response")]
        System.Data.DataSet ListWarrantIssueR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWarrantIssueLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetWarrantIssueLastRecordR1V1Response")]
        System.Data.DataSet GetWarrantIssueLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ReleaseCopyContractR1V1", ReplyAction="http://tempuri.org/IWMSService/ReleaseCopyContractR1V1Response")]
        string ReleaseCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ReleaseUpdateContractPriceR1V1", ReplyAction="http://tempuri.org/IWMSService/ReleaseUpdateContractPriceR1V1Response")]
        string ReleaseUpdateContractPriceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ReleaseUpdateCostQtyR1V1", ReplyAction="http://tempuri.org/IWMSService/ReleaseUpdateCostQtyR1V1Response")]
        string ReleaseUpdateCostQtyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessOwnership", ReplyAction="http://tempuri.org/IWMSService/ProcessOwnershipResponse")]
        string ProcessOwnership(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/WarrantIssuanceProcessOwnership", ReplyAction="http://tempuri.org/IWMSService/WarrantIssuanceProcessOwnershipResponse")]
        string WarrantIssuanceProcessOwnership(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseSequence", ReplyAction="http://tempuri.org/IWMSService/GetReleaseSequenceResponse")]
        string GetReleaseSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseProductsSequence", ReplyAction="http://tempuri.org/IWMSService/GetReleaseProductsSequenceResponse")]
        string GetReleaseProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseServiceSequence", ReplyAction="http://tempuri.org/IWMSService/GetReleaseServiceSequenceResponse")]
        string GetReleaseServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseServiceItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetReleaseServiceItemSequenceResponse")]
        string GetReleaseServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseContainerSequence", ReplyAction="http://tempuri.org/IWMSService/GetReleaseContainerSequenceResponse")]
        string GetReleaseContainerSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseCostSequence", ReplyAction="http://tempuri.org/IWMSService/GetReleaseCostSequenceResponse")]
        string GetReleaseCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseDocSequence", ReplyAction="http://tempuri.org/IWMSService/GetReleaseDocSequenceResponse")]
        string GetReleaseDocSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetReleaseTaskSequence", ReplyAction="http://tempuri.org/IWMSService/GetReleaseTaskSequenceResponse")]
        string GetReleaseTaskSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWarrantLastNoR1V1", ReplyAction="http://tempuri.org/IWMSService/GetWarrantLastNoR1V1Response")]
        string GetWarrantLastNoR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SemiAutoinvFrmADNR1V1", ReplyAction="http://tempuri.org/IWMSService/SemiAutoinvFrmADNR1V1Response")]
        string SemiAutoinvFrmADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UpdateCOAR1V1", ReplyAction="http://tempuri.org/IWMSService/UpdateCOAR1V1Response")]
        string UpdateCOAR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCOA, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmWarrantIssueR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmWarrantIssueR1V1Response")]
        string ConfirmWarrantIssueR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnConfirmWarrantIssueR1V1", ReplyAction="http://tempuri.org/IWMSService/UnConfirmWarrantIssueR1V1Response")]
        string UnConfirmWarrantIssueR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/AutoReleaseReservedJobsR1V1", ReplyAction="http://tempuri.org/IWMSService/AutoReleaseReservedJobsR1V1Response")]
        string AutoReleaseReservedJobsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeTransDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR2V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR2V1Response")]
        string DataManipulationReleaseR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR2V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR2V1Response")]
        string DataManipulationWarrantIssueR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnConfirmWarrantIssueR2V1", ReplyAction="http://tempuri.org/IWMSService/UnConfirmWarrantIssueR2V1Response")]
        string UnConfirmWarrantIssueR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmWarrantIssueR2V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmWarrantIssueR2V1Response")]
        System.Data.DataSet ConfirmWarrantIssueR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessOwnershipR2V1", ReplyAction="http://tempuri.org/IWMSService/ProcessOwnershipR2V1Response")]
        string ProcessOwnershipR2V1(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ProcessOwnershipR3V1", ReplyAction="http://tempuri.org/IWMSService/ProcessOwnershipR3V1Response")]
        System.Data.DataSet ProcessOwnershipR3V1(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR2V3", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR2V3Response")]
        string DataManipulationReleaseR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR2V3", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR2V3Response")]
        string DataManipulationWarrantIssueR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR1V3", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR1V3Response")]
        string DataManipulationReleaseR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR1V3", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR1V3Response")]
        string DataManipulationWarrantIssueR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR2V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR2V4Response")]
        string DataManipulationReleaseR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR2V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR2V4Response")]
        string DataManipulationWarrantIssueR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR3V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR3V4Response")]
        string DataManipulationReleaseR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR3V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR3V4Response")]
        string DataManipulationWarrantIssueR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR4V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR4V4Response")]
        string DataManipulationReleaseR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR4V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR4V4Response")]
        string DataManipulationWarrantIssueR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR1V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR1V8Response")]
        string DataManipulationReleaseR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR1V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR1V8Response")]
        string DataManipulationWarrantIssueR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR2V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR2V8Response")]
        string DataManipulationReleaseR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR2V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR2V8Response")]
        string DataManipulationWarrantIssueR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR3V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR3V8Response")]
        string DataManipulationReleaseR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR3V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR3V8Response")]
        string DataManipulationWarrantIssueR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR4V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR4V8Response")]
        string DataManipulationReleaseR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR4V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR4V8Response")]
        string DataManipulationWarrantIssueR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR5V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR5V8Response")]
        string DataManipulationReleaseR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR5V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR5V8Response")]
        string DataManipulationWarrantIssueR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR6V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR6V8Response")]
        string DataManipulationReleaseR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR6V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR6V8Response")]
        string DataManipulationWarrantIssueR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationReleaseR7V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationReleaseR7V8Response")]
        string DataManipulationReleaseR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR7V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantIssueR7V8Response")]
        string DataManipulationWarrantIssueR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR1V1Response")]
        string DataManipulationWarrantCancelR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWarrantCancelLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetWarrantCancelLastRecordR1V1Response")]
        System.Data.DataSet GetWarrantCancelLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListWarrantCancelR1V1", ReplyAction="http://tempuri.org/IWMSService/ListWarrantCancelR1V1Response")]
        System.Data.DataSet ListWarrantCancelR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetWarrantCancelSequence", ReplyAction="http://tempuri.org/IWMSService/GetWarrantCancelSequenceResponse")]
        string GetWarrantCancelSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/WarrantCancellationProcessOwnership", ReplyAction="http://tempuri.org/IWMSService/WarrantCancellationProcessOwnershipResponse")]
        string WarrantCancellationProcessOwnership(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SemiAutoinvFrmWarrantCancelR1V1", ReplyAction="http://tempuri.org/IWMSService/SemiAutoinvFrmWarrantCancelR1V1Response")]
        string SemiAutoinvFrmWarrantCancelR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmWarrantCancellationR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmWarrantCancellationR1V1Response")]
        string ConfirmWarrantCancellationR1V1(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR2V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR2V1Response")]
        string DataManipulationWarrantCancelR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmWarrantCancellationR2V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmWarrantCancellationR2V1Response")]
        System.Data.DataSet ConfirmWarrantCancellationR2V1(out string status, out string[] outputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR2V3", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR2V3Response")]
        string DataManipulationWarrantCancelR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR1V3", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR1V3Response")]
        string DataManipulationWarrantCancelR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR2V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR2V4Response")]
        string DataManipulationWarrantCancelR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR3V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR3V4Response")]
        string DataManipulationWarrantCancelR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR4V4", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR4V4Response")]
        string DataManipulationWarrantCancelR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR1V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR1V8Response")]
        string DataManipulationWarrantCancelR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR2V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR2V8Response")]
        string DataManipulationWarrantCancelR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR3V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR3V8Response")]
        string DataManipulationWarrantCancelR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR4V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR4V8Response")]
        string DataManipulationWarrantCancelR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR5V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR5V8Response")]
        string DataManipulationWarrantCancelR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR6V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR6V8Response")]
        string DataManipulationWarrantCancelR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR7V8", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWarrantCancelR7V8Response")]
        string DataManipulationWarrantCancelR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR1V1Response")]
        string DataManipulationStockConversionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationPledgingR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationPledgingR1V1Response")]
        string DataManipulationPledgingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockConversionsR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockConversionsR1V1Response")]
        System.Data.DataSet ListStockConversionsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPledgingCreationR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPledgingCreationR1V1Response")]
        System.Data.DataSet ListPledgingCreationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListPledgingCancelR1V1", ReplyAction="http://tempuri.org/IWMSService/ListPledgingCancelR1V1Response")]
        System.Data.DataSet ListPledgingCancelR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsLastRecordR1V1Response")]
        System.Data.DataSet GetStockConversionsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetPledgingCreationLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetPledgingCreationLastRecordR1V1Response")]
        System.Data.DataSet GetPledgingCreationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetPledgingCancelLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetPledgingCancelLastRecordR1V1Response")]
        System.Data.DataSet GetPledgingCancelLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmConversionR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmConversionR1V1Response")]
        System.Data.DataSet ConfirmConversionR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionSequenceResponse")]
        string GetStockConversionSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionItemSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionItemSequenceResponse")]
        string GetStockConversionItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionItemDetailsSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionItemDetailsSequenceResponse")]
        string GetStockConversionItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetPledgingSequence", ReplyAction="http://tempuri.org/IWMSService/GetPledgingSequenceResponse")]
        string GetPledgingSequence(out string stringStatus, out string[] stringOutputResult, string stringTransType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetMergeSequence", ReplyAction="http://tempuri.org/IWMSService/GetMergeSequenceResponse")]
        string GetMergeSequence(out string stringStatus, out string[] stringOutputResult, string stringTransType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionTransportSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionTransportSequenceResponse")]
        string GetStockConversionTransportSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionCustomsSequence", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionCustomsSequenceResponse")]
        string GetStockConversionCustomsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetLottingCOAUpdateR1V1", ReplyAction="http://tempuri.org/IWMSService/GetLottingCOAUpdateR1V1Response")]
        string GetLottingCOAUpdateR1V1(out string stringStatus, out string[] stringOutputResult, string stringConversionID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/SeparateSplitLottingR1V1", ReplyAction="http://tempuri.org/IWMSService/SeparateSplitLottingR1V1Response")]
        string SeparateSplitLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringConversionID, string stringConversionItemID, string stringWhRefNo, string stringLocation, double doubleNoOfLot, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsAllLastRecordR1V1", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsAllLastRecordR1V1Response")]
        System.Data.DataSet GetStockConversionsAllLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockConversionAllR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockConversionAllR1V1Response")]
        System.Data.DataSet ListStockConversionAllR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ConfirmConversionAllR1V1", ReplyAction="http://tempuri.org/IWMSService/ConfirmConversionAllR1V1Response")]
        System.Data.DataSet ConfirmConversionAllR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/CopyConversionAllR1V1", ReplyAction="http://tempuri.org/IWMSService/CopyConversionAllR1V1Response")]
        System.Data.DataSet CopyConversionAllR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/CopyConversionAllR2V1", ReplyAction="http://tempuri.org/IWMSService/CopyConversionAllR2V1Response")]
        System.Data.DataSet CopyConversionAllR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionAllR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionAllR1V1Response")]
        string DataManipulationStockConversionAllR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR1V2", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR1V2Response")]
        string DataManipulationStockConversionR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsLastRecordR1V2", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsLastRecordR1V2Response")]
        System.Data.DataSet GetStockConversionsLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsMergeLastRecordR1V2", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsMergeLastRecordR1V2Response")]
        System.Data.DataSet GetStockConversionsMergeLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsSplitLastRecordR1V2", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsSplitLastRecordR1V2Response")]
        System.Data.DataSet GetStockConversionsSplitLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsLottingLastRecordR1V2", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsLottingLastRecordR1V2Response")]
        System.Data.DataSet GetStockConversionsLottingLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockConversionsMergeR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockConversionsMergeR1V1Response")]
        System.Data.DataSet ListStockConversionsMergeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockConversionsSplitR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockConversionsSplitR1V1Response")]
        System.Data.DataSet ListStockConversionsSplitR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/ListStockConversionsLottingR1V1", ReplyAction="http://tempuri.org/IWMSService/ListStockConversionsLottingR1V1Response")]
        System.Data.DataSet ListStockConversionsLottingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR2V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR2V1Response")]
        string DataManipulationStockConversionR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR2V2", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR2V2Response")]
        string DataManipulationStockConversionR2V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsLastRecordR2V1", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsLastRecordR2V1Response")]
        System.Data.DataSet GetStockConversionsLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsMergeLastRecordR2V2", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsMergeLastRecordR2V2Response")]
        System.Data.DataSet GetStockConversionsMergeLastRecordR2V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsSplitLastRecordR2V2", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsSplitLastRecordR2V2Response")]
        System.Data.DataSet GetStockConversionsSplitLastRecordR2V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/GetStockConversionsLottingLastRecordR2V2", ReplyAction="http://tempuri.org/IWMSService/GetStockConversionsLottingLastRecordR2V2Response")]
        System.Data.DataSet GetStockConversionsLottingLastRecordR2V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionAllR2V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionAllR2V1Response")]
        string DataManipulationStockConversionAllR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR3V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR3V1Response")]
        string DataManipulationStockConversionR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR3V2", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR3V2Response")]
        string DataManipulationStockConversionR3V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionAllR3V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionAllR3V1Response")]
        string DataManipulationStockConversionAllR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/UnAllocateConversionAllR1V1", ReplyAction="http://tempuri.org/IWMSService/UnAllocateConversionAllR1V1Response")]
        string UnAllocateConversionAllR1V1(out string stringStatus, out string[] stringOutputResult, string stringConversionID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationPledgingR3V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationPledgingR3V1Response")]
        string DataManipulationPledgingR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR4V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR4V1Response")]
        string DataManipulationStockConversionR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR4V2", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR4V2Response")]
        string DataManipulationStockConversionR4V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationPledgingR4V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationPledgingR4V1Response")]
        string DataManipulationPledgingR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR7V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR7V1Response")]
        string DataManipulationStockConversionR7V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR7V2", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR7V2Response")]
        string DataManipulationStockConversionR7V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR8V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR8V1Response")]
        string DataManipulationStockConversionR8V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationStockConversionR8V2", ReplyAction="http://tempuri.org/IWMSService/DataManipulationStockConversionR8V2Response")]
        string DataManipulationStockConversionR8V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWMSService/DataManipulationWhseRcptR1V1", ReplyAction="http://tempuri.org/IWMSService/DataManipulationWhseRcptR1V1Response")]
        string DataManipulationWhseRcptR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
    }
}

#pragma warning restore 1591
