namespace Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="PurchaseService", ConfigurationName="GSPurchaseService.IPurchaseService")]
    public interface IPurchaseService {
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V1", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V1Response")]
        string DataManipulationPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPurchaseOrderLastRecordR1V1", ReplyAction="PurchaseService/IPurchaseService/GetPurchaseOrderLastRecordR1V1Response")]
        System.Data.DataSet GetPurchaseOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListPurchaseOrderR1V1", ReplyAction="PurchaseService/IPurchaseService/ListPurchaseOrderR1V1Response")]
        System.Data.DataSet ListPurchaseOrderR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ConfirmPOStatusR1V1", ReplyAction="PurchaseService/IPurchaseService/ConfirmPOStatusR1V1Response")]
        System.Data.DataSet ConfirmPOStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/CancelPOStatusR1V1", ReplyAction="PurchaseService/IPurchaseService/CancelPOStatusR1V1Response")]
        string CancelPOStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UnConfirmPOStatusR1V1", ReplyAction="PurchaseService/IPurchaseService/UnConfirmPOStatusR1V1Response")]
        string UnConfirmPOStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPurchaseOrderSequence", ReplyAction="PurchaseService/IPurchaseService/GetPurchaseOrderSequenceResponse")]
        string GetPurchaseOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPurchaseOrderItemsSequence", ReplyAction="PurchaseService/IPurchaseService/GetPurchaseOrderItemsSequenceResponse")]
        string GetPurchaseOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/SendPOToJobOrdersR1V1", ReplyAction="PurchaseService/IPurchaseService/SendPOToJobOrdersR1V1Response")]
        string SendPOToJobOrdersR1V1(out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/POProductBuyPriceR1V1", ReplyAction="PurchaseService/IPurchaseService/POProductBuyPriceR1V1Response")]
        string POProductBuyPriceR1V1(out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/POSendToGRNR1V1", ReplyAction="PurchaseService/IPurchaseService/POSendToGRNR1V1Response")]
        string POSendToGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListDOItemCostR1V1", ReplyAction="PurchaseService/IPurchaseService/ListDOItemCostR1V1Response")]
        System.Data.DataSet ListDOItemCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/CancelProdOrderStatusR1V1", ReplyAction="PurchaseService/IPurchaseService/CancelProdOrderStatusR1V1Response")]
        string CancelProdOrderStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListPOItemCostR1V1", ReplyAction="PurchaseService/IPurchaseService/ListPOItemCostR1V1Response")]
        System.Data.DataSet ListPOItemCostR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UpdateSupplierApprovalValidationR1V1", ReplyAction="PurchaseService/IPurchaseService/UpdateSupplierApprovalValidationR1V1Response")]
        string UpdateSupplierApprovalValidationR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringPOID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UpdateSupplierTypeFlagR1V1", ReplyAction="PurchaseService/IPurchaseService/UpdateSupplierTypeFlagR1V1Response")]
        string UpdateSupplierTypeFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetUnitPriceR1V1", ReplyAction="PurchaseService/IPurchaseService/GetUnitPriceR1V1Response")]
        string GetUnitPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPurchaseOrderApprovedLastRecordR1V1", ReplyAction="PurchaseService/IPurchaseService/GetPurchaseOrderApprovedLastRecordR1V1Response")]
        System.Data.DataSet GetPurchaseOrderApprovedLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/POSupplierBuyPriceR1V1", ReplyAction="PurchaseService/IPurchaseService/POSupplierBuyPriceR1V1Response")]
        string POSupplierBuyPriceR1V1(out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UpdatePOETARemarksR1V1", ReplyAction="PurchaseService/IPurchaseService/UpdatePOETARemarksR1V1Response")]
        string UpdatePOETARemarksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetUnitPriceR2V1", ReplyAction="PurchaseService/IPurchaseService/GetUnitPriceR2V1Response")]
        string GetUnitPriceR2V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringProductID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UpdateSupplierTypeFlagR2V1", ReplyAction="PurchaseService/IPurchaseService/UpdateSupplierTypeFlagR2V1Response")]
        string UpdateSupplierTypeFlagR2V1(out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UpdateSupplierTypeFlagR3V1", ReplyAction="PurchaseService/IPurchaseService/UpdateSupplierTypeFlagR3V1Response")]
        string UpdateSupplierTypeFlagR3V1(out string stringStatus, out string[] stringOutputResult, string stringPOID, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V10", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V10Response")]
        string DataManipulationPurchaseOrderR1V10(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V19", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V19Response")]
        string DataManipulationPurchaseOrderR1V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/POSendToGRNR1V19", ReplyAction="PurchaseService/IPurchaseService/POSendToGRNR1V19Response")]
        string POSendToGRNR1V19(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR2V19", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR2V19Response")]
        string DataManipulationPurchaseOrderR2V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR3V19", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR3V19Response")]
        string DataManipulationPurchaseOrderR3V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V20", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V20Response")]
        string DataManipulationPurchaseOrderR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/POProductBuyPriceR1V20", ReplyAction="PurchaseService/IPurchaseService/POProductBuyPriceR1V20Response")]
        string POProductBuyPriceR1V20(out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/POSendToGRNR1V20", ReplyAction="PurchaseService/IPurchaseService/POSendToGRNR1V20Response")]
        string POSendToGRNR1V20(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPurchaseOrderLastRecordR1V20", ReplyAction="PurchaseService/IPurchaseService/GetPurchaseOrderLastRecordR1V20Response")]
        System.Data.DataSet GetPurchaseOrderLastRecordR1V20(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR2V20", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR2V20Response")]
        string DataManipulationPurchaseOrderR2V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V21", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR1V21Response")]
        string DataManipulationPurchaseOrderR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPurchaseOrderLastRecordR1V21", ReplyAction="PurchaseService/IPurchaseService/GetPurchaseOrderLastRecordR1V21Response")]
        System.Data.DataSet GetPurchaseOrderLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPurchaseOrderApprovedLastRecordR1V21", ReplyAction="PurchaseService/IPurchaseService/GetPurchaseOrderApprovedLastRecordR1V21Response")]
        System.Data.DataSet GetPurchaseOrderApprovedLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR2V21", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPurchaseOrderR2V21Response")]
        string DataManipulationPurchaseOrderR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListReplenishEnquiryR1V1", ReplyAction="PurchaseService/IPurchaseService/ListReplenishEnquiryR1V1Response")]
        System.Data.DataSet ListReplenishEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBesLocID, string stringBeiID, string stringRepID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListReplenishDetailEnquiryR1V1", ReplyAction="PurchaseService/IPurchaseService/ListReplenishDetailEnquiryR1V1Response")]
        System.Data.DataSet ListReplenishDetailEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBeiID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListReplenishHistoryR1V1", ReplyAction="PurchaseService/IPurchaseService/ListReplenishHistoryR1V1Response")]
        System.Data.DataSet ListReplenishHistoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListsPurchaseHistoryR1V1", ReplyAction="PurchaseService/IPurchaseService/ListsPurchaseHistoryR1V1Response")]
        System.Data.DataSet ListsPurchaseHistoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/SendToPurchaseOrderR1V1", ReplyAction="PurchaseService/IPurchaseService/SendToPurchaseOrderR1V1Response")]
        string SendToPurchaseOrderR1V1(System.Data.DataSet objDataset, string stringFromWarehouse, string[] stringInfo, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/CancelReplenishStatusR1V1", ReplyAction="PurchaseService/IPurchaseService/CancelReplenishStatusR1V1Response")]
        string CancelReplenishStatusR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/SendToPOfromBackOrderR1V1", ReplyAction="PurchaseService/IPurchaseService/SendToPOfromBackOrderR1V1Response")]
        string SendToPOfromBackOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/SendToTransferFrmPOR1V1", ReplyAction="PurchaseService/IPurchaseService/SendToTransferFrmPOR1V1Response")]
        string SendToTransferFrmPOR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationPutawayR1V1", ReplyAction="PurchaseService/IPurchaseService/DataManipulationPutawayR1V1Response")]
        string DataManipulationPutawayR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPutawayLastRecordR1V1", ReplyAction="PurchaseService/IPurchaseService/GetPutawayLastRecordR1V1Response")]
        System.Data.DataSet GetPutawayLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string stringTrans_id_1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListPutawayR1V1", ReplyAction="PurchaseService/IPurchaseService/ListPutawayR1V1Response")]
        System.Data.DataSet ListPutawayR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ConfirmPutawayR1V1", ReplyAction="PurchaseService/IPurchaseService/ConfirmPutawayR1V1Response")]
        string ConfirmPutawayR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPutawaySequence", ReplyAction="PurchaseService/IPurchaseService/GetPutawaySequenceResponse")]
        string GetPutawaySequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPutawaySequence1", ReplyAction="PurchaseService/IPurchaseService/GetPutawaySequence1Response")]
        string GetPutawaySequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPutawayItemsSequence", ReplyAction="PurchaseService/IPurchaseService/GetPutawayItemsSequenceResponse")]
        string GetPutawayItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetPutawayItemDetailsSequence", ReplyAction="PurchaseService/IPurchaseService/GetPutawayItemDetailsSequenceResponse")]
        string GetPutawayItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UpdatePutawayStatusR1V1", ReplyAction="PurchaseService/IPurchaseService/UpdatePutawayStatusR1V1Response")]
        string UpdatePutawayStatusR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListPutawayBarcodeScanMobileR1V1", ReplyAction="PurchaseService/IPurchaseService/ListPutawayBarcodeScanMobileR1V1Response")]
        System.Data.DataSet ListPutawayBarcodeScanMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/InsertPutawayMobileR1V1", ReplyAction="PurchaseService/IPurchaseService/InsertPutawayMobileR1V1Response")]
        string InsertPutawayMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInput, double doubleQty, double doubleQty2, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/DataManipulationRequestOrdersR1V1", ReplyAction="PurchaseService/IPurchaseService/DataManipulationRequestOrdersR1V1Response")]
        string DataManipulationRequestOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListRequestOrdersR1V1", ReplyAction="PurchaseService/IPurchaseService/ListRequestOrdersR1V1Response")]
        System.Data.DataSet ListRequestOrdersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetRequestOrdersLastRecordR1V1", ReplyAction="PurchaseService/IPurchaseService/GetRequestOrdersLastRecordR1V1Response")]
        System.Data.DataSet GetRequestOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringRecFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetRequestOrderSequence", ReplyAction="PurchaseService/IPurchaseService/GetRequestOrderSequenceResponse")]
        string GetRequestOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetRequestOrderSequence1", ReplyAction="PurchaseService/IPurchaseService/GetRequestOrderSequence1Response")]
        string GetRequestOrderSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GetRequestOrderItemSequence", ReplyAction="PurchaseService/IPurchaseService/GetRequestOrderItemSequenceResponse")]
        string GetRequestOrderItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ConfirmRequestOrderR1V1", ReplyAction="PurchaseService/IPurchaseService/ConfirmRequestOrderR1V1Response")]
        string ConfirmRequestOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/SendROToPurchaseOrderR1V1", ReplyAction="PurchaseService/IPurchaseService/SendROToPurchaseOrderR1V1Response")]
        string SendROToPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UpdateTransferInItemsR1V1", ReplyAction="PurchaseService/IPurchaseService/UpdateTransferInItemsR1V1Response")]
        string UpdateTransferInItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/UpdateTransferOutItemsR1V1", ReplyAction="PurchaseService/IPurchaseService/UpdateTransferOutItemsR1V1Response")]
        string UpdateTransferOutItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListTransferBatchNoR1V1", ReplyAction="PurchaseService/IPurchaseService/ListTransferBatchNoR1V1Response")]
        System.Data.DataSet ListTransferBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListReceiveTransferBatchNoR1V1", ReplyAction="PurchaseService/IPurchaseService/ListReceiveTransferBatchNoR1V1Response")]
        System.Data.DataSet ListReceiveTransferBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListReceiveTransferBatchNo1R1V1", ReplyAction="PurchaseService/IPurchaseService/ListReceiveTransferBatchNo1R1V1Response")]
        System.Data.DataSet ListReceiveTransferBatchNo1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListTransferBatchProductR1V1", ReplyAction="PurchaseService/IPurchaseService/ListTransferBatchProductR1V1Response")]
        System.Data.DataSet ListTransferBatchProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListTransferBatchProduct1R1V1", ReplyAction="PurchaseService/IPurchaseService/ListTransferBatchProduct1R1V1Response")]
        System.Data.DataSet ListTransferBatchProduct1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListSendTransferBatchProductR1V1", ReplyAction="PurchaseService/IPurchaseService/ListSendTransferBatchProductR1V1Response")]
        System.Data.DataSet ListSendTransferBatchProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListReceiveTransferBatchProductR1V1", ReplyAction="PurchaseService/IPurchaseService/ListReceiveTransferBatchProductR1V1Response")]
        System.Data.DataSet ListReceiveTransferBatchProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ConfirmTransferBatchR1V1", ReplyAction="PurchaseService/IPurchaseService/ConfirmTransferBatchR1V1Response")]
        System.Data.DataSet ConfirmTransferBatchR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ConfirmSTRFDetailR1V1", ReplyAction="PurchaseService/IPurchaseService/ConfirmSTRFDetailR1V1Response")]
        System.Data.DataSet ConfirmSTRFDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringSTRFID, string stringSTRFItemID, string stringSTRFIDetID, string stringQty, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/CancelSTRFDetailR1V1", ReplyAction="PurchaseService/IPurchaseService/CancelSTRFDetailR1V1Response")]
        string CancelSTRFDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ConfirmSTRFDetailMobileR1V1", ReplyAction="PurchaseService/IPurchaseService/ConfirmSTRFDetailMobileR1V1Response")]
        string ConfirmSTRFDetailMobileR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListTransferBatchProductMobileR1V1", ReplyAction="PurchaseService/IPurchaseService/ListTransferBatchProductMobileR1V1Response")]
        System.Data.DataSet ListTransferBatchProductMobileR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBatchNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ConfirmStrfBatchR1V1", ReplyAction="PurchaseService/IPurchaseService/ConfirmStrfBatchR1V1Response")]
        System.Data.DataSet ConfirmStrfBatchR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListStockTransfersEnquiryR1V1", ReplyAction="PurchaseService/IPurchaseService/ListStockTransfersEnquiryR1V1Response")]
        System.Data.DataSet ListStockTransfersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrfID, string stringFromWareHouse, string stringToWareHouse, string stringTransDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListLocationTransfersEnquiryR1V1", ReplyAction="PurchaseService/IPurchaseService/ListLocationTransfersEnquiryR1V1Response")]
        System.Data.DataSet ListLocationTransfersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrfID, string stringFromWareHouse, string stringToWareHouse, string stringTransDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/CancelTransferRequestStatusR1V1", ReplyAction="PurchaseService/IPurchaseService/CancelTransferRequestStatusR1V1Response")]
        string CancelTransferRequestStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/GenerateStockTransferQtyR1V1", ReplyAction="PurchaseService/IPurchaseService/GenerateStockTransferQtyR1V1Response")]
        string GenerateStockTransferQtyR1V1(System.Data.DataSet objDataset, string stringRemarks, string stringTransMsg, string[] stringInfo, ref string stringBatchNo, ref string stringBatchNo1, out string stringStatus, out string[] stringOutputResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/TransferRequestSendToReplenishItemR1V1", ReplyAction="PurchaseService/IPurchaseService/TransferRequestSendToReplenishItemR1V1Response")]
        string TransferRequestSendToReplenishItemR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListCancelReplenishesQtyR1V1", ReplyAction="PurchaseService/IPurchaseService/ListCancelReplenishesQtyR1V1Response")]
        System.Data.DataSet ListCancelReplenishesQtyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ListCancelTransfersEnquiryR1V1", ReplyAction="PurchaseService/IPurchaseService/ListCancelTransfersEnquiryR1V1Response")]
        System.Data.DataSet ListCancelTransfersEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrfID, string stringFromWareHouse, string stringToWareHouse, string stringTransDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/TransferRequestSendToReplenishItemR1V8", ReplyAction="PurchaseService/IPurchaseService/TransferRequestSendToReplenishItemR1V8Response")]
        string TransferRequestSendToReplenishItemR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ExportSearchToExcel", ReplyAction="PurchaseService/IPurchaseService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ExportLastRecordToExcel", ReplyAction="PurchaseService/IPurchaseService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ExportCommonWindowToExcel", ReplyAction="PurchaseService/IPurchaseService/ExportCommonWindowToExcelResponse")]
        string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/ImportPurchaseOrderR1V1", ReplyAction="PurchaseService/IPurchaseService/ImportPurchaseOrderR1V1Response")]
        System.Data.DataSet ImportPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="PurchaseService/IPurchaseService/CompomentDefaultStructureR1V1", ReplyAction="PurchaseService/IPurchaseService/CompomentDefaultStructureR1V1Response")]
        System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
    }
}
