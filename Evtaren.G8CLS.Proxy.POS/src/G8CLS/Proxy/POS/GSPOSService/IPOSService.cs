namespace Evtaren.G8CLS.Proxy.POS.GSPOSService
{
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="POSService", ConfigurationName="GSPOSService.IPOSService")]
    public interface IPOSService
    {
        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/DataManipulationPOSOrdersR1V1", ReplyAction="POSService/IPOSService/DataManipulationPOSOrdersR1V1Response")]
        string DataManipulationPOSOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSOrdersLastRecordR1V1", ReplyAction="POSService/IPOSService/GetPOSOrdersLastRecordR1V1Response")]
        System.Data.DataSet GetPOSOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ListPOSOrdersR1V1", ReplyAction="POSService/IPOSService/ListPOSOrdersR1V1Response")]
        System.Data.DataSet ListPOSOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ConfirmPOSOrderStatusR1V1", ReplyAction="POSService/IPOSService/ConfirmPOSOrderStatusR1V1Response")]
        string ConfirmPOSOrderStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCompleteFlag, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSOrdersequence", ReplyAction="POSService/IPOSService/GetPOSOrdersequenceResponse")]
        string GetPOSOrdersequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSOrderItemsSequence", ReplyAction="POSService/IPOSService/GetPOSOrderItemsSequenceResponse")]
        string GetPOSOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSOrderPaymentDetailSequence", ReplyAction="POSService/IPOSService/GetPOSOrderPaymentDetailSequenceResponse")]
        string GetPOSOrderPaymentDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/POSSendToPickingR1V1", ReplyAction="POSService/IPOSService/POSSendToPickingR1V1Response")]
        string POSSendToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/POSGenerateInvoiceR1V1", ReplyAction="POSService/IPOSService/POSGenerateInvoiceR1V1Response")]
        string POSGenerateInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, string stringSupplier, string stringCutOffDate, string stringBillingOption, string stringWarehouse, string stringMachineNo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ProcessGeneratePOR1V1", ReplyAction="POSService/IPOSService/ProcessGeneratePOR1V1Response")]
        string ProcessGeneratePOR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringSUPID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ProcessPosOrderToCusretR1V1", ReplyAction="POSService/IPOSService/ProcessPosOrderToCusretR1V1Response")]
        string ProcessPosOrderToCusretR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/CancelPOSOrderR1V1", ReplyAction="POSService/IPOSService/CancelPOSOrderR1V1Response")]
        string CancelPOSOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ListPOSItemCostR1V1", ReplyAction="POSService/IPOSService/ListPOSItemCostR1V1Response")]
        System.Data.DataSet ListPOSItemCostR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringPOSID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSUnitPriceR1V1", ReplyAction="POSService/IPOSService/GetPOSUnitPriceR1V1Response")]
        string GetPOSUnitPriceR1V1(out double doubleUnitPrice, out string stringMessage, out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProduct, string stringQty, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ValidateReturnOrderR1V1", ReplyAction="POSService/IPOSService/ValidateReturnOrderR1V1Response")]
        string ValidateReturnOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProduct, double doubleQty, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ValidateBatchCodeR1V1", ReplyAction="POSService/IPOSService/ValidateBatchCodeR1V1Response")]
        string ValidateBatchCodeR1V1(out string stringStatus, out string[] stringOutputResult, string stringBatchID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSOrderWarehouseSequence", ReplyAction="POSService/IPOSService/GetPOSOrderWarehouseSequenceResponse")]
        string GetPOSOrderWarehouseSequence(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSDetailListR1V1", ReplyAction="POSService/IPOSService/GetPOSDetailListR1V1Response")]
        System.Data.DataSet GetPOSDetailListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOSID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSItemListR1V1", ReplyAction="POSService/IPOSService/GetPOSItemListR1V1Response")]
        System.Data.DataSet GetPOSItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOSID, string stringProduct, string stringColorID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetBarcodeforCorporateSOListR1V1", ReplyAction="POSService/IPOSService/GetBarcodeforCorporateSOListR1V1Response")]
        System.Data.DataSet GetBarcodeforCorporateSOListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProduct, string stringCustomer, string stringBarcode, double doubleQty, string stringWarehouse, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/UpdatePrintStatusR1V1", ReplyAction="POSService/IPOSService/UpdatePrintStatusR1V1Response")]
        string UpdatePrintStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringPrintStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/AutoAllocatePOSR1V1", ReplyAction="POSService/IPOSService/AutoAllocatePOSR1V1Response")]
        string AutoAllocatePOSR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GLReceiptPostingR1V1", ReplyAction="POSService/IPOSService/GLReceiptPostingR1V1Response")]
        string GLReceiptPostingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringTransDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GLReceiptUnPostingR1V1", ReplyAction="POSService/IPOSService/GLReceiptUnPostingR1V1Response")]
        string GLReceiptUnPostingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOSID, string stringPOSOrdPaymentID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/DataManipulationPOSOrdersR1V21", ReplyAction="POSService/IPOSService/DataManipulationPOSOrdersR1V21Response")]
        string DataManipulationPOSOrdersR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ValidateReturnOrderR1V21", ReplyAction="POSService/IPOSService/ValidateReturnOrderR1V21Response")]
        string ValidateReturnOrderR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProduct, double doubleQty, string stringColorID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/DataManipulationPOSOrdersR1V21_Test", ReplyAction="POSService/IPOSService/DataManipulationPOSOrdersR1V21_TestResponse")]
        string DataManipulationPOSOrdersR1V21_Test(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/DataManipulationPOSOrdersR2V21", ReplyAction="POSService/IPOSService/DataManipulationPOSOrdersR2V21Response")]
        string DataManipulationPOSOrdersR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/DataManipulationPOSPickingR1V1", ReplyAction="POSService/IPOSService/DataManipulationPOSPickingR1V1Response")]
        string DataManipulationPOSPickingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSPickingLastRecordR1V1", ReplyAction="POSService/IPOSService/GetPOSPickingLastRecordR1V1Response")]
        System.Data.DataSet GetPOSPickingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ListPOSPickingR1V1", ReplyAction="POSService/IPOSService/ListPOSPickingR1V1Response")]
        System.Data.DataSet ListPOSPickingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/POSOrderSendToPickingR1V1", ReplyAction="POSService/IPOSService/POSOrderSendToPickingR1V1Response")]
        string POSOrderSendToPickingR1V1(string stringID, string stringDate, string stringType, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSPickingSequence", ReplyAction="POSService/IPOSService/GetPOSPickingSequenceResponse")]
        string GetPOSPickingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSPickingSequence1", ReplyAction="POSService/IPOSService/GetPOSPickingSequence1Response")]
        string GetPOSPickingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSPickingItemsSequence", ReplyAction="POSService/IPOSService/GetPOSPickingItemsSequenceResponse")]
        string GetPOSPickingItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSPickingItemDetailsSequence", ReplyAction="POSService/IPOSService/GetPOSPickingItemDetailsSequenceResponse")]
        string GetPOSPickingItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ProductFrmBarcodeListR1V1", ReplyAction="POSService/IPOSService/ProductFrmBarcodeListR1V1Response")]
        System.Data.DataSet ProductFrmBarcodeListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProduct, string stringBarcode, string stringQty, string stringWarehouse, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetProductUnitPriceR1V1", ReplyAction="POSService/IPOSService/GetProductUnitPriceR1V1Response")]
        string GetProductUnitPriceR1V1(out double doubleUnitPrice, out double doubleDiscAmt, out double doubleRetailCost, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringPriceBookID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ConfirmPOSPickingR1V1", ReplyAction="POSService/IPOSService/ConfirmPOSPickingR1V1Response")]
        System.Data.DataSet ConfirmPOSPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/BatchProductDetailListR1V1", ReplyAction="POSService/IPOSService/BatchProductDetailListR1V1Response")]
        System.Data.DataSet BatchProductDetailListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringFromProduct, string stringToProduct, string stringBrandID, string stringproductType, string stringCategory1, string stringCategory2, string stringCategory5, string stringCategory6, string stringCategory11, string stringBarcode, string stringSupplier, string stringRef1, string stringRef2, string stringColorID, string stringInternalBarcode, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GenerateInvoiceFromPickingR1V1", ReplyAction="POSService/IPOSService/GenerateInvoiceFromPickingR1V1Response")]
        string GenerateInvoiceFromPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GeneratePickLocations1R1V1", ReplyAction="POSService/IPOSService/GeneratePickLocations1R1V1Response")]
        string GeneratePickLocations1R1V1(out string stringStatus, out string[] stringOutputResult, string stringBatchID, string stringStoreID, string stringPILID, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ListPOSPickingR1V21", ReplyAction="POSService/IPOSService/ListPOSPickingR1V21Response")]
        System.Data.DataSet ListPOSPickingR1V21(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/DataManipulationSalesDiscountR1V1", ReplyAction="POSService/IPOSService/DataManipulationSalesDiscountR1V1Response")]
        string DataManipulationSalesDiscountR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetSalesDiscountLastRecordR1V1", ReplyAction="POSService/IPOSService/GetSalesDiscountLastRecordR1V1Response")]
        System.Data.DataSet GetSalesDiscountLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ListSalesDiscountR1V1", ReplyAction="POSService/IPOSService/ListSalesDiscountR1V1Response")]
        System.Data.DataSet ListSalesDiscountR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ProcessPOSOrdersMobileR1V1", ReplyAction="POSService/IPOSService/ProcessPOSOrdersMobileR1V1Response")]
        string ProcessPOSOrdersMobileR1V1(out string stringOrderID, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringProduct, string stringWarehouse, double doubleQty, double doubleUnitPrice, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ValidateBarcodePOSOrdersMobileR1V1", ReplyAction="POSService/IPOSService/ValidateBarcodePOSOrdersMobileR1V1Response")]
        string ValidateBarcodePOSOrdersMobileR1V1(out string stringProductID, out string stringProductName, out string stringStatus, out string[] stringOutputResult, string stringBarcode, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/CompletePOSOrdersMobileR1V1", ReplyAction="POSService/IPOSService/CompletePOSOrdersMobileR1V1Response")]
        string CompletePOSOrdersMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetProductPriceDetailsMobileR1V1", ReplyAction="POSService/IPOSService/GetProductPriceDetailsMobileR1V1Response")]
        string GetProductPriceDetailsMobileR1V1(out string stringID, out string stringProductID, out string stringProductName, out double doubleRetailPrice, out double doubleDiscAmt, out double doubleNetPrice, out double doubleTotalPrice, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringWarehouse, string stringBarcode, string stringProduct, string stringFOCItem, string stringMemberSale, string stringMarginType, string stringPriceBookID, string stringSalesDiscID, string stringQty, double doubleUnitPrice, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ConfirmPOSSalesMobileR1V1", ReplyAction="POSService/IPOSService/ConfirmPOSSalesMobileR1V1Response")]
        string ConfirmPOSSalesMobileR1V1(out string stringID, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringBarcode, string stringProduct, double doubleQty, double doubleRetailPrice, double doubleDiscAmt, double doubleNetPrice, double doubleTotalAmt, string stringFOCItem, string stringMembersale, System.Nullable<System.DateTime> objDateTime, string stringRemarks, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/InsertStockReqMobileR1V1", ReplyAction="POSService/IPOSService/InsertStockReqMobileR1V1Response")]
        string InsertStockReqMobileR1V1(out string stringID, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringTransDate, string stringWarehouse, string stringBarcode, string stringProduct, string stringQty, double doubleSalesPrice, string stringSKUNumber, string stringConfiguredWarehouse, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetStockReqPdtsMobileR1V1", ReplyAction="POSService/IPOSService/GetStockReqPdtsMobileR1V1Response")]
        string GetStockReqPdtsMobileR1V1(out string stringProductID, out string stringProductName, out string stringBarcode1, out double doubleQty, out double doubleSalesPrice, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ConfirmStockReqMobileR1V1", ReplyAction="POSService/IPOSService/ConfirmStockReqMobileR1V1Response")]
        string ConfirmStockReqMobileR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.DateTime objDateTimeConfirmDate, string stringRemarks, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/UpdateStockReqDetailsMobileR1V1", ReplyAction="POSService/IPOSService/UpdateStockReqDetailsMobileR1V1Response")]
        string UpdateStockReqDetailsMobileR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.DateTime objDateTimeConfirmDate, string stringRemarks, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetStockReqListMobileR1V1", ReplyAction="POSService/IPOSService/GetStockReqListMobileR1V1Response")]
        System.Data.DataSet GetStockReqListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ValidateOpenStockReqMobileR1V1", ReplyAction="POSService/IPOSService/ValidateOpenStockReqMobileR1V1Response")]
        string ValidateOpenStockReqMobileR1V1(out string stringID, out double doubleCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringHQWarehouse, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPurchaseDONoMobileR1V1", ReplyAction="POSService/IPOSService/GetPurchaseDONoMobileR1V1Response")]
        System.Data.DataSet GetPurchaseDONoMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringDONo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetStockReceiveDOPdtsMobileR1V1", ReplyAction="POSService/IPOSService/GetStockReceiveDOPdtsMobileR1V1Response")]
        string GetStockReceiveDOPdtsMobileR1V1(out string stringPOID, out string stringPOItemID, out string stringDOId, out string stringProductID, out string stringProductName, out string stringQty, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult, string stringDONo, string stringBarcode, string stringProduct, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/StockReceiveConfirmMobileR1V1", ReplyAction="POSService/IPOSService/StockReceiveConfirmMobileR1V1Response")]
        string StockReceiveConfirmMobileR1V1(out string stringID, out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringWarehouse, string stringPOID, string stringPOItemID, string stringDOId, string stringProduct, string stringBarcode, string stringQty, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPackingPdtsMobileR1V1", ReplyAction="POSService/IPOSService/GetPackingPdtsMobileR1V1Response")]
        string GetPackingPdtsMobileR1V1(out string stringPOID, out string stringPOItemID, out string stringDOId, out string stringProductID, out string stringProductName, out string stringQty, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult, string stringPackingNo, string stringBarcode, string stringProduct, string stringCartonID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/UpdateStockReceiveConfirmMobileR1V1", ReplyAction="POSService/IPOSService/UpdateStockReceiveConfirmMobileR1V1Response")]
        string UpdateStockReceiveConfirmMobileR1V1(out string stringID, out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringWarehouse, string stringPOID, string stringPOItemID, string stringDOId, string stringProduct, string stringBarcode, string stringQty, string stringExcessQty, string stringLocation, string stringRef1, string stringRef2, string stringRef3, string stringRef4, string stringRef5, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ExportSearchToExcel", ReplyAction="POSService/IPOSService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ExportLastRecordToExcel", ReplyAction="POSService/IPOSService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/ExportPOSInterface", ReplyAction="POSService/IPOSService/ExportPOSInterfaceResponse")]
        string ExportPOSInterface(out string stringStatus, out string[] stringOutputResult, System.DateTime objDataTimeTransdate, string stringWarehouse, string stringSymbol, string stringFolderName, string stringFileSeq, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSInterfaceSequence", ReplyAction="POSService/IPOSService/GetPOSInterfaceSequenceResponse")]
        string GetPOSInterfaceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/GetPOSInterfaceSequence1", ReplyAction="POSService/IPOSService/GetPOSInterfaceSequence1Response")]
        string GetPOSInterfaceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/POSDefaultStructure", ReplyAction="POSService/IPOSService/POSDefaultStructureResponse")]
        System.Data.DataSet POSDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="POSService/IPOSService/CompomentDefaultStructure", ReplyAction="POSService/IPOSService/CompomentDefaultStructureResponse")]
        System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
    }
}
