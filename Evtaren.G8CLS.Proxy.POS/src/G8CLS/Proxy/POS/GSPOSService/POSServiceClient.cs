namespace Evtaren.G8CLS.Proxy.POS.GSPOSService {
    using System.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class POSServiceClient : System.ServiceModel.ClientBase<IPOSService>, IPOSService {
        
        public POSServiceClient() {
        }
        
        public POSServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public POSServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public POSServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public POSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string DataManipulationPOSOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPOSOrdersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetPOSOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo) {
            return base.Channel.GetPOSOrdersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringBetrnt_id, stringInfo);
        }
        
        public System.Data.DataSet ListPOSOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPOSOrdersR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ConfirmPOSOrderStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCompleteFlag, string[] stringInfo) {
            return base.Channel.ConfirmPOSOrderStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringCompleteFlag, stringInfo);
        }
        
        public string GetPOSOrdersequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSOrdersequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPOSOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPOSOrderPaymentDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSOrderPaymentDetailSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string POSSendToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string[] stringInfo) {
            return base.Channel.POSSendToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringWarehouse, stringInfo);
        }
        
        public string POSGenerateInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, string stringSupplier, string stringCutOffDate, string stringBillingOption, string stringWarehouse, string stringMachineNo, string[] stringInfo) {
            return base.Channel.POSGenerateInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, stringSupplier, stringCutOffDate, stringBillingOption, stringWarehouse, stringMachineNo, stringInfo);
        }
        
        public string ProcessGeneratePOR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringSUPID, string[] stringInfo) {
            return base.Channel.ProcessGeneratePOR1V1(out stringStatus, out stringOutputResult, stringID, stringSUPID, stringInfo);
        }
        
        public string ProcessPosOrderToCusretR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.ProcessPosOrderToCusretR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string CancelPOSOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelPOSOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListPOSItemCostR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringPOSID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPOSItemCostR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringPOSID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetPOSUnitPriceR1V1(out double doubleUnitPrice, out string stringMessage, out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProduct, string stringQty, string[] stringInfo) {
            return base.Channel.GetPOSUnitPriceR1V1(out doubleUnitPrice, out stringMessage, out stringStatus, out stringOutputResult, stringPriceBookID, stringProduct, stringQty, stringInfo);
        }
        
        public string ValidateReturnOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProduct, double doubleQty, string[] stringInfo) {
            return base.Channel.ValidateReturnOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringProduct, doubleQty, stringInfo);
        }
        
        public string ValidateBatchCodeR1V1(out string stringStatus, out string[] stringOutputResult, string stringBatchID, string[] stringInfo) {
            return base.Channel.ValidateBatchCodeR1V1(out stringStatus, out stringOutputResult, stringBatchID, stringInfo);
        }
        
        public string GetPOSOrderWarehouseSequence(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringType, string[] stringInfo) {
            return base.Channel.GetPOSOrderWarehouseSequence(out stringStatus, out stringOutputResult, stringWarehouse, stringType, stringInfo);
        }
        
        public System.Data.DataSet GetPOSDetailListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOSID, string[] stringInfo) {
            return base.Channel.GetPOSDetailListR1V1(out stringStatus, out stringOutputResult, stringPOSID, stringInfo);
        }
        
        public System.Data.DataSet GetPOSItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOSID, string stringProduct, string stringColorID, string[] stringInfo) {
            return base.Channel.GetPOSItemListR1V1(out stringStatus, out stringOutputResult, stringPOSID, stringProduct, stringColorID, stringInfo);
        }
        
        public System.Data.DataSet GetBarcodeforCorporateSOListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProduct, string stringCustomer, string stringBarcode, double doubleQty, string stringWarehouse, string stringType, string[] stringInfo) {
            return base.Channel.GetBarcodeforCorporateSOListR1V1(out stringStatus, out stringOutputResult, stringPriceBookID, stringProduct, stringCustomer, stringBarcode, doubleQty, stringWarehouse, stringType, stringInfo);
        }
        
        public string UpdatePrintStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringPrintStatus, string[] stringInfo) {
            return base.Channel.UpdatePrintStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringPrintStatus, stringInfo);
        }
        
        public string AutoAllocatePOSR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string[] stringInfo) {
            return base.Channel.AutoAllocatePOSR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
        }
        
        public string GLReceiptPostingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringTransDate, string[] stringInfo) {
            return base.Channel.GLReceiptPostingR1V1(out stringStatus, out stringOutputResult, objDataset, stringTransDate, stringInfo);
        }
        
        public string GLReceiptUnPostingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOSID, string stringPOSOrdPaymentID, string[] stringInfo) {
            return base.Channel.GLReceiptUnPostingR1V1(out stringStatus, out stringOutputResult, stringPOSID, stringPOSOrdPaymentID, stringInfo);
        }
        
        public string DataManipulationPOSOrdersR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPOSOrdersR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ValidateReturnOrderR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProduct, double doubleQty, string stringColorID, string[] stringInfo) {
            return base.Channel.ValidateReturnOrderR1V21(out stringStatus, out stringOutputResult, stringID, stringProduct, doubleQty, stringColorID, stringInfo);
        }
        
        public string DataManipulationPOSOrdersR1V21_Test(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPOSOrdersR1V21_Test(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPOSOrdersR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPOSOrdersR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPOSPickingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPOSPickingR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetPOSPickingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetPOSPickingLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public System.Data.DataSet ListPOSPickingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPOSPickingR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string POSOrderSendToPickingR1V1(string stringID, string stringDate, string stringType, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.POSOrderSendToPickingR1V1(stringID, stringDate, stringType, ref stringBatchNo, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPOSPickingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSPickingSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPOSPickingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSPickingSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPOSPickingItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSPickingItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPOSPickingItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSPickingItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ProductFrmBarcodeListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProduct, string stringBarcode, string stringQty, string stringWarehouse, string stringType, string[] stringInfo) {
            return base.Channel.ProductFrmBarcodeListR1V1(out stringStatus, out stringOutputResult, stringPriceBookID, stringProduct, stringBarcode, stringQty, stringWarehouse, stringType, stringInfo);
        }
        
        public string GetProductUnitPriceR1V1(out double doubleUnitPrice, out double doubleDiscAmt, out double doubleRetailCost, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringPriceBookID, string[] stringInfo) {
            return base.Channel.GetProductUnitPriceR1V1(out doubleUnitPrice, out doubleDiscAmt, out doubleRetailCost, out stringStatus, out stringOutputResult, stringProduct, stringPriceBookID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmPOSPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo) {
            return base.Channel.ConfirmPOSPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
        }
        
        public System.Data.DataSet BatchProductDetailListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringFromProduct, string stringToProduct, string stringBrandID, string stringproductType, string stringCategory1, string stringCategory2, string stringCategory5, string stringCategory6, string stringCategory11, string stringBarcode, string stringSupplier, string stringRef1, string stringRef2, string stringColorID, string stringInternalBarcode, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.BatchProductDetailListR1V1(out intTotal, out stringStatus, out stringOutputResult, stringFromProduct, stringToProduct, stringBrandID, stringproductType, stringCategory1, stringCategory2, stringCategory5, stringCategory6, stringCategory11, stringBarcode, stringSupplier, stringRef1, stringRef2, stringColorID, stringInternalBarcode, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateInvoiceFromPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GenerateInvoiceFromPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GeneratePickLocations1R1V1(out string stringStatus, out string[] stringOutputResult, string stringBatchID, string stringStoreID, string stringPILID, string stringID, string[] stringInfo) {
            return base.Channel.GeneratePickLocations1R1V1(out stringStatus, out stringOutputResult, stringBatchID, stringStoreID, stringPILID, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListPOSPickingR1V21(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPOSPickingR1V21(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationSalesDiscountR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationSalesDiscountR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetSalesDiscountLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetSalesDiscountLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListSalesDiscountR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListSalesDiscountR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ProcessPOSOrdersMobileR1V1(out string stringOrderID, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringProduct, string stringWarehouse, double doubleQty, double doubleUnitPrice, string[] stringInfo) {
            return base.Channel.ProcessPOSOrdersMobileR1V1(out stringOrderID, out stringStatus, out stringOutputResult, stringCustomer, stringProduct, stringWarehouse, doubleQty, doubleUnitPrice, stringInfo);
        }
        
        public string ValidateBarcodePOSOrdersMobileR1V1(out string stringProductID, out string stringProductName, out string stringStatus, out string[] stringOutputResult, string stringBarcode, string stringID, string[] stringInfo) {
            return base.Channel.ValidateBarcodePOSOrdersMobileR1V1(out stringProductID, out stringProductName, out stringStatus, out stringOutputResult, stringBarcode, stringID, stringInfo);
        }
        
        public string CompletePOSOrdersMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CompletePOSOrdersMobileR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetProductPriceDetailsMobileR1V1(out string stringID, out string stringProductID, out string stringProductName, out double doubleRetailPrice, out double doubleDiscAmt, out double doubleNetPrice, out double doubleTotalPrice, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringWarehouse, string stringBarcode, string stringProduct, string stringFOCItem, string stringMemberSale, string stringMarginType, string stringPriceBookID, string stringSalesDiscID, string stringQty, double doubleUnitPrice, string[] stringInfo) {
            return base.Channel.GetProductPriceDetailsMobileR1V1(out stringID, out stringProductID, out stringProductName, out doubleRetailPrice, out doubleDiscAmt, out doubleNetPrice, out doubleTotalPrice, out stringBarcode1, out stringStatus, out stringOutputResult, stringTransDate, stringWarehouse, stringBarcode, stringProduct, stringFOCItem, stringMemberSale, stringMarginType, stringPriceBookID, stringSalesDiscID, stringQty, doubleUnitPrice, stringInfo);
        }
        
        public string ConfirmPOSSalesMobileR1V1(out string stringID, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringBarcode, string stringProduct, double doubleQty, double doubleRetailPrice, double doubleDiscAmt, double doubleNetPrice, double doubleTotalAmt, string stringFOCItem, string stringMembersale, System.Nullable<System.DateTime> objDateTime, string stringRemarks, string[] stringInfo) {
            return base.Channel.ConfirmPOSSalesMobileR1V1(out stringID, out stringStatus, out stringOutputResult, stringWarehouse, stringBarcode, stringProduct, doubleQty, doubleRetailPrice, doubleDiscAmt, doubleNetPrice, doubleTotalAmt, stringFOCItem, stringMembersale, objDateTime, stringRemarks, stringInfo);
        }
        
        public string InsertStockReqMobileR1V1(out string stringID, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringTransDate, string stringWarehouse, string stringBarcode, string stringProduct, string stringQty, double doubleSalesPrice, string stringSKUNumber, string stringConfiguredWarehouse, string[] stringInfo) {
            return base.Channel.InsertStockReqMobileR1V1(out stringID, out stringStatus, out stringOutputResult, stringOrderID, stringTransDate, stringWarehouse, stringBarcode, stringProduct, stringQty, doubleSalesPrice, stringSKUNumber, stringConfiguredWarehouse, stringInfo);
        }
        
        public string GetStockReqPdtsMobileR1V1(out string stringProductID, out string stringProductName, out string stringBarcode1, out double doubleQty, out double doubleSalesPrice, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo) {
            return base.Channel.GetStockReqPdtsMobileR1V1(out stringProductID, out stringProductName, out stringBarcode1, out doubleQty, out doubleSalesPrice, out stringStatus, out stringOutputResult, stringProduct, stringBarcode, stringWarehouse, stringInfo);
        }
        
        public string ConfirmStockReqMobileR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.DateTime objDateTimeConfirmDate, string stringRemarks, string[] stringInfo) {
            return base.Channel.ConfirmStockReqMobileR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, objDataset, objDateTimeConfirmDate, stringRemarks, stringInfo);
        }
        
        public string UpdateStockReqDetailsMobileR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.DateTime objDateTimeConfirmDate, string stringRemarks, string[] stringInfo) {
            return base.Channel.UpdateStockReqDetailsMobileR1V1(out stringStatus, out stringOutputResult, objDataset, objDateTimeConfirmDate, stringRemarks, stringInfo);
        }
        
        public System.Data.DataSet GetStockReqListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.GetStockReqListMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringWarehouse, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public string ValidateOpenStockReqMobileR1V1(out string stringID, out double doubleCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringHQWarehouse, string[] stringInfo) {
            return base.Channel.ValidateOpenStockReqMobileR1V1(out stringID, out doubleCount, out stringStatus, out stringOutputResult, stringWarehouse, stringHQWarehouse, stringInfo);
        }
        
        public System.Data.DataSet GetPurchaseDONoMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringDONo, string[] stringInfo) {
            return base.Channel.GetPurchaseDONoMobileR1V1(out stringStatus, out stringOutputResult, stringWarehouse, stringDONo, stringInfo);
        }
        
        public string GetStockReceiveDOPdtsMobileR1V1(out string stringPOID, out string stringPOItemID, out string stringDOId, out string stringProductID, out string stringProductName, out string stringQty, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult, string stringDONo, string stringBarcode, string stringProduct, string[] stringInfo) {
            return base.Channel.GetStockReceiveDOPdtsMobileR1V1(out stringPOID, out stringPOItemID, out stringDOId, out stringProductID, out stringProductName, out stringQty, out stringBarcode1, out stringStatus, out stringOutputResult, stringDONo, stringBarcode, stringProduct, stringInfo);
        }
        
        public string StockReceiveConfirmMobileR1V1(out string stringID, out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringWarehouse, string stringPOID, string stringPOItemID, string stringDOId, string stringProduct, string stringBarcode, string stringQty, string[] stringInfo) {
            return base.Channel.StockReceiveConfirmMobileR1V1(out stringID, out stringStatus, out stringOutputResult, stringTransDate, stringWarehouse, stringPOID, stringPOItemID, stringDOId, stringProduct, stringBarcode, stringQty, stringInfo);
        }
        
        public string GetPackingPdtsMobileR1V1(out string stringPOID, out string stringPOItemID, out string stringDOId, out string stringProductID, out string stringProductName, out string stringQty, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult, string stringPackingNo, string stringBarcode, string stringProduct, string stringCartonID, string[] stringInfo) {
            return base.Channel.GetPackingPdtsMobileR1V1(out stringPOID, out stringPOItemID, out stringDOId, out stringProductID, out stringProductName, out stringQty, out stringBarcode1, out stringStatus, out stringOutputResult, stringPackingNo, stringBarcode, stringProduct, stringCartonID, stringInfo);
        }
        
        public string UpdateStockReceiveConfirmMobileR1V1(out string stringID, out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringWarehouse, string stringPOID, string stringPOItemID, string stringDOId, string stringProduct, string stringBarcode, string stringQty, string stringExcessQty, string stringLocation, string stringRef1, string stringRef2, string stringRef3, string stringRef4, string stringRef5, string[] stringInfo) {
            return base.Channel.UpdateStockReceiveConfirmMobileR1V1(out stringID, out stringStatus, out stringOutputResult, stringTransDate, stringWarehouse, stringPOID, stringPOItemID, stringDOId, stringProduct, stringBarcode, stringQty, stringExcessQty, stringLocation, stringRef1, stringRef2, stringRef3, stringRef4, stringRef5, stringInfo);
        }
        
        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringInfo);
        }
        
        public string ExportPOSInterface(out string stringStatus, out string[] stringOutputResult, System.DateTime objDataTimeTransdate, string stringWarehouse, string stringSymbol, string stringFolderName, string stringFileSeq, string[] stringInfo) {
            return base.Channel.ExportPOSInterface(out stringStatus, out stringOutputResult, objDataTimeTransdate, stringWarehouse, stringSymbol, stringFolderName, stringFileSeq, stringInfo);
        }
        
        public string GetPOSInterfaceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSInterfaceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPOSInterfaceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPOSInterfaceSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet POSDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.POSDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
    }
}
