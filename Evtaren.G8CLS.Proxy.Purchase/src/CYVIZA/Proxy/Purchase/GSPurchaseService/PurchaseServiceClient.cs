namespace Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PurchaseServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService.IPurchaseService>, Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService.IPurchaseService {
        
        public PurchaseServiceClient() {
        }
        
        public PurchaseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PurchaseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PurchaseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PurchaseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        
        public string DataManipulationPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetPurchaseOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetPurchaseOrderLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public System.Data.DataSet ListPurchaseOrderR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPurchaseOrderR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ConfirmPOStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmPOStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelPOStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelPOStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnConfirmPOStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnConfirmPOStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetPurchaseOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPurchaseOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPurchaseOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPurchaseOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SendPOToJobOrdersR1V1(out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo) {
            return base.Channel.SendPOToJobOrdersR1V1(out stringStatus, out stringOutputResult, strinInput, stringInfo);
        }
        
        public string POProductBuyPriceR1V1(out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string[] stringInfo) {
            return base.Channel.POProductBuyPriceR1V1(out stringOutDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringInfo);
        }
        
        public string POSendToGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.POSendToGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListDOItemCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListDOItemCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGRNID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public string CancelProdOrderStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.CancelProdOrderStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public System.Data.DataSet ListPOItemCostR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPOItemCostR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringPOID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateSupplierApprovalValidationR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringPOID, string[] stringInfo) {
            return base.Channel.UpdateSupplierApprovalValidationR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringSupplier, stringPOID, stringInfo);
        }
        
        public string UpdateSupplierTypeFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo) {
            return base.Channel.UpdateSupplierTypeFlagR1V1(out stringStatus, out stringOutputResult, stringPOID, stringApprovalStatus, stringApprovalRemarks, stringInfo);
        }
        
        public string GetUnitPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetUnitPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetPurchaseOrderApprovedLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetPurchaseOrderApprovedLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public string POSupplierBuyPriceR1V1(out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string[] stringInfo) {
            return base.Channel.POSupplierBuyPriceR1V1(out stringOutDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringInfo);
        }
        
        public string UpdatePOETARemarksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdatePOETARemarksR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string GetUnitPriceR2V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringProductID, string[] stringInfo) {
            return base.Channel.GetUnitPriceR2V1(out stringDatas, out stringStatus, out stringOutputResult, stringSupplier, stringProductID, stringInfo);
        }
        
        public string UpdateSupplierTypeFlagR2V1(out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo) {
            return base.Channel.UpdateSupplierTypeFlagR2V1(out stringStatus, out stringOutputResult, stringPOID, stringApprovalStatus, stringApprovalRemarks, stringReportArguements, stringReportParameters, stringInfo);
        }
        
        public string UpdateSupplierTypeFlagR3V1(out string stringStatus, out string[] stringOutputResult, string stringPOID, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo) {
            return base.Channel.UpdateSupplierTypeFlagR3V1(out stringStatus, out stringOutputResult, stringPOID, stringReportArguements, stringReportParameters, stringInfo);
        }
        
        public string DataManipulationPurchaseOrderR1V10(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR1V10(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPurchaseOrderR1V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR1V19(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string POSendToGRNR1V19(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo) {
            return base.Channel.POSendToGRNR1V19(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
        }
        
        public string DataManipulationPurchaseOrderR2V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR2V19(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPurchaseOrderR3V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR3V19(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPurchaseOrderR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string POProductBuyPriceR1V20(out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string[] stringInfo) {
            return base.Channel.POProductBuyPriceR1V20(out stringOutDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringInfo);
        }
        
        public string POSendToGRNR1V20(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo) {
            return base.Channel.POSendToGRNR1V20(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
        }
        
        public System.Data.DataSet GetPurchaseOrderLastRecordR1V20(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetPurchaseOrderLastRecordR1V20(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public string DataManipulationPurchaseOrderR2V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR2V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPurchaseOrderR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetPurchaseOrderLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetPurchaseOrderLastRecordR1V21(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public System.Data.DataSet GetPurchaseOrderApprovedLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetPurchaseOrderApprovedLastRecordR1V21(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public string DataManipulationPurchaseOrderR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPurchaseOrderR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListReplenishEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBesLocID, string stringBeiID, string stringRepID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReplenishEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBesLocID, stringBeiID, stringRepID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListReplenishDetailEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBeiID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReplenishDetailEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBeiID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListReplenishHistoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReplenishHistoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListsPurchaseHistoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListsPurchaseHistoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string SendToPurchaseOrderR1V1(System.Data.DataSet objDataset, string stringFromWarehouse, string[] stringInfo, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult) {
            return base.Channel.SendToPurchaseOrderR1V1(objDataset, stringFromWarehouse, stringInfo, ref stringBatchNo, out stringStatus, out stringOutputResult);
        }
        
        public string CancelReplenishStatusR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CancelReplenishStatusR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string SendToPOfromBackOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.SendToPOfromBackOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string SendToTransferFrmPOR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.SendToTransferFrmPOR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPutawayR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPutawayR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetPutawayLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string stringTrans_id_1, string[] stringInfo) {
            return base.Channel.GetPutawayLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringTrans_id_1, stringInfo);
        }
        
        public System.Data.DataSet ListPutawayR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPutawayR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ConfirmPutawayR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmPutawayR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetPutawaySequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPutawaySequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPutawaySequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPutawaySequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPutawayItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPutawayItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPutawayItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPutawayItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdatePutawayStatusR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.UpdatePutawayStatusR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ListPutawayBarcodeScanMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo) {
            return base.Channel.ListPutawayBarcodeScanMobileR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringProduct, stringBarcode, stringWarehouse, stringInfo);
        }
        
        public string InsertPutawayMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInput, double doubleQty, double doubleQty2, string[] stringInfo) {
            return base.Channel.InsertPutawayMobileR1V1(out stringStatus, out stringOutputResult, stringInput, doubleQty, doubleQty2, stringInfo);
        }
        
        public string DataManipulationRequestOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationRequestOrdersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListRequestOrdersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListRequestOrdersR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetRequestOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringRecFlag, string[] stringInfo) {
            return base.Channel.GetRequestOrdersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringRecFlag, stringInfo);
        }
        
        public string GetRequestOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetRequestOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetRequestOrderSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetRequestOrderSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetRequestOrderItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetRequestOrderItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmRequestOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo) {
            return base.Channel.ConfirmRequestOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
        }
        
        public string SendROToPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string[] stringInfo) {
            return base.Channel.SendROToPurchaseOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringWarehouse, stringInfo);
        }
        
        public string UpdateTransferInItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateTransferInItemsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateTransferOutItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateTransferOutItemsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListTransferBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTransferBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListReceiveTransferBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReceiveTransferBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListReceiveTransferBatchNo1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReceiveTransferBatchNo1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListTransferBatchProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTransferBatchProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBatchNo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListTransferBatchProduct1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTransferBatchProduct1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBatchNo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSendTransferBatchProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListSendTransferBatchProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBatchNo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListReceiveTransferBatchProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReceiveTransferBatchProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBatchNo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ConfirmTransferBatchR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmTransferBatchR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmSTRFDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringSTRFID, string stringSTRFItemID, string stringSTRFIDetID, string stringQty, string[] stringInfo) {
            return base.Channel.ConfirmSTRFDetailR1V1(out stringStatus, out stringOutputResult, stringSTRFID, stringSTRFItemID, stringSTRFIDetID, stringQty, stringInfo);
        }
        
        public string CancelSTRFDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CancelSTRFDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmSTRFDetailMobileR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.ConfirmSTRFDetailMobileR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListTransferBatchProductMobileR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTransferBatchProductMobileR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBatchNo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ConfirmStrfBatchR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string[] stringInfo) {
            return base.Channel.ConfirmStrfBatchR1V1(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringInfo);
        }
        
        public System.Data.DataSet ListStockTransfersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrfID, string stringFromWareHouse, string stringToWareHouse, string stringTransDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockTransfersEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrfID, stringFromWareHouse, stringToWareHouse, stringTransDate, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListLocationTransfersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrfID, string stringFromWareHouse, string stringToWareHouse, string stringTransDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListLocationTransfersEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrfID, stringFromWareHouse, stringToWareHouse, stringTransDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string CancelTransferRequestStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo) {
            return base.Channel.CancelTransferRequestStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
        }
        
        public string GenerateStockTransferQtyR1V1(System.Data.DataSet objDataset, string stringRemarks, string stringTransMsg, string[] stringInfo, ref string stringBatchNo, ref string stringBatchNo1, out string stringStatus, out string[] stringOutputResult) {
            return base.Channel.GenerateStockTransferQtyR1V1(objDataset, stringRemarks, stringTransMsg, stringInfo, ref stringBatchNo, ref stringBatchNo1, out stringStatus, out stringOutputResult);
        }
        
        public string TransferRequestSendToReplenishItemR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo) {
            return base.Channel.TransferRequestSendToReplenishItemR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
        }
        
        public System.Data.DataSet ListCancelReplenishesQtyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCancelReplenishesQtyR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListCancelTransfersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrfID, string stringFromWareHouse, string stringToWareHouse, string stringTransDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCancelTransfersEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrfID, stringFromWareHouse, stringToWareHouse, stringTransDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string TransferRequestSendToReplenishItemR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string[] stringInfo) {
            return base.Channel.TransferRequestSendToReplenishItemR1V8(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringInfo);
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
        
        public System.Data.DataSet ImportPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ImportPurchaseOrderR1V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.CompomentDefaultStructureR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
    }
}
