namespace Evtaren.G8CLS.Proxy.Operation.GSOperationService {
    using System.Data;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="OperationService", ConfigurationName="GSOperationService.IOperationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IOperationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportEDIInterface", ReplyAction="OperationService/IOperationService/ImportEDIInterfaceResponse")]
        string ImportEDIInterface(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportAnalysis", ReplyAction="OperationService/IOperationService/ImportAnalysisResponse")]
        string ImportAnalysis(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDatasetTosave, System.Data.DataSet objDatasetImport, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportContainerR1V1", ReplyAction="OperationService/IOperationService/ImportContainerR1V1Response")]
        System.Data.DataSet ImportContainerR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringTableName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportJobOrderR1V1", ReplyAction="OperationService/IOperationService/ImportJobOrderR1V1Response")]
        System.Data.DataSet ImportJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UploadGroundHandlingImport", ReplyAction="OperationService/IOperationService/UploadGroundHandlingImportResponse")]
        System.Data.DataSet UploadGroundHandlingImport(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UploadGroundHandlingExport", ReplyAction="OperationService/IOperationService/UploadGroundHandlingExportResponse")]
        System.Data.DataSet UploadGroundHandlingExport(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UploadTransportImport", ReplyAction="OperationService/IOperationService/UploadTransportImportResponse")]
        System.Data.DataSet UploadTransportImport(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UploadTransportExport", ReplyAction="OperationService/IOperationService/UploadTransportExportResponse")]
        System.Data.DataSet UploadTransportExport(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UploadTransportExportR2V1", ReplyAction="OperationService/IOperationService/UploadTransportExportR2V1Response")]
        System.Data.DataSet UploadTransportExportR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UploadTransportImportR2V1", ReplyAction="OperationService/IOperationService/UploadTransportImportR2V1Response")]
        System.Data.DataSet UploadTransportImportR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportPicking", ReplyAction="OperationService/IOperationService/ImportPickingResponse")]
        System.Data.DataSet ImportPicking(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateImportData", ReplyAction="OperationService/IOperationService/UpdateImportDataResponse")]
        System.Data.DataSet UpdateImportData(out string stringStatus, out string[] stringOutputResult, string stringFileName, System.Data.DataSet objDatasetTosave, string stringListExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGRNR1V2", ReplyAction="OperationService/IOperationService/ImportGRNR1V2Response")]
        System.Data.DataSet ImportGRNR1V2(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportOutTakeR1V2", ReplyAction="OperationService/IOperationService/ImportOutTakeR1V2Response")]
        System.Data.DataSet ImportOutTakeR1V2(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGRNR2V2", ReplyAction="OperationService/IOperationService/ImportGRNR2V2Response")]
        System.Data.DataSet ImportGRNR2V2(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGRNR1V3", ReplyAction="OperationService/IOperationService/ImportGRNR1V3Response")]
        System.Data.DataSet ImportGRNR1V3(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportOutTakeR1V3", ReplyAction="OperationService/IOperationService/ImportOutTakeR1V3Response")]
        System.Data.DataSet ImportOutTakeR1V3(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGRNR1V15", ReplyAction="OperationService/IOperationService/ImportGRNR1V15Response")]
        System.Data.DataSet ImportGRNR1V15(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportTemplateFile", ReplyAction="OperationService/IOperationService/ImportTemplateFileResponse")]
        string ImportTemplateFile(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportOutTemplateFile", ReplyAction="OperationService/IOperationService/ImportOutTemplateFileResponse")]
        string ImportOutTemplateFile(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportTemplateFileR2V1", ReplyAction="OperationService/IOperationService/ImportTemplateFileR2V1Response")]
        string[] ImportTemplateFileR2V1(out string[] stringFilePaths, out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportTemplateFileR1V2", ReplyAction="OperationService/IOperationService/ImportTemplateFileR1V2Response")]
        string ImportTemplateFileR1V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportTemplateFileR2V2", ReplyAction="OperationService/IOperationService/ImportTemplateFileR2V2Response")]
        string ImportTemplateFileR2V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportOutTemplateFileR1V2", ReplyAction="OperationService/IOperationService/ImportOutTemplateFileR1V2Response")]
        string ImportOutTemplateFileR1V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportIntakeTemplateFileR1V2", ReplyAction="OperationService/IOperationService/ImportIntakeTemplateFileR1V2Response")]
        string ImportIntakeTemplateFileR1V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportIntakeTemplateFileR2V2", ReplyAction="OperationService/IOperationService/ImportIntakeTemplateFileR2V2Response")]
        string ImportIntakeTemplateFileR2V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportTemplateFileR1V3", ReplyAction="OperationService/IOperationService/ImportTemplateFileR1V3Response")]
        string ImportTemplateFileR1V3(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportOutTemplateFileR1V3", ReplyAction="OperationService/IOperationService/ImportOutTemplateFileR1V3Response")]
        string ImportOutTemplateFileR1V3(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportIntakeTemplateFileR1V3", ReplyAction="OperationService/IOperationService/ImportIntakeTemplateFileR1V3Response")]
        string ImportIntakeTemplateFileR1V3(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ADNSendToPickingR1V15", ReplyAction="OperationService/IOperationService/ADNSendToPickingR1V15Response")]
        string ADNSendToPickingR1V15(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateJobCloseStatusMobileR1V1", ReplyAction="OperationService/IOperationService/UpdateJobCloseStatusMobileR1V1Response")]
        string UpdateJobCloseStatusMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringOrderID, string stringOrderItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnItemBatchR1V1", ReplyAction="OperationService/IOperationService/DataManipulationGrnItemBatchR1V1Response")]
        string DataManipulationGrnItemBatchR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNLastRecordR1V3", ReplyAction="OperationService/IOperationService/GetGRNLastRecordR1V3Response")]
        System.Data.DataSet GetGRNLastRecordR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ValidateASNJobMobileR1V3", ReplyAction="OperationService/IOperationService/ValidateASNJobMobileR1V3Response")]
        string ValidateASNJobMobileR1V3(out string stringStatus, out string[] stringOutputResult, string stringJobNo, string stringCustomerID, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ASNProductQtyMobileR1V3", ReplyAction="OperationService/IOperationService/ASNProductQtyMobileR1V3Response")]
        string[] ASNProductQtyMobileR1V3(out string stringStatus, out string[] stringOutputResult, string stringJobNo, string stringOrderID, string stringProductID, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationMobileGrnR1V3", ReplyAction="OperationService/IOperationService/DataManipulationMobileGrnR1V3Response")]
        string DataManipulationMobileGrnR1V3(out string stringStatus, out string[] stringOutputResult, string stringJobNumber, string stringOrderId, string stringProductSeqNO, string stringProductId, string stringLocationId, double doubleReceivedQty, string stringBatchNO, string stringLotlNO, string stringSerialNO, double doubleReceivedQty2, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GRNWOProductList", ReplyAction="OperationService/IOperationService/GRNWOProductListResponse")]
        System.Data.DataSet GRNWOProductList(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RetrievePendingJobOrderItemsMobileR1V1", ReplyAction="OperationService/IOperationService/RetrievePendingJobOrderItemsMobileR1V1Response")]
        System.Data.DataSet RetrievePendingJobOrderItemsMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GenerateMachineReceiptDetailsMobileR1V1", ReplyAction="OperationService/IOperationService/GenerateMachineReceiptDetailsMobileR1V1Response")]
        string GenerateMachineReceiptDetailsMobileR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GenerateGoodsOutNoteDetailsMobileR1V1", ReplyAction="OperationService/IOperationService/GenerateGoodsOutNoteDetailsMobileR1V1Response")]
        string GenerateGoodsOutNoteDetailsMobileR1V1(out string stringID, out string stringSerialNo, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DeleteScannedSerialNoMobileR1V1", ReplyAction="OperationService/IOperationService/DeleteScannedSerialNoMobileR1V1Response")]
        string DeleteScannedSerialNoMobileR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/PutawayPendingListMobileR1V1", ReplyAction="OperationService/IOperationService/PutawayPendingListMobileR1V1Response")]
        System.Data.DataSet PutawayPendingListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ValidateGRN", ReplyAction="OperationService/IOperationService/ValidateGRNResponse")]
        string ValidateGRN(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/PutawayProductsQtyMobileR1V1", ReplyAction="OperationService/IOperationService/PutawayProductsQtyMobileR1V1Response")]
        string[] PutawayProductsQtyMobileR1V1(string stringGRNID, string stringGRNIID, string stringProduct, ref string BatchNo, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CompletePutawayMobileR1V1", ReplyAction="OperationService/IOperationService/CompletePutawayMobileR1V1Response")]
        string CompletePutawayMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringGrnID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/PutawayLocationList", ReplyAction="OperationService/IOperationService/PutawayLocationListResponse")]
        System.Data.DataSet PutawayLocationList(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GRNProductValidationListMobileR1V1", ReplyAction="OperationService/IOperationService/GRNProductValidationListMobileR1V1Response")]
        System.Data.DataSet GRNProductValidationListMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringProduct, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ManualPutawayManipulationMobileR1V1", ReplyAction="OperationService/IOperationService/ManualPutawayManipulationMobileR1V1Response")]
        string ManualPutawayManipulationMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringGrnItemID, string stringPutAwayID, string stringPutawayItemID, string stringItem, string stringLocation, double doubleQTY, double doubleQTY2, string stringSerialNO, string stringBatchNO, string stringLOTNo, System.DateTime objMfgDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DeletePickingItmDetMobileR1V1", ReplyAction="OperationService/IOperationService/DeletePickingItmDetMobileR1V1Response")]
        string DeletePickingItmDetMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingDetailID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNListMobileR1V1", ReplyAction="OperationService/IOperationService/GetGRNListMobileR1V1Response")]
        System.Data.DataSet GetGRNListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ManualPutawayManipulationMobileR1V16", ReplyAction="OperationService/IOperationService/ManualPutawayManipulationMobileR1V16Response")]
        string ManualPutawayManipulationMobileR1V16(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationMobilePickingR1V1", ReplyAction="OperationService/IOperationService/DataManipulationMobilePickingR1V1Response")]
        string DataManipulationMobilePickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItem, string stringPickingItemDetail, string stringProductId, string stringLocationId, string stringNewLocationId, string stringISNId, double doublePickingQty, string stringBatchNO, string stringLotlNO, string stringSerialNO, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationMobilePickingR1V3", ReplyAction="OperationService/IOperationService/DataManipulationMobilePickingR1V3Response")]
        string DataManipulationMobilePickingR1V3(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItem, string stringPickingItemDetail, string stringProductId, string stringLocationId, string stringNewLocationId, string stringISNId, double doublePickingQty, double doublePickingQty2, string stringBatchNO, string stringLotlNO, string stringSerialNO, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/PickingProductListMobile1R1V1", ReplyAction="OperationService/IOperationService/PickingProductListMobile1R1V1Response")]
        System.Data.DataSet PickingProductListMobile1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringZoneId, string stringProduct, string stringLocation, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ManualUpdatePickingManipulationMobileR1V1", ReplyAction="OperationService/IOperationService/ManualUpdatePickingManipulationMobileR1V1Response")]
        string ManualUpdatePickingManipulationMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, double doublePickQty, double doublePickQty2, string stringLocation, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmPicking_Mobile", ReplyAction="OperationService/IOperationService/ConfirmPicking_MobileResponse")]
        string ConfirmPicking_Mobile(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingDetailID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ProductsFromPalletNoMobileR1V1", ReplyAction="OperationService/IOperationService/ProductsFromPalletNoMobileR1V1Response")]
        System.Data.DataSet ProductsFromPalletNoMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringPalletID, string stringPickingID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ValidatePicking", ReplyAction="OperationService/IOperationService/ValidatePickingResponse")]
        string ValidatePicking(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/NewLocationListsMobileR1V1", ReplyAction="OperationService/IOperationService/NewLocationListsMobileR1V1Response")]
        System.Data.DataSet NewLocationListsMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringSecurity, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/NewLocationListsMobileR1V15", ReplyAction="OperationService/IOperationService/NewLocationListsMobileR1V15Response")]
        System.Data.DataSet NewLocationListsMobileR1V15(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringSecurity, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/PickingPendingProductListMobileR1V1", ReplyAction="OperationService/IOperationService/PickingPendingProductListMobileR1V1Response")]
        System.Data.DataSet PickingPendingProductListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringWarehouseID, string stringCustomer, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/PickingListMobileR1V1", ReplyAction="OperationService/IOperationService/PickingListMobileR1V1Response")]
        System.Data.DataSet PickingListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InventoryLocationListsMobileR1V1", ReplyAction="OperationService/IOperationService/InventoryLocationListsMobileR1V1Response")]
        System.Data.DataSet InventoryLocationListsMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringSecurity, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ManualPickingManipulationMobileR1V16", ReplyAction="OperationService/IOperationService/ManualPickingManipulationMobileR1V16Response")]
        string ManualPickingManipulationMobileR1V16(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateAttachmentStatusMobileR1V1", ReplyAction="OperationService/IOperationService/UpdateAttachmentStatusMobileR1V1Response")]
        string UpdateAttachmentStatusMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmImportTransportMobileR1V1", ReplyAction="OperationService/IOperationService/ConfirmImportTransportMobileR1V1Response")]
        string ConfirmImportTransportMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RejectImportTransportMobileR1V1", ReplyAction="OperationService/IOperationService/RejectImportTransportMobileR1V1Response")]
        string RejectImportTransportMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CompomentDefaultStructureR1V1", ReplyAction="OperationService/IOperationService/CompomentDefaultStructureR1V1Response")]
        System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CompomentDefaultStructure1R1V1", ReplyAction="OperationService/IOperationService/CompomentDefaultStructure1R1V1Response")]
        System.Data.DataSet CompomentDefaultStructure1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendEmailtoUsersR1V1", ReplyAction="OperationService/IOperationService/SendEmailtoUsersR1V1Response")]
        string SendEmailtoUsersR1V1(out string stringStatus, out string[] stringOutputResult, string stringToAddress, string stringCCAddress, string stringMailSubject, string stringMailBody, string stringAttachReportID, string[] stringReportArguements, string[] stringReportParameters, System.Data.DataTable objDataTableAttachment, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendEmailtoUsersR2V1", ReplyAction="OperationService/IOperationService/SendEmailtoUsersR2V1Response")]
        string SendEmailtoUsersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringToAddress, string stringCCAddress, string stringMailSubject, string stringMailBody, string stringAttachReportID, string[] stringReportArguements, string[] stringReportParameters, System.Data.DataTable objDataTableAttachment, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UploadSignatureIntoServerR1V1", ReplyAction="OperationService/IOperationService/UploadSignatureIntoServerR1V1Response")]
        [return : System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UploadSignatureIntoServerR1V1(out string[] stringOutputResult, string stringDirectoryName, string stringFileName, byte[] objByteBuffer, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UploadSignatureIntoServerR1V14", ReplyAction="OperationService/IOperationService/UploadSignatureIntoServerR1V14Response")]
        [return : System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UploadSignatureIntoServerR1V14(out string[] stringOutputResult, string stringDirectoryName, string stringFileName, byte[] objByteBuffer, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmLoadingCartonNoR1V1", ReplyAction="OperationService/IOperationService/ConfirmLoadingCartonNoR1V1Response")]
        string ConfirmLoadingCartonNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringLoadingItemID, string stringTruckNo, string stringPickingID, string stringInvoiceNo, string stringCartonNo, string stringBoxNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmLoadingR1V1", ReplyAction="OperationService/IOperationService/UnConfirmLoadingR1V1Response")]
        string UnConfirmLoadingR1V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringLoadingItemID, string stringInvoiceNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetDriverDetailR1V1", ReplyAction="OperationService/IOperationService/GetDriverDetailR1V1Response")]
        string GetDriverDetailR1V1(out string stringDriver, out string stringDriverName, out string stringStatus, out string[] stringOutputResult, string stringTruckNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR1V2", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR1V2Response")]
        string DataManipulationLoadingR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR2V1", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR2V1Response")]
        string DataManipulationLoadingR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmOutTakeR2V1", ReplyAction="OperationService/IOperationService/UnConfirmOutTakeR2V1Response")]
        string UnConfirmOutTakeR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmLoadingR2V1", ReplyAction="OperationService/IOperationService/UnConfirmLoadingR2V1Response")]
        string UnConfirmLoadingR2V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringLoadingItemID, string stringInvoiceNo, string stringPickingID, string stringReference, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR2V3", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR2V3Response")]
        string DataManipulationLoadingR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR1V4", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR1V4Response")]
        string DataManipulationLoadingR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetLoadingLastRecordR1V4", ReplyAction="OperationService/IOperationService/GetLoadingLastRecordR1V4Response")]
        System.Data.DataSet GetLoadingLastRecordR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string stringTrans_id_1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR2V4", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR2V4Response")]
        string DataManipulationLoadingR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR1V3", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR1V3Response")]
        string DataManipulationLoadingR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR1V8", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR1V8Response")]
        string DataManipulationLoadingR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR2V8", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR2V8Response")]
        string DataManipulationLoadingR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR3V8", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR3V8Response")]
        string DataManipulationLoadingR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR4V8", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR4V8Response")]
        string DataManipulationLoadingR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR5V8", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR5V8Response")]
        string DataManipulationLoadingR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR6V8", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR6V8Response")]
        string DataManipulationLoadingR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR7V8", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR7V8Response")]
        string DataManipulationLoadingR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR1V9", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR1V9Response")]
        string DataManipulationLoadingR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR1V14", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR1V14Response")]
        string DataManipulationLoadingR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR1V21", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR1V21Response")]
        string DataManipulationLoadingR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR2V21", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR2V21Response")]
        string DataManipulationLoadingR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR3V21", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR3V21Response")]
        string DataManipulationLoadingR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmLoadingCartonNoMobileR1V1", ReplyAction="OperationService/IOperationService/ConfirmLoadingCartonNoMobileR1V1Response")]
        string ConfirmLoadingCartonNoMobileR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringLoadingItemID, string stringTruckNo, string stringPickingID, string stringInvoiceNo, string stringCartonNo, string stringBoxNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAllocationR1V1", ReplyAction="OperationService/IOperationService/DataManipulationAllocationR1V1Response")]
        string DataManipulationAllocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetAllocationLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetAllocationLastRecordR1V1Response")]
        System.Data.DataSet GetAllocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListAllocationR1V1", ReplyAction="OperationService/IOperationService/ListAllocationR1V1Response")]
        System.Data.DataSet ListAllocationR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GenerateAllocationR1V1", ReplyAction="OperationService/IOperationService/GenerateAllocationR1V1Response")]
        string GenerateAllocationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListAllocationSalesOrderJobR1V1", ReplyAction="OperationService/IOperationService/ListAllocationSalesOrderJobR1V1Response")]
        System.Data.DataSet ListAllocationSalesOrderJobR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListAllocationTrackingR1V1", ReplyAction="OperationService/IOperationService/ListAllocationTrackingR1V1Response")]
        System.Data.DataSet ListAllocationTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/AutoUnAllocateR1V1", ReplyAction="OperationService/IOperationService/AutoUnAllocateR1V1Response")]
        string AutoUnAllocateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutOrderSequence", ReplyAction="OperationService/IOperationService/GetInOutOrderSequenceResponse")]
        string GetInOutOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutOrderItemsSequence", ReplyAction="OperationService/IOperationService/GetInOutOrderItemsSequenceResponse")]
        string GetInOutOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOutWorkOrderR1V1", ReplyAction="OperationService/IOperationService/DataManipulationInOutWorkOrderR1V1Response")]
        string DataManipulationInOutWorkOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWorkOrderLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetInOutWorkOrderLastRecordR1V1Response")]
        System.Data.DataSet GetInOutWorkOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListInOutWorkOrderR1V1", ReplyAction="OperationService/IOperationService/ListInOutWorkOrderR1V1Response")]
        System.Data.DataSet ListInOutWorkOrderR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWorkOrderSequence", ReplyAction="OperationService/IOperationService/GetInOutWorkOrderSequenceResponse")]
        string GetInOutWorkOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWorkOrderOrderSequence", ReplyAction="OperationService/IOperationService/GetInOutWorkOrderOrderSequenceResponse")]
        string[] GetInOutWorkOrderOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWorkOrderProductsSequence", ReplyAction="OperationService/IOperationService/GetInOutWorkOrderProductsSequenceResponse")]
        string GetInOutWorkOrderProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWOServiceSequence", ReplyAction="OperationService/IOperationService/GetInOutWOServiceSequenceResponse")]
        string GetInOutWOServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWOServiceItemSequence", ReplyAction="OperationService/IOperationService/GetInOutWOServiceItemSequenceResponse")]
        string GetInOutWOServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWOContainerSequence", ReplyAction="OperationService/IOperationService/GetInOutWOContainerSequenceResponse")]
        string GetInOutWOContainerSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWOCostSequence", ReplyAction="OperationService/IOperationService/GetInOutWOCostSequenceResponse")]
        string GetInOutWOCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWODocSequence", ReplyAction="OperationService/IOperationService/GetInOutWODocSequenceResponse")]
        string GetInOutWODocSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWOTaskSequence", ReplyAction="OperationService/IOperationService/GetInOutWOTaskSequenceResponse")]
        string GetInOutWOTaskSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InOutCopyContractR1V1", ReplyAction="OperationService/IOperationService/InOutCopyContractR1V1Response")]
        string InOutCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InOutUpdateContractPriceR1V1", ReplyAction="OperationService/IOperationService/InOutUpdateContractPriceR1V1Response")]
        string InOutUpdateContractPriceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InOutUpdateCostQtyR1V1", ReplyAction="OperationService/IOperationService/InOutUpdateCostQtyR1V1Response")]
        string InOutUpdateCostQtyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelInOutR1V1", ReplyAction="OperationService/IOperationService/CancelInOutR1V1Response")]
        string CancelInOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseInOutR1V1", ReplyAction="OperationService/IOperationService/CloseInOutR1V1Response")]
        string CloseInOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmInOutWOR1V1", ReplyAction="OperationService/IOperationService/ConfirmInOutWOR1V1Response")]
        string ConfirmInOutWOR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SemiAutoinvFrmInOutR1V1", ReplyAction="OperationService/IOperationService/SemiAutoinvFrmInOutR1V1Response")]
        string SemiAutoinvFrmInOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InOutUpdateCostQtyR2V1", ReplyAction="OperationService/IOperationService/InOutUpdateCostQtyR2V1Response")]
        string InOutUpdateCostQtyR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RentalSerivceInvInOutR1V1", ReplyAction="OperationService/IOperationService/RentalSerivceInvInOutR1V1Response")]
        string RentalSerivceInvInOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RentalSerivceInvInOutPreviewR1V1", ReplyAction="OperationService/IOperationService/RentalSerivceInvInOutPreviewR1V1Response")]
        string RentalSerivceInvInOutPreviewR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CompleteInOutWOR1V1", ReplyAction="OperationService/IOperationService/CompleteInOutWOR1V1Response")]
        string CompleteInOutWOR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/TransferServiceToJobOrderR1V1", ReplyAction="OperationService/IOperationService/TransferServiceToJobOrderR1V1Response")]
        string TransferServiceToJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmInOutJobOrderR1V1", ReplyAction="OperationService/IOperationService/ConfirmInOutJobOrderR1V1Response")]
        string ConfirmInOutJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOutWorkOrderR2V1", ReplyAction="OperationService/IOperationService/DataManipulationInOutWorkOrderR2V1Response")]
        string DataManipulationInOutWorkOrderR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOutWorkOrderLastRecordR1V2", ReplyAction="OperationService/IOperationService/GetInOutWorkOrderLastRecordR1V2Response")]
        System.Data.DataSet GetInOutWorkOrderLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOutWorkOrderR3V1", ReplyAction="OperationService/IOperationService/DataManipulationInOutWorkOrderR3V1Response")]
        string DataManipulationInOutWorkOrderR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOutWorkOrderR4V1", ReplyAction="OperationService/IOperationService/DataManipulationInOutWorkOrderR4V1Response")]
        string DataManipulationInOutWorkOrderR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOutWorkOrderR7V1", ReplyAction="OperationService/IOperationService/DataManipulationInOutWorkOrderR7V1Response")]
        string DataManipulationInOutWorkOrderR7V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOutWorkOrderR1V3", ReplyAction="OperationService/IOperationService/DataManipulationInOutWorkOrderR1V3Response")]
        string DataManipulationInOutWorkOrderR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOutWorkOrderR1V9", ReplyAction="OperationService/IOperationService/DataManipulationInOutWorkOrderR1V9Response")]
        string DataManipulationInOutWorkOrderR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOutWorkOrderR1V14", ReplyAction="OperationService/IOperationService/DataManipulationInOutWorkOrderR1V14Response")]
        string DataManipulationInOutWorkOrderR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationDocumentAttachR1V1", ReplyAction="OperationService/IOperationService/DataManipulationDocumentAttachR1V1Response")]
        string DataManipulationDocumentAttachR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListDocumentAttachR1V1", ReplyAction="OperationService/IOperationService/ListDocumentAttachR1V1Response")]
        System.Data.DataSet ListDocumentAttachR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetDocumentAttachLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetDocumentAttachLastRecordR1V1Response")]
        System.Data.DataSet GetDocumentAttachLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetDocumentAttachSequenceR1V1", ReplyAction="OperationService/IOperationService/GetDocumentAttachSequenceR1V1Response")]
        string GetDocumentAttachSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationMachineReceiptR1V1", ReplyAction="OperationService/IOperationService/DataManipulationMachineReceiptR1V1Response")]
        string DataManipulationMachineReceiptR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMachineReceiptLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetMachineReceiptLastRecordR1V1Response")]
        System.Data.DataSet GetMachineReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListMachineReceiptR1V1", ReplyAction="OperationService/IOperationService/ListMachineReceiptR1V1Response")]
        System.Data.DataSet ListMachineReceiptR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToGRNSummaryR1V1", ReplyAction="OperationService/IOperationService/SendToGRNSummaryR1V1Response")]
        string SendToGRNSummaryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMachineReceiptSequence", ReplyAction="OperationService/IOperationService/GetMachineReceiptSequenceResponse")]
        string GetMachineReceiptSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMachineReceiptItemsSequence", ReplyAction="OperationService/IOperationService/GetMachineReceiptItemsSequenceResponse")]
        string GetMachineReceiptItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMachineInOrderLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetMachineInOrderLastRecordR1V1Response")]
        System.Data.DataSet GetMachineInOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListMachineInOrderR1V1", ReplyAction="OperationService/IOperationService/ListMachineInOrderR1V1Response")]
        System.Data.DataSet ListMachineInOrderR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InsertMachineReceiptDetailR1V1", ReplyAction="OperationService/IOperationService/InsertMachineReceiptDetailR1V1Response")]
        string InsertMachineReceiptDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringID, double doubleQtyPerPallet, double doubleNoOfPallet, string stringMultipleFlag, string stringLocation, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CallMachineInOrderR1V1", ReplyAction="OperationService/IOperationService/CallMachineInOrderR1V1Response")]
        string CallMachineInOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringTransStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMachineMissionListR1V1", ReplyAction="OperationService/IOperationService/GetMachineMissionListR1V1Response")]
        System.Data.DataSet GetMachineMissionListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListARCMachineMissionR1V1", ReplyAction="OperationService/IOperationService/ListARCMachineMissionR1V1Response")]
        System.Data.DataSet ListARCMachineMissionR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateSurveyNotificationStatusR1V1", ReplyAction="OperationService/IOperationService/UpdateSurveyNotificationStatusR1V1Response")]
        string UpdateSurveyNotificationStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPalletRegistrationLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetPalletRegistrationLastRecordR1V1Response")]
        System.Data.DataSet GetPalletRegistrationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMachineMissionIDMobileR1V1", ReplyAction="OperationService/IOperationService/GetMachineMissionIDMobileR1V1Response")]
        string GetMachineMissionIDMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateMachineMissionMobileR1V1", ReplyAction="OperationService/IOperationService/UpdateMachineMissionMobileR1V1Response")]
        string UpdateMachineMissionMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringMissionStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationMachineReceiptR2V1", ReplyAction="OperationService/IOperationService/DataManipulationMachineReceiptR2V1Response")]
        string DataManipulationMachineReceiptR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListMachineReceiptR2V1", ReplyAction="OperationService/IOperationService/ListMachineReceiptR2V1Response")]
        System.Data.DataSet ListMachineReceiptR2V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToGRNSummaryR2V1", ReplyAction="OperationService/IOperationService/SendToGRNSummaryR2V1Response")]
        System.Data.DataSet SendToGRNSummaryR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CallMachineInOrderR2V1", ReplyAction="OperationService/IOperationService/CallMachineInOrderR2V1Response")]
        System.Data.DataSet CallMachineInOrderR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringTransStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InsertMachineReceiptDetailR1V9", ReplyAction="OperationService/IOperationService/InsertMachineReceiptDetailR1V9Response")]
        string InsertMachineReceiptDetailR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringID, double doubleQtyPerPallet, double doubleNoOfPallet, string stringMultipleFlag, string stringLocation, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationMachineReceiptR1V12", ReplyAction="OperationService/IOperationService/DataManipulationMachineReceiptR1V12Response")]
        string DataManipulationMachineReceiptR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMachineReceiptLastRecordR1V12", ReplyAction="OperationService/IOperationService/GetMachineReceiptLastRecordR1V12Response")]
        System.Data.DataSet GetMachineReceiptLastRecordR1V12(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationMachineReceiptR2V12", ReplyAction="OperationService/IOperationService/DataManipulationMachineReceiptR2V12Response")]
        string DataManipulationMachineReceiptR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationMachineReceiptR3V12", ReplyAction="OperationService/IOperationService/DataManipulationMachineReceiptR3V12Response")]
        string DataManipulationMachineReceiptR3V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationDeliveryR1V1", ReplyAction="OperationService/IOperationService/DataManipulationDeliveryR1V1Response")]
        string DataManipulationDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetDeliveryLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetDeliveryLastRecordR1V1Response")]
        System.Data.DataSet GetDeliveryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string stringTrans_id_1, string stringTrans_id_2, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListDeliveryR1V1", ReplyAction="OperationService/IOperationService/ListDeliveryR1V1Response")]
        System.Data.DataSet ListDeliveryR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmDeliveryR1V1", ReplyAction="OperationService/IOperationService/ConfirmDeliveryR1V1Response")]
        string ConfirmDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListDeliveryTruckJobR1V1", ReplyAction="OperationService/IOperationService/ListDeliveryTruckJobR1V1Response")]
        System.Data.DataSet ListDeliveryTruckJobR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetDeliverySequence", ReplyAction="OperationService/IOperationService/GetDeliverySequenceResponse")]
        string GetDeliverySequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetDeliveryItemsSequence", ReplyAction="OperationService/IOperationService/GetDeliveryItemsSequenceResponse")]
        string GetDeliveryItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RejectDeliveryItemsR1V1", ReplyAction="OperationService/IOperationService/RejectDeliveryItemsR1V1Response")]
        string RejectDeliveryItemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationDeliveryR2V1", ReplyAction="OperationService/IOperationService/DataManipulationDeliveryR2V1Response")]
        string DataManipulationDeliveryR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RejectDeliveryItemsR2V1", ReplyAction="OperationService/IOperationService/RejectDeliveryItemsR2V1Response")]
        string RejectDeliveryItemsR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ProcessOrderGroupingR1V1", ReplyAction="OperationService/IOperationService/ProcessOrderGroupingR1V1Response")]
        System.Data.DataSet ProcessOrderGroupingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationYardManagementR1V1", ReplyAction="OperationService/IOperationService/DataManipulationYardManagementR1V1Response")]
        string DataManipulationYardManagementR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetYardManagementLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetYardManagementLastRecordR1V1Response")]
        System.Data.DataSet GetYardManagementLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListYardManagementR1V1", ReplyAction="OperationService/IOperationService/ListYardManagementR1V1Response")]
        System.Data.DataSet ListYardManagementR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseYardManagementR1V1", ReplyAction="OperationService/IOperationService/CloseYardManagementR1V1Response")]
        string CloseYardManagementR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelYardManagementR1V1", ReplyAction="OperationService/IOperationService/CancelYardManagementR1V1Response")]
        string CancelYardManagementR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendYardMgmtToSOR1V1", ReplyAction="OperationService/IOperationService/SendYardMgmtToSOR1V1Response")]
        string SendYardMgmtToSOR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateYardManagementDetailR1V1", ReplyAction="OperationService/IOperationService/UpdateYardManagementDetailR1V1Response")]
        string UpdateYardManagementDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeExpectedDate, string stringScheduleTime, string stringParkingBay, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ExportSearchToExcel", ReplyAction="OperationService/IOperationService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ExportLastRecordToExcel", ReplyAction="OperationService/IOperationService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ExportCommonWindowToExcel", ReplyAction="OperationService/IOperationService/ExportCommonWindowToExcelResponse")]
        string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ExportCommonWindowToExcelR1V12", ReplyAction="OperationService/IOperationService/ExportCommonWindowToExcelR1V12Response")]
        string ExportCommonWindowToExcelR1V12(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ExportSearchToExcelR1V12", ReplyAction="OperationService/IOperationService/ExportSearchToExcelR1V12Response")]
        string ExportSearchToExcelR1V12(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGRN", ReplyAction="OperationService/IOperationService/ImportGRNResponse")]
        System.Data.DataSet ImportGRN(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGRNR2V1", ReplyAction="OperationService/IOperationService/ImportGRNR2V1Response")]
        System.Data.DataSet ImportGRNR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGRNR3V1", ReplyAction="OperationService/IOperationService/ImportGRNR3V1Response")]
        System.Data.DataSet ImportGRNR3V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGRNR4V1", ReplyAction="OperationService/IOperationService/ImportGRNR4V1Response")]
        System.Data.DataSet ImportGRNR4V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportLottingR1V1", ReplyAction="OperationService/IOperationService/ImportLottingR1V1Response")]
        System.Data.DataSet ImportLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string stringLocationName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportOutTake", ReplyAction="OperationService/IOperationService/ImportOutTakeResponse")]
        System.Data.DataSet ImportOutTake(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportOutTakeR2V1", ReplyAction="OperationService/IOperationService/ImportOutTakeR2V1Response")]
        System.Data.DataSet ImportOutTakeR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGroup", ReplyAction="OperationService/IOperationService/ImportGroupResponse")]
        System.Data.DataSet ImportGroup(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ImportGroupR2V1", ReplyAction="OperationService/IOperationService/ImportGroupR2V1Response")]
        System.Data.DataSet ImportGroupR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ADNUpdateCostQtyR1V1", ReplyAction="OperationService/IOperationService/ADNUpdateCostQtyR1V1Response")]
        string ADNUpdateCostQtyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ADNReteriveQtyR1V1", ReplyAction="OperationService/IOperationService/ADNReteriveQtyR1V1Response")]
        double[] ADNReteriveQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNSequence", ReplyAction="OperationService/IOperationService/GetADNSequenceResponse")]
        string GetADNSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNProductsSequence", ReplyAction="OperationService/IOperationService/GetADNProductsSequenceResponse")]
        string GetADNProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNServiceSequence", ReplyAction="OperationService/IOperationService/GetADNServiceSequenceResponse")]
        string GetADNServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNServiceItemSequence", ReplyAction="OperationService/IOperationService/GetADNServiceItemSequenceResponse")]
        string GetADNServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNContainerSequence", ReplyAction="OperationService/IOperationService/GetADNContainerSequenceResponse")]
        string GetADNContainerSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNCostSequence", ReplyAction="OperationService/IOperationService/GetADNCostSequenceResponse")]
        string GetADNCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNDocSequence", ReplyAction="OperationService/IOperationService/GetADNDocSequenceResponse")]
        string GetADNDocSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNTaskSequence", ReplyAction="OperationService/IOperationService/GetADNTaskSequenceResponse")]
        string GetADNTaskSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNTransportSequence", ReplyAction="OperationService/IOperationService/GetADNTransportSequenceResponse")]
        string GetADNTransportSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNCustomSequence", ReplyAction="OperationService/IOperationService/GetADNCustomSequenceResponse")]
        string GetADNCustomSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmADNR1V1", ReplyAction="OperationService/IOperationService/ConfirmADNR1V1Response")]
        string ConfirmADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmADNR1V1", ReplyAction="OperationService/IOperationService/UnConfirmADNR1V1Response")]
        string UnConfirmADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SemiAutoinvFrmADNR1V1", ReplyAction="OperationService/IOperationService/SemiAutoinvFrmADNR1V1Response")]
        string SemiAutoinvFrmADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListCustomerRuleR1V1", ReplyAction="OperationService/IOperationService/ListCustomerRuleR1V1Response")]
        System.Data.DataSet ListCustomerRuleR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendOutJobOrderToPickingR1V1", ReplyAction="OperationService/IOperationService/SendOutJobOrderToPickingR1V1Response")]
        System.Data.DataSet SendOutJobOrderToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendOutJobOrderToConversionR1V1", ReplyAction="OperationService/IOperationService/SendOutJobOrderToConversionR1V1Response")]
        string SendOutJobOrderToConversionR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetStockConversionsJobLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetStockConversionsJobLastRecordR1V1Response")]
        System.Data.DataSet GetStockConversionsJobLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListStockConversionJobR1V1", ReplyAction="OperationService/IOperationService/ListStockConversionJobR1V1Response")]
        System.Data.DataSet ListStockConversionJobR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmOutWorkOrderR1V1", ReplyAction="OperationService/IOperationService/ConfirmOutWorkOrderR1V1Response")]
        string ConfirmOutWorkOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateADNItemDetailsR1V1", ReplyAction="OperationService/IOperationService/UpdateADNItemDetailsR1V1Response")]
        string UpdateADNItemDetailsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateADNServiceR1V1", ReplyAction="OperationService/IOperationService/UpdateADNServiceR1V1Response")]
        string UpdateADNServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseGHExportR1V1", ReplyAction="OperationService/IOperationService/CloseGHExportR1V1Response")]
        string CloseGHExportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR2V1", ReplyAction="OperationService/IOperationService/DataManipulationAdnR2V1Response")]
        string DataManipulationAdnR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmADNR2V1", ReplyAction="OperationService/IOperationService/ConfirmADNR2V1Response")]
        System.Data.DataSet ConfirmADNR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR2V3", ReplyAction="OperationService/IOperationService/DataManipulationAdnR2V3Response")]
        string DataManipulationAdnR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V4", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V4Response")]
        string DataManipulationAdnR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNLastRecordR1V4", ReplyAction="OperationService/IOperationService/GetADNLastRecordR1V4Response")]
        System.Data.DataSet GetADNLastRecordR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR2V4", ReplyAction="OperationService/IOperationService/DataManipulationAdnR2V4Response")]
        string DataManipulationAdnR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR3V4", ReplyAction="OperationService/IOperationService/DataManipulationAdnR3V4Response")]
        string DataManipulationAdnR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR4V4", ReplyAction="OperationService/IOperationService/DataManipulationAdnR4V4Response")]
        string DataManipulationAdnR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V3", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V3Response")]
        string DataManipulationAdnR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNLastRecordR1V3", ReplyAction="OperationService/IOperationService/GetADNLastRecordR1V3Response")]
        System.Data.DataSet GetADNLastRecordR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V8", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V8Response")]
        string DataManipulationAdnR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR2V8", ReplyAction="OperationService/IOperationService/DataManipulationAdnR2V8Response")]
        string DataManipulationAdnR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR3V8", ReplyAction="OperationService/IOperationService/DataManipulationAdnR3V8Response")]
        string DataManipulationAdnR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR4V8", ReplyAction="OperationService/IOperationService/DataManipulationAdnR4V8Response")]
        string DataManipulationAdnR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR5V8", ReplyAction="OperationService/IOperationService/DataManipulationAdnR5V8Response")]
        string DataManipulationAdnR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR6V8", ReplyAction="OperationService/IOperationService/DataManipulationAdnR6V8Response")]
        string DataManipulationAdnR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR7V8", ReplyAction="OperationService/IOperationService/DataManipulationAdnR7V8Response")]
        string DataManipulationAdnR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR8V8", ReplyAction="OperationService/IOperationService/DataManipulationAdnR8V8Response")]
        string DataManipulationAdnR8V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V9", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V9Response")]
        string DataManipulationAdnR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNLastRecordR1V9", ReplyAction="OperationService/IOperationService/GetADNLastRecordR1V9Response")]
        System.Data.DataSet GetADNLastRecordR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR2V9", ReplyAction="OperationService/IOperationService/DataManipulationAdnR2V9Response")]
        string DataManipulationAdnR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V12", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V12Response")]
        string DataManipulationAdnR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR2V12", ReplyAction="OperationService/IOperationService/DataManipulationAdnR2V12Response")]
        string DataManipulationAdnR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V14", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V14Response")]
        string DataManipulationAdnR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmOutWorkOrderR1V14", ReplyAction="OperationService/IOperationService/ConfirmOutWorkOrderR1V14Response")]
        System.Data.DataSet ConfirmOutWorkOrderR1V14(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR2V14", ReplyAction="OperationService/IOperationService/DataManipulationAdnR2V14Response")]
        string DataManipulationAdnR2V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR3V14", ReplyAction="OperationService/IOperationService/DataManipulationAdnR3V14Response")]
        string DataManipulationAdnR3V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR4V14", ReplyAction="OperationService/IOperationService/DataManipulationAdnR4V14Response")]
        string DataManipulationAdnR4V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V22", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V22Response")]
        string DataManipulationAdnR1V22(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V23", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V23Response")]
        string DataManipulationAdnR1V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationPickingR1V1", ReplyAction="OperationService/IOperationService/DataManipulationPickingR1V1Response")]
        string DataManipulationPickingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPickingLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetPickingLastRecordR1V1Response")]
        System.Data.DataSet GetPickingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListPickingR1V1", ReplyAction="OperationService/IOperationService/ListPickingR1V1Response")]
        System.Data.DataSet ListPickingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPickingSequence", ReplyAction="OperationService/IOperationService/GetPickingSequenceResponse")]
        string GetPickingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPickingItemsSequence", ReplyAction="OperationService/IOperationService/GetPickingItemsSequenceResponse")]
        string GetPickingItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPickingItemDetailsSequence", ReplyAction="OperationService/IOperationService/GetPickingItemDetailsSequenceResponse")]
        string GetPickingItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToLoadingR1V1", ReplyAction="OperationService/IOperationService/SendToLoadingR1V1Response")]
        string SendToLoadingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPilID, string stringLoadID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelPickingR1V1", ReplyAction="OperationService/IOperationService/CancelPickingR1V1Response")]
        string CancelPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmPickingR1V1", ReplyAction="OperationService/IOperationService/ConfirmPickingR1V1Response")]
        System.Data.DataSet ConfirmPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPickingLocationR1V1", ReplyAction="OperationService/IOperationService/GetPickingLocationR1V1Response")]
        string GetPickingLocationR1V1(out string stringStatus, out string[] stringOutputResult, string stringBatchId, string stringStoreId, string stringPilID, string stringPILItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListPickingTrackingR1V1", ReplyAction="OperationService/IOperationService/ListPickingTrackingR1V1Response")]
        System.Data.DataSet ListPickingTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelQtyPickingR1V1", ReplyAction="OperationService/IOperationService/CancelQtyPickingR1V1Response")]
        System.Data.DataSet CancelQtyPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string stringConfirmDate, string stringQty, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetAlocItemsDetail1R1V1", ReplyAction="OperationService/IOperationService/GetAlocItemsDetail1R1V1Response")]
        System.Data.DataSet GetAlocItemsDetail1R1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASRSPickingR1V1", ReplyAction="OperationService/IOperationService/GetASRSPickingR1V1Response")]
        System.Data.DataSet GetASRSPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringJobID, string stringTruckNo, string stringCustomer, string stringConsignee, System.Nullable<System.DateTime> objDateTimeTransDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CallPalletR1V1", ReplyAction="OperationService/IOperationService/CallPalletR1V1Response")]
        string CallPalletR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmMachinePickingR1V1", ReplyAction="OperationService/IOperationService/ConfirmMachinePickingR1V1Response")]
        string ConfirmMachinePickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPallet, string stringLocation, string stringProcessStatus, double doubleQtyBalance, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateMachineMissionR1V1", ReplyAction="OperationService/IOperationService/UpdateMachineMissionR1V1Response")]
        string UpdateMachineMissionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GenerateBatchPickLocationR1V1", ReplyAction="OperationService/IOperationService/GenerateBatchPickLocationR1V1Response")]
        string GenerateBatchPickLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListASRSPickingR1V1", ReplyAction="OperationService/IOperationService/ListASRSPickingR1V1Response")]
        System.Data.DataSet ListASRSPickingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListASRSPickingDetailR1V1", ReplyAction="OperationService/IOperationService/ListASRSPickingDetailR1V1Response")]
        System.Data.DataSet ListASRSPickingDetailR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdatePickingItemDetailR1V1", ReplyAction="OperationService/IOperationService/UpdatePickingItemDetailR1V1Response")]
        string UpdatePickingItemDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListASRSPickingDetail1R1V1", ReplyAction="OperationService/IOperationService/ListASRSPickingDetail1R1V1Response")]
        System.Data.DataSet ListASRSPickingDetail1R1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringPalletID, string stringLocationID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetBatchPickingDetailR1V1", ReplyAction="OperationService/IOperationService/GetBatchPickingDetailR1V1Response")]
        System.Data.DataSet GetBatchPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASRSPickingDetailR1V1", ReplyAction="OperationService/IOperationService/GetASRSPickingDetailR1V1Response")]
        System.Data.DataSet GetASRSPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPickingInvDetailR1V1", ReplyAction="OperationService/IOperationService/GetPickingInvDetailR1V1Response")]
        System.Data.DataSet GetPickingInvDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringISNID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelSODetailR1V1", ReplyAction="OperationService/IOperationService/CancelSODetailR1V1Response")]
        string CancelSODetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmBatchPickingR1V1", ReplyAction="OperationService/IOperationService/ConfirmBatchPickingR1V1Response")]
        string ConfirmBatchPickingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetBatchPickingDetailR2V1", ReplyAction="OperationService/IOperationService/GetBatchPickingDetailR2V1Response")]
        System.Data.DataSet GetBatchPickingDetailR2V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPartialPalletDetailR1V1", ReplyAction="OperationService/IOperationService/GetPartialPalletDetailR1V1Response")]
        System.Data.DataSet GetPartialPalletDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPalletID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdatePalletPickedQtyR1V1", ReplyAction="OperationService/IOperationService/UpdatePalletPickedQtyR1V1Response")]
        string UpdatePalletPickedQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetStockOutwardDetailR1V1", ReplyAction="OperationService/IOperationService/GetStockOutwardDetailR1V1Response")]
        System.Data.DataSet GetStockOutwardDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPickingSignatureDataR1V1", ReplyAction="OperationService/IOperationService/GetPickingSignatureDataR1V1Response")]
        string GetPickingSignatureDataR1V1(ref string stringPickingID, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPreviousPickedQtyR1V1", ReplyAction="OperationService/IOperationService/GetPreviousPickedQtyR1V1Response")]
        string GetPreviousPickedQtyR1V1(out double doublePickedQty, out double doubleBalanceQty, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdatePalletPickedQtyR2V1", ReplyAction="OperationService/IOperationService/UpdatePalletPickedQtyR2V1Response")]
        string UpdatePalletPickedQtyR2V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmPickingHistoryR1V1", ReplyAction="OperationService/IOperationService/UnConfirmPickingHistoryR1V1Response")]
        string UnConfirmPickingHistoryR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DeleteBatchPickingDetailR1V1", ReplyAction="OperationService/IOperationService/DeleteBatchPickingDetailR1V1Response")]
        string DeleteBatchPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdatePickingBatchNoR1V1", ReplyAction="OperationService/IOperationService/UpdatePickingBatchNoR1V1Response")]
        string UpdatePickingBatchNoR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringRemarks, string stringInstruction, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateRemainingQtyR1V1", ReplyAction="OperationService/IOperationService/UpdateRemainingQtyR1V1Response")]
        string UpdateRemainingQtyR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string[] stringInfo, ref double doublePickedQty, out string stringStatus, out string[] stringOutputResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListSumLoadedProductR1V1", ReplyAction="OperationService/IOperationService/ListSumLoadedProductR1V1Response")]
        System.Data.DataSet ListSumLoadedProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string[] stringInfo, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InsertPickingByPalletR1V1", ReplyAction="OperationService/IOperationService/InsertPickingByPalletR1V1Response")]
        string InsertPickingByPalletR1V1(out string stringMsg, out string stringProduct, out string stringProductName, out double doubleQty, out double doubleAdjQty, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringOrderID, string stringDeliveryOrderNo, string stringPalletID, string stringBatchNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateCancelQtyPickingR1V1", ReplyAction="OperationService/IOperationService/UpdateCancelQtyPickingR1V1Response")]
        string UpdateCancelQtyPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmManualPickingR1V1", ReplyAction="OperationService/IOperationService/ConfirmManualPickingR1V1Response")]
        string ConfirmManualPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPalletID, string stringLocation, string stringLocationType, double doubleQtyBalance, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelASRSPickingDetailR1V1", ReplyAction="OperationService/IOperationService/CancelASRSPickingDetailR1V1Response")]
        string CancelASRSPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringPalletStatus, string stringFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InserPickingByMRBR1V1", ReplyAction="OperationService/IOperationService/InserPickingByMRBR1V1Response")]
        string InserPickingByMRBR1V1(out string stringProcessStatus, out string stringID, out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListASRSPickingConfirmedR1V1", ReplyAction="OperationService/IOperationService/ListASRSPickingConfirmedR1V1Response")]
        System.Data.DataSet ListASRSPickingConfirmedR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdatePickingCancelQtyR1V1", ReplyAction="OperationService/IOperationService/UpdatePickingCancelQtyR1V1Response")]
        string UpdatePickingCancelQtyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmPickingBarcodeDetailR1V1", ReplyAction="OperationService/IOperationService/ConfirmPickingBarcodeDetailR1V1Response")]
        string ConfirmPickingBarcodeDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ReversePickingDetailR1V1", ReplyAction="OperationService/IOperationService/ReversePickingDetailR1V1Response")]
        string ReversePickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListPendingPickingOrderListsR1V1", ReplyAction="OperationService/IOperationService/ListPendingPickingOrderListsR1V1Response")]
        System.Data.DataSet ListPendingPickingOrderListsR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToSKUPalletR1V1", ReplyAction="OperationService/IOperationService/SendToSKUPalletR1V1Response")]
        string SendToSKUPalletR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/PickingCallPalletR1V1", ReplyAction="OperationService/IOperationService/PickingCallPalletR1V1Response")]
        string PickingCallPalletR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmPickingR2V1", ReplyAction="OperationService/IOperationService/ConfirmPickingR2V1Response")]
        string ConfirmPickingR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASRSPickingDetailR2V1", ReplyAction="OperationService/IOperationService/GetASRSPickingDetailR2V1Response")]
        System.Data.DataSet GetASRSPickingDetailR2V1(out string stringStatus, out string[] stringOutputResult, string stringLocType, string stringReference1, string stringReference2, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetBatchPickingDetailR3V1", ReplyAction="OperationService/IOperationService/GetBatchPickingDetailR3V1Response")]
        System.Data.DataSet GetBatchPickingDetailR3V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationPickingR1V9", ReplyAction="OperationService/IOperationService/DataManipulationPickingR1V9Response")]
        string DataManipulationPickingR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdatePickingItemDetailR1V9", ReplyAction="OperationService/IOperationService/UpdatePickingItemDetailR1V9Response")]
        string UpdatePickingItemDetailR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationPickingR1V20", ReplyAction="OperationService/IOperationService/DataManipulationPickingR1V20Response")]
        string DataManipulationPickingR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPickingLocationR1V20", ReplyAction="OperationService/IOperationService/GetPickingLocationR1V20Response")]
        string GetPickingLocationR1V20(out string stringStatus, out string[] stringOutputResult, string stringBatchId, string stringStoreId, string stringPilID, string stringPILItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelQtyPickingR1V20", ReplyAction="OperationService/IOperationService/CancelQtyPickingR1V20Response")]
        System.Data.DataSet CancelQtyPickingR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string stringConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationLoadingR1V1", ReplyAction="OperationService/IOperationService/DataManipulationLoadingR1V1Response")]
        string DataManipulationLoadingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetLoadingLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetLoadingLastRecordR1V1Response")]
        System.Data.DataSet GetLoadingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string stringTrans_id_1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListLoadingR1V1", ReplyAction="OperationService/IOperationService/ListLoadingR1V1Response")]
        System.Data.DataSet ListLoadingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmLoadingR1V1", ReplyAction="OperationService/IOperationService/ConfirmLoadingR1V1Response")]
        string ConfirmLoadingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToDeliveryR1V1", ReplyAction="OperationService/IOperationService/SendToDeliveryR1V1Response")]
        string SendToDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringDOID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListLoadingTruckJobR1V1", ReplyAction="OperationService/IOperationService/ListLoadingTruckJobR1V1Response")]
        System.Data.DataSet ListLoadingTruckJobR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringServicePointID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetLoadingSequence", ReplyAction="OperationService/IOperationService/GetLoadingSequenceResponse")]
        string GetLoadingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetLoadingSequence1", ReplyAction="OperationService/IOperationService/GetLoadingSequence1Response")]
        string GetLoadingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetLoadingItemsSequence", ReplyAction="OperationService/IOperationService/GetLoadingItemsSequenceResponse")]
        string GetLoadingItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetLoadingItemDetailSequence", ReplyAction="OperationService/IOperationService/GetLoadingItemDetailSequenceResponse")]
        string GetLoadingItemDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetCallOffDetailsR1V1", ReplyAction="OperationService/IOperationService/GetCallOffDetailsR1V1Response")]
        System.Data.DataSet GetCallOffDetailsR1V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmOutTakeR1V1", ReplyAction="OperationService/IOperationService/UnConfirmOutTakeR1V1Response")]
        string UnConfirmOutTakeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmLoadingR2V1", ReplyAction="OperationService/IOperationService/ConfirmLoadingR2V1Response")]
        string ConfirmLoadingR2V1(out string strigWhseRcptNo, out double doubleTotalQty, out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetAggmtNoInvQtyR1V1", ReplyAction="OperationService/IOperationService/GetAggmtNoInvQtyR1V1Response")]
        string GetAggmtNoInvQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringLoadID, string stringAggmtNo, string stringCustomer, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmLoadingBarcodeR1V1", ReplyAction="OperationService/IOperationService/ConfirmLoadingBarcodeR1V1Response")]
        string ConfirmLoadingBarcodeR1V1(out string stringStatus, out string[] stringOutputResult, string stringTruckNo, string stringInvoiceNo, string stringPickingID, string stringROID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToAPInvoiceR1V1", ReplyAction="OperationService/IOperationService/SendToAPInvoiceR1V1Response")]
        string SendToAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringInvoiceNo, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListGrnAllocR1V1", ReplyAction="OperationService/IOperationService/ListGrnAllocR1V1Response")]
        System.Data.DataSet ListGrnAllocR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderby, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListGRNRQPickingBarcodeScanR1V1", ReplyAction="OperationService/IOperationService/ListGRNRQPickingBarcodeScanR1V1Response")]
        System.Data.DataSet ListGRNRQPickingBarcodeScanR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingD, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V2", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V2Response")]
        string DataManipulationGrnR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNLastRecordR1V2", ReplyAction="OperationService/IOperationService/GetGRNLastRecordR1V2Response")]
        System.Data.DataSet GetGRNLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR2V1", ReplyAction="OperationService/IOperationService/DataManipulationGrnR2V1Response")]
        string DataManipulationGrnR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GRNReverseR2V1", ReplyAction="OperationService/IOperationService/GRNReverseR2V1Response")]
        string GRNReverseR2V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToQCRecevingR2V1", ReplyAction="OperationService/IOperationService/SendToQCRecevingR2V1Response")]
        string SendToQCRecevingR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR3V1", ReplyAction="OperationService/IOperationService/DataManipulationGrnR3V1Response")]
        string DataManipulationGrnR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR4V1", ReplyAction="OperationService/IOperationService/DataManipulationGrnR4V1Response")]
        string DataManipulationGrnR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V3", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V3Response")]
        string DataManipulationGrnR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InsertBarcodeDetailR1V1", ReplyAction="OperationService/IOperationService/InsertBarcodeDetailR1V1Response")]
        string InsertBarcodeDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNItemID, string stringGRNItemDetailID, string stringWarehouseRefNo, string stringLocation, double doubleNoOfLot, string stringLotNo, string stringProduct, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V4", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V4Response")]
        string DataManipulationGrnR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNLastRecordR1V4", ReplyAction="OperationService/IOperationService/GetGRNLastRecordR1V4Response")]
        System.Data.DataSet GetGRNLastRecordR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR2V4", ReplyAction="OperationService/IOperationService/DataManipulationGrnR2V4Response")]
        string DataManipulationGrnR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V8", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V8Response")]
        string DataManipulationGrnR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR2V8", ReplyAction="OperationService/IOperationService/DataManipulationGrnR2V8Response")]
        string DataManipulationGrnR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR3V8", ReplyAction="OperationService/IOperationService/DataManipulationGrnR3V8Response")]
        string DataManipulationGrnR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V9", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V9Response")]
        string DataManipulationGrnR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmGRNR1V9", ReplyAction="OperationService/IOperationService/ConfirmGRNR1V9Response")]
        string ConfirmGRNR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmGRNR2V9", ReplyAction="OperationService/IOperationService/ConfirmGRNR2V9Response")]
        string ConfirmGRNR2V9(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V12", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V12Response")]
        string DataManipulationGrnR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR2V12", ReplyAction="OperationService/IOperationService/DataManipulationGrnR2V12Response")]
        string DataManipulationGrnR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNLastRecordR1V12", ReplyAction="OperationService/IOperationService/GetGRNLastRecordR1V12Response")]
        System.Data.DataSet GetGRNLastRecordR1V12(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V16", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V16Response")]
        string DataManipulationGrnR1V16(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V19", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V19Response")]
        string DataManipulationGrnR1V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListGRNR1V19", ReplyAction="OperationService/IOperationService/ListGRNR1V19Response")]
        System.Data.DataSet ListGRNR1V19(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNLastRecordR1V19", ReplyAction="OperationService/IOperationService/GetGRNLastRecordR1V19Response")]
        System.Data.DataSet GetGRNLastRecordR1V19(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCartonID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNLastRecordR2V19", ReplyAction="OperationService/IOperationService/GetGRNLastRecordR2V19Response")]
        System.Data.DataSet GetGRNLastRecordR2V19(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCartonID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmGrnStatusR1V19", ReplyAction="OperationService/IOperationService/ConfirmGrnStatusR1V19Response")]
        string ConfirmGrnStatusR1V19(out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V20", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V20Response")]
        string DataManipulationGrnR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V21", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V21Response")]
        string DataManipulationGrnR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmGRNR1V21", ReplyAction="OperationService/IOperationService/ConfirmGRNR1V21Response")]
        string ConfirmGRNR1V21(out string stringOrderID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR2V21", ReplyAction="OperationService/IOperationService/DataManipulationGrnR2V21Response")]
        string DataManipulationGrnR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR3V21", ReplyAction="OperationService/IOperationService/DataManipulationGrnR3V21Response")]
        string DataManipulationGrnR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR4V21", ReplyAction="OperationService/IOperationService/DataManipulationGrnR4V21Response")]
        string DataManipulationGrnR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationPurchaseOrderR1V1", ReplyAction="OperationService/IOperationService/DataManipulationPurchaseOrderR1V1Response")]
        string DataManipulationPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPurchaseOrderLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetPurchaseOrderLastRecordR1V1Response")]
        System.Data.DataSet GetPurchaseOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListPurchaseOrderR1V1", ReplyAction="OperationService/IOperationService/ListPurchaseOrderR1V1Response")]
        System.Data.DataSet ListPurchaseOrderR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportImportR1V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportImportR1V1Response")]
        string DataManipulationTransportImportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportImportLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetTransportImportLastRecordR1V1Response")]
        System.Data.DataSet GetTransportImportLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListTransportImportR1V1", ReplyAction="OperationService/IOperationService/ListTransportImportR1V1Response")]
        System.Data.DataSet ListTransportImportR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportImportequence", ReplyAction="OperationService/IOperationService/GetTransportImportequenceResponse")]
        string GetTransportImportequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportImportServiceSequence", ReplyAction="OperationService/IOperationService/GetTransportImportServiceSequenceResponse")]
        string GetTransportImportServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CompleteImportTransOrderR1V1", ReplyAction="OperationService/IOperationService/CompleteImportTransOrderR1V1Response")]
        string CompleteImportTransOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseImportTransOrderR1V1", ReplyAction="OperationService/IOperationService/CloseImportTransOrderR1V1Response")]
        string CloseImportTransOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportImportR2V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportImportR2V1Response")]
        string DataManipulationTransportImportR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportImportR3V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportImportR3V1Response")]
        string DataManipulationTransportImportR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportImportLastRecordR3V1", ReplyAction="OperationService/IOperationService/GetTransportImportLastRecordR3V1Response")]
        System.Data.DataSet GetTransportImportLastRecordR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserGroup, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportImportR4V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportImportR4V1Response")]
        string DataManipulationTransportImportR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportImportLastRecordR4V1", ReplyAction="OperationService/IOperationService/GetTransportImportLastRecordR4V1Response")]
        System.Data.DataSet GetTransportImportLastRecordR4V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserGroup, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportImportR5V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportImportR5V1Response")]
        string DataManipulationTransportImportR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportInterfaceR1V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportInterfaceR1V1Response")]
        string DataManipulationTransportInterfaceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/PendingDetailListToUploadR1V1", ReplyAction="OperationService/IOperationService/PendingDetailListToUploadR1V1Response")]
        System.Data.DataSet PendingDetailListToUploadR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateUploadStatusR1V1", ReplyAction="OperationService/IOperationService/UpdateUploadStatusR1V1Response")]
        string UpdateUploadStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringActivityType, string stringTransID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ProcessDorteviaInterfaceR1V1", ReplyAction="OperationService/IOperationService/ProcessDorteviaInterfaceR1V1Response")]
        string ProcessDorteviaInterfaceR1V1(out string stringStatus, out string[] stringOutputResult, string stringInterfaceType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportExportR1V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportExportR1V1Response")]
        string DataManipulationTransportExportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportExportLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetTransportExportLastRecordR1V1Response")]
        System.Data.DataSet GetTransportExportLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListTransportExportR1V1", ReplyAction="OperationService/IOperationService/ListTransportExportR1V1Response")]
        System.Data.DataSet ListTransportExportR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportExportequence", ReplyAction="OperationService/IOperationService/GetTransportExportequenceResponse")]
        string GetTransportExportequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportExportItemsSequence", ReplyAction="OperationService/IOperationService/GetTransportExportItemsSequenceResponse")]
        string GetTransportExportItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportExportServiceSequence", ReplyAction="OperationService/IOperationService/GetTransportExportServiceSequenceResponse")]
        string GetTransportExportServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CompleteExportTransOrderR1V1", ReplyAction="OperationService/IOperationService/CompleteExportTransOrderR1V1Response")]
        string CompleteExportTransOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseExportTransOrderR1V1", ReplyAction="OperationService/IOperationService/CloseExportTransOrderR1V1Response")]
        string CloseExportTransOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportExportR2V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportExportR2V1Response")]
        string DataManipulationTransportExportR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportExportR3V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportExportR3V1Response")]
        string DataManipulationTransportExportR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportExportLastRecordR3V1", ReplyAction="OperationService/IOperationService/GetTransportExportLastRecordR3V1Response")]
        System.Data.DataSet GetTransportExportLastRecordR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserGroup, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportExportR4V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportExportR4V1Response")]
        string DataManipulationTransportExportR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationTransportOrdersR1V1", ReplyAction="OperationService/IOperationService/DataManipulationTransportOrdersR1V1Response")]
        string DataManipulationTransportOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportOrdersLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetTransportOrdersLastRecordR1V1Response")]
        System.Data.DataSet GetTransportOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListTransportOrdersR1V1", ReplyAction="OperationService/IOperationService/ListTransportOrdersR1V1Response")]
        System.Data.DataSet ListTransportOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportOrderSequence", ReplyAction="OperationService/IOperationService/GetTransportOrderSequenceResponse")]
        string GetTransportOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportOrderOrderSequence", ReplyAction="OperationService/IOperationService/GetTransportOrderOrderSequenceResponse")]
        string GetTransportOrderOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportOrderProductsSequence", ReplyAction="OperationService/IOperationService/GetTransportOrderProductsSequenceResponse")]
        string GetTransportOrderProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportOrderServiceSequence", ReplyAction="OperationService/IOperationService/GetTransportOrderServiceSequenceResponse")]
        string GetTransportOrderServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetTransportOrderServiceItemSequence", ReplyAction="OperationService/IOperationService/GetTransportOrderServiceItemSequenceResponse")]
        string GetTransportOrderServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmTransportOrderR1V1", ReplyAction="OperationService/IOperationService/ConfirmTransportOrderR1V1Response")]
        string ConfirmTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmTransportOrderR1V1", ReplyAction="OperationService/IOperationService/UnConfirmTransportOrderR1V1Response")]
        string UnConfirmTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CompleteTransportOrderR1V1", ReplyAction="OperationService/IOperationService/CompleteTransportOrderR1V1Response")]
        string CompleteTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateTransportOrderServiceR1V1", ReplyAction="OperationService/IOperationService/UpdateTransportOrderServiceR1V1Response")]
        string UpdateTransportOrderServiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GenerateTransportOrderR1V1", ReplyAction="OperationService/IOperationService/GenerateTransportOrderR1V1Response")]
        string GenerateTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringTransportID, string stringPointType, string stringScheduleTime, string stringScheduleSession, System.Nullable<System.DateTime> objDataeTimeScheduleDate, string stringServiceProvider, string stringTruckNo, string stringDriver, string stringContractGrp1, string stringContractGrp2, string stringRef1, string stringRef2, string stringRef3, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ReverseTransportOrderR1V1", ReplyAction="OperationService/IOperationService/ReverseTransportOrderR1V1Response")]
        string ReverseTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ManipulateTransportOrderServiceR1V1", ReplyAction="OperationService/IOperationService/ManipulateTransportOrderServiceR1V1Response")]
        string ManipulateTransportOrderServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateTransportOrderR1V1", ReplyAction="OperationService/IOperationService/UpdateTransportOrderR1V1Response")]
        string UpdateTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateTransportOrdersItemsR1V1", ReplyAction="OperationService/IOperationService/UpdateTransportOrdersItemsR1V1Response")]
        string UpdateTransportOrdersItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGroupsR1V1", ReplyAction="OperationService/IOperationService/DataManipulationGroupsR1V1Response")]
        string DataManipulationGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListGroupsR1V1", ReplyAction="OperationService/IOperationService/ListGroupsR1V1Response")]
        System.Data.DataSet ListGroupsR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGroupsLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetGroupsLastRecordR1V1Response")]
        System.Data.DataSet GetGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGroupSequence", ReplyAction="OperationService/IOperationService/GetGroupSequenceResponse")]
        string GetGroupSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGroupItemsSequence", ReplyAction="OperationService/IOperationService/GetGroupItemsSequenceResponse")]
        string GetGroupItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmGroupR1V1", ReplyAction="OperationService/IOperationService/ConfirmGroupR1V1Response")]
        string ConfirmGroupR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmGroupR1V1", ReplyAction="OperationService/IOperationService/UnConfirmGroupR1V1Response")]
        string UnConfirmGroupR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGroupsR1V2", ReplyAction="OperationService/IOperationService/DataManipulationGroupsR1V2Response")]
        string DataManipulationGroupsR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationBrokerDealR1V1", ReplyAction="OperationService/IOperationService/DataManipulationBrokerDealR1V1Response")]
        string DataManipulationBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListBrokerDealR1V1", ReplyAction="OperationService/IOperationService/ListBrokerDealR1V1Response")]
        System.Data.DataSet ListBrokerDealR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetBrokerDealLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetBrokerDealLastRecordR1V1Response")]
        System.Data.DataSet GetBrokerDealLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetBrokerDealSequence", ReplyAction="OperationService/IOperationService/GetBrokerDealSequenceResponse")]
        string GetBrokerDealSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetBrokerItemsSequence", ReplyAction="OperationService/IOperationService/GetBrokerItemsSequenceResponse")]
        string GetBrokerItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmBrokerDealR1V1", ReplyAction="OperationService/IOperationService/ConfirmBrokerDealR1V1Response")]
        string ConfirmBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CopyBrokerDealR1V1", ReplyAction="OperationService/IOperationService/CopyBrokerDealR1V1Response")]
        string CopyBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringNewID, string stringOldID, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelBrokerDealR1V1", ReplyAction="OperationService/IOperationService/CancelBrokerDealR1V1Response")]
        string CancelBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ExpireBrokerDealR1V1", ReplyAction="OperationService/IOperationService/ExpireBrokerDealR1V1Response")]
        string ExpireBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RefreshBrokerDealR1V1", ReplyAction="OperationService/IOperationService/RefreshBrokerDealR1V1Response")]
        string RefreshBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringDealID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CopyBrokerDealR2V1", ReplyAction="OperationService/IOperationService/CopyBrokerDealR2V1Response")]
        string CopyBrokerDealR2V1(out string stringStatus, out string[] stringOutputResult, string stringNewID, string stringOldID, string stringFromDate, string stringToDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DealWarrantValidationR1V1", ReplyAction="OperationService/IOperationService/DealWarrantValidationR1V1Response")]
        string DealWarrantValidationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationBrokerDealR1V2", ReplyAction="OperationService/IOperationService/DataManipulationBrokerDealR1V2Response")]
        string DataManipulationBrokerDealR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationOutOrdersR1V1", ReplyAction="OperationService/IOperationService/DataManipulationOutOrdersR1V1Response")]
        string DataManipulationOutOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetOutOrdersLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetOutOrdersLastRecordR1V1Response")]
        System.Data.DataSet GetOutOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListOutOrdersR1V1", ReplyAction="OperationService/IOperationService/ListOutOrdersR1V1Response")]
        System.Data.DataSet ListOutOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetOutOrdersequence", ReplyAction="OperationService/IOperationService/GetOutOrdersequenceResponse")]
        string GetOutOrdersequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetOutOrderItemsSequence", ReplyAction="OperationService/IOperationService/GetOutOrderItemsSequenceResponse")]
        string GetOutOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToJobOutOrdersR1V1", ReplyAction="OperationService/IOperationService/SendToJobOutOrdersR1V1Response")]
        string SendToJobOutOrdersR1V1(out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult, string stringORDId, string stringORDIId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseOutOrdersR1V1", ReplyAction="OperationService/IOperationService/CloseOutOrdersR1V1Response")]
        string CloseOutOrdersR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetOutOrderSummaryReportR1V1", ReplyAction="OperationService/IOperationService/GetOutOrderSummaryReportR1V1Response")]
        System.Data.DataSet GetOutOrderSummaryReportR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string stringOutletName, string stringWarehouse, string stringCustomer, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationOutOrdersR1V9", ReplyAction="OperationService/IOperationService/DataManipulationOutOrdersR1V9Response")]
        string DataManipulationOutOrdersR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMachineOutOrdersLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetMachineOutOrdersLastRecordR1V1Response")]
        System.Data.DataSet GetMachineOutOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListMachineOutOrdersR1V1", ReplyAction="OperationService/IOperationService/ListMachineOutOrdersR1V1Response")]
        System.Data.DataSet ListMachineOutOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationOutOrdersR2V9", ReplyAction="OperationService/IOperationService/DataManipulationOutOrdersR2V9Response")]
        string DataManipulationOutOrdersR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationOutOrdersR1V23", ReplyAction="OperationService/IOperationService/DataManipulationOutOrdersR1V23Response")]
        string DataManipulationOutOrdersR1V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAdnR1V1", ReplyAction="OperationService/IOperationService/DataManipulationAdnR1V1Response")]
        string DataManipulationAdnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetADNLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetADNLastRecordR1V1Response")]
        System.Data.DataSet GetADNLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListADNR1V1", ReplyAction="OperationService/IOperationService/ListADNR1V1Response")]
        System.Data.DataSet ListADNR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ADNSendToPickingR1V1", ReplyAction="OperationService/IOperationService/ADNSendToPickingR1V1Response")]
        string ADNSendToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelADNR1V1", ReplyAction="OperationService/IOperationService/CancelADNR1V1Response")]
        string CancelADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseADNR1V1", ReplyAction="OperationService/IOperationService/CloseADNR1V1Response")]
        string CloseADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ADNPickingGeneratedR1V1", ReplyAction="OperationService/IOperationService/ADNPickingGeneratedR1V1Response")]
        string ADNPickingGeneratedR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ADNCopyContractR1V1", ReplyAction="OperationService/IOperationService/ADNCopyContractR1V1Response")]
        string ADNCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ADNUpdateContractPriceR1V1", ReplyAction="OperationService/IOperationService/ADNUpdateContractPriceR1V1Response")]
        string ADNUpdateContractPriceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOrdersR1V1", ReplyAction="OperationService/IOperationService/DataManipulationInOrdersR1V1Response")]
        string DataManipulationInOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOrdersLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetInOrdersLastRecordR1V1Response")]
        System.Data.DataSet GetInOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListInOrdersR1V1", ReplyAction="OperationService/IOperationService/ListInOrdersR1V1Response")]
        System.Data.DataSet ListInOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOrderSequence", ReplyAction="OperationService/IOperationService/GetInOrderSequenceResponse")]
        string GetInOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetInOrderItemsSequence", ReplyAction="OperationService/IOperationService/GetInOrderItemsSequenceResponse")]
        string GetInOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToJobInOrdersR1V1", ReplyAction="OperationService/IOperationService/SendToJobInOrdersR1V1Response")]
        string SendToJobInOrdersR1V1(out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseInOrdersR1V1", ReplyAction="OperationService/IOperationService/CloseInOrdersR1V1Response")]
        string CloseInOrdersR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelASNDetailR1V1", ReplyAction="OperationService/IOperationService/CancelASNDetailR1V1Response")]
        string CancelASNDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationInOrdersR1V9", ReplyAction="OperationService/IOperationService/DataManipulationInOrdersR1V9Response")]
        string DataManipulationInOrdersR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V1", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V1Response")]
        string DataManipulationAsnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetASNLastRecordR1V1Response")]
        System.Data.DataSet GetASNLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListASNR1V1", ReplyAction="OperationService/IOperationService/ListASNR1V1Response")]
        System.Data.DataSet ListASNR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNSequence", ReplyAction="OperationService/IOperationService/GetASNSequenceResponse")]
        string GetASNSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNOrderSequence", ReplyAction="OperationService/IOperationService/GetASNOrderSequenceResponse")]
        string[] GetASNOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNProductsSequence", ReplyAction="OperationService/IOperationService/GetASNProductsSequenceResponse")]
        string GetASNProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetWOServiceSequence", ReplyAction="OperationService/IOperationService/GetWOServiceSequenceResponse")]
        string GetWOServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetWOServiceItemSequence", ReplyAction="OperationService/IOperationService/GetWOServiceItemSequenceResponse")]
        string GetWOServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetWOContainerSequence", ReplyAction="OperationService/IOperationService/GetWOContainerSequenceResponse")]
        string GetWOContainerSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetWOCostSequence", ReplyAction="OperationService/IOperationService/GetWOCostSequenceResponse")]
        string GetWOCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetWODocSequence", ReplyAction="OperationService/IOperationService/GetWODocSequenceResponse")]
        string GetWODocSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetWOTaskSequence", ReplyAction="OperationService/IOperationService/GetWOTaskSequenceResponse")]
        string GetWOTaskSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetWOTransportSequence", ReplyAction="OperationService/IOperationService/GetWOTransportSequenceResponse")]
        string GetWOTransportSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetWOCustomSequence", ReplyAction="OperationService/IOperationService/GetWOCustomSequenceResponse")]
        string GetWOCustomSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToGRNR1V1", ReplyAction="OperationService/IOperationService/SendToGRNR1V1Response")]
        string SendToGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ASNCopyContractR1V1", ReplyAction="OperationService/IOperationService/ASNCopyContractR1V1Response")]
        string ASNCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateContractPriceR1V1", ReplyAction="OperationService/IOperationService/UpdateContractPriceR1V1Response")]
        string UpdateContractPriceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ASNUpdateCostQtyR1V1", ReplyAction="OperationService/IOperationService/ASNUpdateCostQtyR1V1Response")]
        string ASNUpdateCostQtyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelASNR1V1", ReplyAction="OperationService/IOperationService/CancelASNR1V1Response")]
        string CancelASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseASNR1V1", ReplyAction="OperationService/IOperationService/CloseASNR1V1Response")]
        string CloseASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateVesselArrivalR1V1", ReplyAction="OperationService/IOperationService/UpdateVesselArrivalR1V1Response")]
        string UpdateVesselArrivalR1V1(out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringWOOID, System.DateTime objETADate, System.DateTime objETCDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RetrieveVesselArrivalEnquiryR1V1", ReplyAction="OperationService/IOperationService/RetrieveVesselArrivalEnquiryR1V1Response")]
        System.Data.DataSet RetrieveVesselArrivalEnquiryR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmASNR1V1", ReplyAction="OperationService/IOperationService/ConfirmASNR1V1Response")]
        string ConfirmASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmASNR1V1", ReplyAction="OperationService/IOperationService/UnConfirmASNR1V1Response")]
        string UnConfirmASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationVesselArrivalR1V1", ReplyAction="OperationService/IOperationService/DataManipulationVesselArrivalR1V1Response")]
        string DataManipulationVesselArrivalR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateManualQtyR1V1", ReplyAction="OperationService/IOperationService/UpdateManualQtyR1V1Response")]
        string UpdateManualQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringWOServiceID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SemiAutoinvFrmASNR1V1", ReplyAction="OperationService/IOperationService/SemiAutoinvFrmASNR1V1Response")]
        string SemiAutoinvFrmASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ValidateJobOrderPdtTypeR1V1", ReplyAction="OperationService/IOperationService/ValidateJobOrderPdtTypeR1V1Response")]
        System.Data.DataSet ValidateJobOrderPdtTypeR1V1(out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringCustomerID, string stringContractID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/AutoInOutStockReportsR1V1", ReplyAction="OperationService/IOperationService/AutoInOutStockReportsR1V1Response")]
        System.Data.DataSet AutoInOutStockReportsR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objTransDate, string stringCustomer, string stringBankID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPendingCustomerOrderR1V1", ReplyAction="OperationService/IOperationService/GetPendingCustomerOrderR1V1Response")]
        string GetPendingCustomerOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringWorkOrderID, string stringWorkOrder_OrderID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/AutoConfirmPendingJobsR1V1", ReplyAction="OperationService/IOperationService/AutoConfirmPendingJobsR1V1Response")]
        string AutoConfirmPendingJobsR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objCutOffDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetAirwayBillDetailR1V1", ReplyAction="OperationService/IOperationService/GetAirwayBillDetailR1V1Response")]
        string GetAirwayBillDetailR1V1(string[] stringInfo, ref string stringAirwayID, ref string stringAirLineNo, ref string stringTerminalID, ref string stringRefValue, out string stringStatus, out string[] stringOutputResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdatePreAlertRegStatusR1V1", ReplyAction="OperationService/IOperationService/UpdatePreAlertRegStatusR1V1Response")]
        string UpdatePreAlertRegStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CopyJobOrderR1V1", ReplyAction="OperationService/IOperationService/CopyJobOrderR1V1Response")]
        string CopyJobOrderR1V1(out string stringReturnValue, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringType, System.DateTime objDateTimeTransdate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CloseGHImportR1V1", ReplyAction="OperationService/IOperationService/CloseGHImportR1V1Response")]
        string CloseGHImportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListJobServiceR1V1", ReplyAction="OperationService/IOperationService/ListJobServiceR1V1Response")]
        System.Data.DataSet ListJobServiceR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateJobOrderServiceR1V1", ReplyAction="OperationService/IOperationService/UpdateJobOrderServiceR1V1Response")]
        string UpdateJobOrderServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateInJobOrderServiceR1V1", ReplyAction="OperationService/IOperationService/UpdateInJobOrderServiceR1V1Response")]
        string UpdateInJobOrderServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateJobDetailR1V1", ReplyAction="OperationService/IOperationService/UpdateJobDetailR1V1Response")]
        string UpdateJobDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InsertBillingTempTableR1V1", ReplyAction="OperationService/IOperationService/InsertBillingTempTableR1V1Response")]
        string InsertBillingTempTableR1V1(out string stringSequenceID, out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringJobType, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DeleteBillingTempTableR1V1", ReplyAction="OperationService/IOperationService/DeleteBillingTempTableR1V1Response")]
        string DeleteBillingTempTableR1V1(out string stringStatus, out string[] stringOutputResult, string stringSeqID, string stringJobType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListUnbilledServiceR1V1", ReplyAction="OperationService/IOperationService/ListUnbilledServiceR1V1Response")]
        System.Data.DataSet ListUnbilledServiceR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RefreshMaterialisedViewR1V1", ReplyAction="OperationService/IOperationService/RefreshMaterialisedViewR1V1Response")]
        string RefreshMaterialisedViewR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListUnbilledCostServiceR1V1", ReplyAction="OperationService/IOperationService/ListUnbilledCostServiceR1V1Response")]
        System.Data.DataSet ListUnbilledCostServiceR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmPalletRegistertionR1V1", ReplyAction="OperationService/IOperationService/ConfirmPalletRegistertionR1V1Response")]
        string ConfirmPalletRegistertionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringMultiplePalletFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/InsertPalletRegistertionBySerialR1V1", ReplyAction="OperationService/IOperationService/InsertPalletRegistertionBySerialR1V1Response")]
        string InsertPalletRegistertionBySerialR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateMasterPalletStatusR1V1", ReplyAction="OperationService/IOperationService/UpdateMasterPalletStatusR1V1Response")]
        string UpdateMasterPalletStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR2V1", ReplyAction="OperationService/IOperationService/DataManipulationAsnR2V1Response")]
        string DataManipulationAsnR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNLastRecordR1V2", ReplyAction="OperationService/IOperationService/GetASNLastRecordR1V2Response")]
        System.Data.DataSet GetASNLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdatePreAlertRegStatusR2V1", ReplyAction="OperationService/IOperationService/UpdatePreAlertRegStatusR2V1Response")]
        string UpdatePreAlertRegStatusR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UnConfirmASNR2V1", ReplyAction="OperationService/IOperationService/UnConfirmASNR2V1Response")]
        string UnConfirmASNR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetAirwayBillDetailR2V1", ReplyAction="OperationService/IOperationService/GetAirwayBillDetailR2V1Response")]
        string GetAirwayBillDetailR2V1(string[] stringInfo, ref string stringAirwayID, ref string stringAirLineNo, ref string stringTerminalID, ref string stringRefValue, ref string stringRefValue2, ref string stringRefValue3, ref string stringServiceProvider, out string stringStatus, out string[] stringOutputResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V4", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V4Response")]
        string DataManipulationAsnR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNLastRecordR1V4", ReplyAction="OperationService/IOperationService/GetASNLastRecordR1V4Response")]
        System.Data.DataSet GetASNLastRecordR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR2V4", ReplyAction="OperationService/IOperationService/DataManipulationAsnR2V4Response")]
        string DataManipulationAsnR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR3V4", ReplyAction="OperationService/IOperationService/DataManipulationAsnR3V4Response")]
        string DataManipulationAsnR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR4V4", ReplyAction="OperationService/IOperationService/DataManipulationAsnR4V4Response")]
        string DataManipulationAsnR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR5V4", ReplyAction="OperationService/IOperationService/DataManipulationAsnR5V4Response")]
        string DataManipulationAsnR5V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V3", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V3Response")]
        string DataManipulationAsnR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR2V3", ReplyAction="OperationService/IOperationService/DataManipulationAsnR2V3Response")]
        string DataManipulationAsnR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNLastRecordR1V3", ReplyAction="OperationService/IOperationService/GetASNLastRecordR1V3Response")]
        System.Data.DataSet GetASNLastRecordR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNLastRecordR2V3", ReplyAction="OperationService/IOperationService/GetASNLastRecordR2V3Response")]
        System.Data.DataSet GetASNLastRecordR2V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V8", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V8Response")]
        string DataManipulationAsnR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR3V8", ReplyAction="OperationService/IOperationService/DataManipulationAsnR3V8Response")]
        string DataManipulationAsnR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR4V8", ReplyAction="OperationService/IOperationService/DataManipulationAsnR4V8Response")]
        string DataManipulationAsnR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR5V8", ReplyAction="OperationService/IOperationService/DataManipulationAsnR5V8Response")]
        string DataManipulationAsnR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR6V8", ReplyAction="OperationService/IOperationService/DataManipulationAsnR6V8Response")]
        string DataManipulationAsnR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR7V8", ReplyAction="OperationService/IOperationService/DataManipulationAsnR7V8Response")]
        string DataManipulationAsnR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR2V8", ReplyAction="OperationService/IOperationService/DataManipulationAsnR2V8Response")]
        string DataManipulationAsnR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V9", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V9Response")]
        string DataManipulationAsnR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR2V9", ReplyAction="OperationService/IOperationService/DataManipulationAsnR2V9Response")]
        string DataManipulationAsnR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V12", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V12Response")]
        string DataManipulationAsnR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetASNLastRecordR1V12", ReplyAction="OperationService/IOperationService/GetASNLastRecordR1V12Response")]
        System.Data.DataSet GetASNLastRecordR1V12(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserGroup, string[] stringInfo);


        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR2V12", ReplyAction="OperationService/IOperationService/DataManipulationAsnR2V12Response")]
        string DataManipulationAsnR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR3V12", ReplyAction="OperationService/IOperationService/DataManipulationAsnR3V12Response")]
        string DataManipulationAsnR3V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR4V12", ReplyAction="OperationService/IOperationService/DataManipulationAsnR4V12Response")]
        string DataManipulationAsnR4V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V14", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V14Response")]
        string DataManipulationAsnR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V22", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V22Response")]
        string DataManipulationAsnR1V22(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationAsnR1V23", ReplyAction="OperationService/IOperationService/DataManipulationAsnR1V23Response")]
        string DataManipulationAsnR1V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmPendingJobMobileR1V1", ReplyAction="OperationService/IOperationService/ConfirmPendingJobMobileR1V1Response")]
        string ConfirmPendingJobMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RejectPendingJobMobileR1V1", ReplyAction="OperationService/IOperationService/RejectPendingJobMobileR1V1Response")]
        string RejectPendingJobMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateDocAttchmntDetailMobileR1V1", ReplyAction="OperationService/IOperationService/UpdateDocAttchmntDetailMobileR1V1Response")]
        string UpdateDocAttchmntDetailMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateDocAttchmntDetailMobileR2V1", ReplyAction="OperationService/IOperationService/UpdateDocAttchmntDetailMobileR2V1Response")]
        string UpdateDocAttchmntDetailMobileR2V1(out string stringStatus, out string[] stringOutputResult, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateDocAttchmntDetailMobileR3V1", ReplyAction="OperationService/IOperationService/UpdateDocAttchmntDetailMobileR3V1Response")]
        string UpdateDocAttchmntDetailMobileR3V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateDocAttchmntDetailMobileR4V1", ReplyAction="OperationService/IOperationService/UpdateDocAttchmntDetailMobileR4V1Response")]
        string UpdateDocAttchmntDetailMobileR4V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RejectPendingJobMobileR2V1", ReplyAction="OperationService/IOperationService/RejectPendingJobMobileR2V1Response")]
        string RejectPendingJobMobileR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/RejectPendingJobMobileR3V1", ReplyAction="OperationService/IOperationService/RejectPendingJobMobileR3V1Response")]
        string RejectPendingJobMobileR3V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/DataManipulationGrnR1V1", ReplyAction="OperationService/IOperationService/DataManipulationGrnR1V1Response")]
        string DataManipulationGrnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNLastRecordR1V1", ReplyAction="OperationService/IOperationService/GetGRNLastRecordR1V1Response")]
        System.Data.DataSet GetGRNLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListGRNR1V1", ReplyAction="OperationService/IOperationService/ListGRNR1V1Response")]
        System.Data.DataSet ListGRNR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmGRNR1V1", ReplyAction="OperationService/IOperationService/ConfirmGRNR1V1Response")]
        string ConfirmGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GRNLottingR1V1", ReplyAction="OperationService/IOperationService/GRNLottingR1V1Response")]
        string GRNLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNI_ID, string stringWarehouseRefNo, string stringLocation, string stringItem, decimal decimalTotalQty, double doubleNoOfLot, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNLottingR1V1", ReplyAction="OperationService/IOperationService/GetGRNLottingR1V1Response")]
        string GetGRNLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GRNSeperateLottingR1V1", ReplyAction="OperationService/IOperationService/GRNSeperateLottingR1V1Response")]
        string GRNSeperateLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNItemID, string stringWarehouseRefNo, string stringLocation, double doubleNoOfLot, string stringCONID, string stringCONIID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNSequence", ReplyAction="OperationService/IOperationService/GetGRNSequenceResponse")]
        string GetGRNSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNItemsSequence", ReplyAction="OperationService/IOperationService/GetGRNItemsSequenceResponse")]
        string GetGRNItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNItemDetailsSequence", ReplyAction="OperationService/IOperationService/GetGRNItemDetailsSequenceResponse")]
        string GetGRNItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GRNLottingRecordR1V1", ReplyAction="OperationService/IOperationService/GRNLottingRecordR1V1Response")]
        System.Data.DataSet GRNLottingRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNCOAUpdateR1V1", ReplyAction="OperationService/IOperationService/GetGRNCOAUpdateR1V1Response")]
        string GetGRNCOAUpdateR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GRNReverseR1V1", ReplyAction="OperationService/IOperationService/GRNReverseR1V1Response")]
        string GRNReverseR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GRNScanningSummaryR1V1", ReplyAction="OperationService/IOperationService/GRNScanningSummaryR1V1Response")]
        System.Data.DataSet GRNScanningSummaryR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListGrnTruckJobOrders1R1V1", ReplyAction="OperationService/IOperationService/ListGrnTruckJobOrders1R1V1Response")]
        System.Data.DataSet ListGrnTruckJobOrders1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouseID, string stringLOCID, string stringCondition, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetBLSpecificationR1V1", ReplyAction="OperationService/IOperationService/GetBLSpecificationR1V1Response")]
        System.Data.DataSet GetBLSpecificationR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetPendingGrnItemsR1V1", ReplyAction="OperationService/IOperationService/GetPendingGrnItemsR1V1Response")]
        string GetPendingGrnItemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringGrnItemID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetGRNImportSequence", ReplyAction="OperationService/IOperationService/GetGRNImportSequenceResponse")]
        string GetGRNImportSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetLocationSummaryR1V1", ReplyAction="OperationService/IOperationService/GetLocationSummaryR1V1Response")]
        System.Data.DataSet GetLocationSummaryR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelGRNPalletR1V1", ReplyAction="OperationService/IOperationService/CancelGRNPalletR1V1Response")]
        string CancelGRNPalletR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToPutawayR1V1", ReplyAction="OperationService/IOperationService/SendToPutawayR1V1Response")]
        string SendToPutawayR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransType, double doubleQty, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GetMaxLotNoR1V1", ReplyAction="OperationService/IOperationService/GetMaxLotNoR1V1Response")]
        string GetMaxLotNoR1V1(out int intLotNo, out string stringStatus, out string[] stringOutputResult, string stringWhRefNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GenerateGRNSerialNoR1V1", ReplyAction="OperationService/IOperationService/GenerateGRNSerialNoR1V1Response")]
        string GenerateGRNSerialNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNItemID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateTransactionStatusR1V1", ReplyAction="OperationService/IOperationService/UpdateTransactionStatusR1V1Response")]
        string UpdateTransactionStatusR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringType, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/UpdateTransactionStatusR2V1", ReplyAction="OperationService/IOperationService/UpdateTransactionStatusR2V1Response")]
        string UpdateTransactionStatusR2V1(out string stringStatus, out string[] stringOutputResult, string stringTransID, string stringType, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/SendToQCRecevingR1V1", ReplyAction="OperationService/IOperationService/SendToQCRecevingR1V1Response")]
        string SendToQCRecevingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringCartonID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GenerateGRNByLOTR1V1", ReplyAction="OperationService/IOperationService/GenerateGRNByLOTR1V1Response")]
        string GenerateGRNByLOTR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/GenerateGRNByLOTR2V1", ReplyAction="OperationService/IOperationService/GenerateGRNByLOTR2V1Response")]
        string GenerateGRNByLOTR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelUnprocessedLotsR1V1", ReplyAction="OperationService/IOperationService/CancelUnprocessedLotsR1V1Response")]
        string CancelUnprocessedLotsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ConfirmGRN", ReplyAction="OperationService/IOperationService/ConfirmGRNResponse")]
        string ConfirmGRN(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/CancelGRNR1V1", ReplyAction="OperationService/IOperationService/CancelGRNR1V1Response")]
        string CancelGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="OperationService/IOperationService/ListGRNBarcodeScanR1V1", ReplyAction="OperationService/IOperationService/ListGRNBarcodeScanR1V1Response")]
        System.Data.DataSet ListGRNBarcodeScanR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo);
    }
}
