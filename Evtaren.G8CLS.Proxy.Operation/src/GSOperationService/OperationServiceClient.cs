namespace Evtaren.G8CLS.Proxy.Operation.GSOperationService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OperationServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.Operation.GSOperationService.IOperationService>, Evtaren.G8CLS.Proxy.Operation.GSOperationService.IOperationService {
        
        public OperationServiceClient() {
        }
        
        public OperationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OperationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OperationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OperationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ImportEDIInterface(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ImportEDIInterface(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public string ImportAnalysis(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDatasetTosave, System.Data.DataSet objDatasetImport, string[] stringInfo) {
            return base.Channel.ImportAnalysis(out stringStatus, out stringOutputResult, objDatasetTosave, objDatasetImport, stringInfo);
        }
        
        public System.Data.DataSet ImportContainerR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringTableName, string[] stringInfo) {
            return base.Channel.ImportContainerR1V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringTableName, stringInfo);
        }
        
        public System.Data.DataSet ImportJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringType, string[] stringInfo) {
            return base.Channel.ImportJobOrderR1V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringType, stringInfo);
        }
        
        public System.Data.DataSet UploadGroundHandlingImport(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.UploadGroundHandlingImport(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet UploadGroundHandlingExport(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.UploadGroundHandlingExport(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet UploadTransportImport(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.UploadTransportImport(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet UploadTransportExport(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.UploadTransportExport(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet UploadTransportExportR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.UploadTransportExportR2V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet UploadTransportImportR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.UploadTransportImportR2V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet ImportPicking(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportPicking(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet UpdateImportData(out string stringStatus, out string[] stringOutputResult, string stringFileName, System.Data.DataSet objDatasetTosave, string stringListExpression, string[] stringInfo) {
            return base.Channel.UpdateImportData(out stringStatus, out stringOutputResult, stringFileName, objDatasetTosave, stringListExpression, stringInfo);
        }
        
        public System.Data.DataSet ImportGRNR1V2(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo) {
            return base.Channel.ImportGRNR1V2(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringWarehouseLocation, stringInfo);
        }
        
        public System.Data.DataSet ImportOutTakeR1V2(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportOutTakeR1V2(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportGRNR2V2(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo) {
            return base.Channel.ImportGRNR2V2(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringWarehouseLocation, stringInfo);
        }
        
        public System.Data.DataSet ImportGRNR1V3(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo) {
            return base.Channel.ImportGRNR1V3(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringWarehouseLocation, stringInfo);
        }
        
        public System.Data.DataSet ImportOutTakeR1V3(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportOutTakeR1V3(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportGRNR1V15(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportGRNR1V15(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public string ImportTemplateFile(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportTemplateFile(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportOutTemplateFile(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportOutTemplateFile(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string[] ImportTemplateFileR2V1(out string[] stringFilePaths, out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportTemplateFileR2V1(out stringFilePaths, out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportTemplateFileR1V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportTemplateFileR1V2(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportTemplateFileR2V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportTemplateFileR2V2(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportOutTemplateFileR1V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportOutTemplateFileR1V2(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportIntakeTemplateFileR1V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportIntakeTemplateFileR1V2(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportIntakeTemplateFileR2V2(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportIntakeTemplateFileR2V2(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportTemplateFileR1V3(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportTemplateFileR1V3(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportOutTemplateFileR1V3(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportOutTemplateFileR1V3(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ImportIntakeTemplateFileR1V3(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string[] stringInfo) {
            return base.Channel.ImportIntakeTemplateFileR1V3(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringInfo);
        }
        
        public string ADNSendToPickingR1V15(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ADNSendToPickingR1V15(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdateJobCloseStatusMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringOrderID, string stringOrderItemID, string[] stringInfo) {
            return base.Channel.UpdateJobCloseStatusMobileR1V1(out stringStatus, out stringOutputResult, stringID, stringOrderID, stringOrderItemID, stringInfo);
        }
        
        public string DataManipulationGrnItemBatchR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnItemBatchR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetGRNLastRecordR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetGRNLastRecordR1V3(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public string ValidateASNJobMobileR1V3(out string stringStatus, out string[] stringOutputResult, string stringJobNo, string stringCustomerID, string stringWarehouse, string[] stringInfo) {
            return base.Channel.ValidateASNJobMobileR1V3(out stringStatus, out stringOutputResult, stringJobNo, stringCustomerID, stringWarehouse, stringInfo);
        }
        
        public string[] ASNProductQtyMobileR1V3(out string stringStatus, out string[] stringOutputResult, string stringJobNo, string stringOrderID, string stringProductID, string stringWarehouse, string[] stringInfo) {
            return base.Channel.ASNProductQtyMobileR1V3(out stringStatus, out stringOutputResult, stringJobNo, stringOrderID, stringProductID, stringWarehouse, stringInfo);
        }
        
        public string DataManipulationMobileGrnR1V3(out string stringStatus, out string[] stringOutputResult, string stringJobNumber, string stringOrderId, string stringProductSeqNO, string stringProductId, string stringLocationId, double doubleReceivedQty, string stringBatchNO, string stringLotlNO, string stringSerialNO, double doubleReceivedQty2, string[] stringInfo) {
            return base.Channel.DataManipulationMobileGrnR1V3(out stringStatus, out stringOutputResult, stringJobNumber, stringOrderId, stringProductSeqNO, stringProductId, stringLocationId, doubleReceivedQty, stringBatchNO, stringLotlNO, stringSerialNO, doubleReceivedQty2, stringInfo);
        }
        
        public System.Data.DataSet GRNWOProductList(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.GRNWOProductList(out intTotal, out stringStatus, out stringOutputResult, stringWOID, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrievePendingJobOrderItemsMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievePendingJobOrderItemsMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringWOID, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public string GenerateMachineReceiptDetailsMobileR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.GenerateMachineReceiptDetailsMobileR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string GenerateGoodsOutNoteDetailsMobileR1V1(out string stringID, out string stringSerialNo, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.GenerateGoodsOutNoteDetailsMobileR1V1(out stringID, out stringSerialNo, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string DeleteScannedSerialNoMobileR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DeleteScannedSerialNoMobileR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet PutawayPendingListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.PutawayPendingListMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringGrnID, stringWarehouse, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public string ValidateGRN(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringCustomerID, string[] stringInfo) {
            return base.Channel.ValidateGRN(out stringStatus, out stringOutputResult, stringGRNID, stringCustomerID, stringInfo);
        }
        
        public string[] PutawayProductsQtyMobileR1V1(string stringGRNID, string stringGRNIID, string stringProduct, ref string BatchNo, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.PutawayProductsQtyMobileR1V1(stringGRNID, stringGRNIID, stringProduct, ref BatchNo, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string CompletePutawayMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringGrnID, string[] stringInfo) {
            return base.Channel.CompletePutawayMobileR1V1(out stringStatus, out stringOutputResult, stringGrnID, stringInfo);
        }
        
        public System.Data.DataSet PutawayLocationList(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.PutawayLocationList(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet GRNProductValidationListMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringProduct, string[] stringInfo) {
            return base.Channel.GRNProductValidationListMobileR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringProduct, stringInfo);
        }
        
        public string ManualPutawayManipulationMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringGrnItemID, string stringPutAwayID, string stringPutawayItemID, string stringItem, string stringLocation, double doubleQTY, double doubleQTY2, string stringSerialNO, string stringBatchNO, string stringLOTNo, System.DateTime objMfgDate, string[] stringInfo) {
            return base.Channel.ManualPutawayManipulationMobileR1V1(out stringStatus, out stringOutputResult, stringGrnID, stringGrnItemID, stringPutAwayID, stringPutawayItemID, stringItem, stringLocation, doubleQTY, doubleQTY2, stringSerialNO, stringBatchNO, stringLOTNo, objMfgDate, stringInfo);
        }
        
        public string DeletePickingItmDetMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingDetailID, string[] stringInfo) {
            return base.Channel.DeletePickingItmDetMobileR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingDetailID, stringInfo);
        }
        
        public System.Data.DataSet GetGRNListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.GetGRNListMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public string ManualPutawayManipulationMobileR1V16(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo) {
            return base.Channel.ManualPutawayManipulationMobileR1V16(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);
        }
        
        public string DataManipulationMobilePickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItem, string stringPickingItemDetail, string stringProductId, string stringLocationId, string stringNewLocationId, string stringISNId, double doublePickingQty, string stringBatchNO, string stringLotlNO, string stringSerialNO, string[] stringInfo) {
            return base.Channel.DataManipulationMobilePickingR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItem, stringPickingItemDetail, stringProductId, stringLocationId, stringNewLocationId, stringISNId, doublePickingQty, stringBatchNO, stringLotlNO, stringSerialNO, stringInfo);
        }
        
        public string DataManipulationMobilePickingR1V3(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItem, string stringPickingItemDetail, string stringProductId, string stringLocationId, string stringNewLocationId, string stringISNId, double doublePickingQty, double doublePickingQty2, string stringBatchNO, string stringLotlNO, string stringSerialNO, string[] stringInfo) {
            return base.Channel.DataManipulationMobilePickingR1V3(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItem, stringPickingItemDetail, stringProductId, stringLocationId, stringNewLocationId, stringISNId, doublePickingQty, doublePickingQty2, stringBatchNO, stringLotlNO, stringSerialNO, stringInfo);
        }
        
        public System.Data.DataSet PickingProductListMobile1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringZoneId, string stringProduct, string stringLocation, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.PickingProductListMobile1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringPickingID, stringZoneId, stringProduct, stringLocation, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public string ManualUpdatePickingManipulationMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, double doublePickQty, double doublePickQty2, string stringLocation, string[] stringInfo) {
            return base.Channel.ManualUpdatePickingManipulationMobileR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, doublePickQty, doublePickQty2, stringLocation, stringInfo);
        }
        
        public string ConfirmPicking_Mobile(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingDetailID, string[] stringInfo) {
            return base.Channel.ConfirmPicking_Mobile(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingDetailID, stringInfo);
        }
        
        public System.Data.DataSet ProductsFromPalletNoMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringPalletID, string stringPickingID, string[] stringInfo) {
            return base.Channel.ProductsFromPalletNoMobileR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringPalletID, stringPickingID, stringInfo);
        }
        
        public string ValidatePicking(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringCustomerID, string[] stringInfo) {
            return base.Channel.ValidatePicking(out stringStatus, out stringOutputResult, stringPickingID, stringCustomerID, stringInfo);
        }
        
        public System.Data.DataSet NewLocationListsMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringSecurity, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.NewLocationListsMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringSecurity, stringInputValues, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet NewLocationListsMobileR1V15(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringSecurity, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.NewLocationListsMobileR1V15(out intTotal, out stringStatus, out stringOutputResult, stringSecurity, stringInputValues, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet PickingPendingProductListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringWarehouseID, string stringCustomer, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.PickingPendingProductListMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringPickingID, stringWarehouseID, stringCustomer, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet PickingListMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.PickingListMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet InventoryLocationListsMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringSecurity, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.InventoryLocationListsMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringSecurity, stringInputValues, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ManualPickingManipulationMobileR1V16(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo) {
            return base.Channel.ManualPickingManipulationMobileR1V16(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);
        }
        
        public string UpdateAttachmentStatusMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UpdateAttachmentStatusMobileR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmImportTransportMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.ConfirmImportTransportMobileR1V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public string RejectImportTransportMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.RejectImportTransportMobileR1V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.CompomentDefaultStructureR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet CompomentDefaultStructure1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.CompomentDefaultStructure1R1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SendEmailtoUsersR1V1(out string stringStatus, out string[] stringOutputResult, string stringToAddress, string stringCCAddress, string stringMailSubject, string stringMailBody, string stringAttachReportID, string[] stringReportArguements, string[] stringReportParameters, System.Data.DataTable objDataTableAttachment, string[] stringInfo) {
            return base.Channel.SendEmailtoUsersR1V1(out stringStatus, out stringOutputResult, stringToAddress, stringCCAddress, stringMailSubject, stringMailBody, stringAttachReportID, stringReportArguements, stringReportParameters, objDataTableAttachment, stringInfo);
        }
        
        public string SendEmailtoUsersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringToAddress, string stringCCAddress, string stringMailSubject, string stringMailBody, string stringAttachReportID, string[] stringReportArguements, string[] stringReportParameters, System.Data.DataTable objDataTableAttachment, string[] stringInfo) {
            return base.Channel.SendEmailtoUsersR2V1(out stringStatus, out stringOutputResult, objDataTable, stringToAddress, stringCCAddress, stringMailSubject, stringMailBody, stringAttachReportID, stringReportArguements, stringReportParameters, objDataTableAttachment, stringInfo);
        }
        
        public string UploadSignatureIntoServerR1V1(out string[] stringOutputResult, string stringDirectoryName, string stringFileName, byte[] objByteBuffer, string[] stringInfo) {
            return base.Channel.UploadSignatureIntoServerR1V1(out stringOutputResult, stringDirectoryName, stringFileName, objByteBuffer, stringInfo);
        }
        
        public string UploadSignatureIntoServerR1V14(out string[] stringOutputResult, string stringDirectoryName, string stringFileName, byte[] objByteBuffer, string[] stringInfo) {
            return base.Channel.UploadSignatureIntoServerR1V14(out stringOutputResult, stringDirectoryName, stringFileName, objByteBuffer, stringInfo);
        }
        
        public string ConfirmLoadingCartonNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringLoadingItemID, string stringTruckNo, string stringPickingID, string stringInvoiceNo, string stringCartonNo, string stringBoxNo, string[] stringInfo) {
            return base.Channel.ConfirmLoadingCartonNoR1V1(out stringStatus, out stringOutputResult, stringLoadID, stringLoadingItemID, stringTruckNo, stringPickingID, stringInvoiceNo, stringCartonNo, stringBoxNo, stringInfo);
        }
        
        public string UnConfirmLoadingR1V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringLoadingItemID, string stringInvoiceNo, string[] stringInfo) {
            return base.Channel.UnConfirmLoadingR1V1(out stringStatus, out stringOutputResult, stringLoadID, stringLoadingItemID, stringInvoiceNo, stringInfo);
        }
        
        public string GetDriverDetailR1V1(out string stringDriver, out string stringDriverName, out string stringStatus, out string[] stringOutputResult, string stringTruckNo, string[] stringInfo) {
            return base.Channel.GetDriverDetailR1V1(out stringDriver, out stringDriverName, out stringStatus, out stringOutputResult, stringTruckNo, stringInfo);
        }
        
        public string DataManipulationLoadingR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR1V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UnConfirmOutTakeR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.UnConfirmOutTakeR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string UnConfirmLoadingR2V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringLoadingItemID, string stringInvoiceNo, string stringPickingID, string stringReference, string[] stringInfo) {
            return base.Channel.UnConfirmLoadingR2V1(out stringStatus, out stringOutputResult, stringLoadID, stringLoadingItemID, stringInvoiceNo, stringPickingID, stringReference, stringInfo);
        }
        
        public string DataManipulationLoadingR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR2V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetLoadingLastRecordR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string stringTrans_id_1, string[] stringInfo) {
            return base.Channel.GetLoadingLastRecordR1V4(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringTrans_id_1, stringInfo);
        }
        
        public string DataManipulationLoadingR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR2V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR1V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR2V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR3V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR4V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR5V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR6V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR7V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR1V14(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationLoadingR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR3V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmLoadingCartonNoMobileR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringLoadingItemID, string stringTruckNo, string stringPickingID, string stringInvoiceNo, string stringCartonNo, string stringBoxNo, string[] stringInfo) {
            return base.Channel.ConfirmLoadingCartonNoMobileR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringLoadID, stringLoadingItemID, stringTruckNo, stringPickingID, stringInvoiceNo, stringCartonNo, stringBoxNo, stringInfo);
        }
        
        public string DataManipulationAllocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAllocationR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetAllocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetAllocationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListAllocationR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListAllocationR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateAllocationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GenerateAllocationR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ListAllocationSalesOrderJobR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListAllocationSalesOrderJobR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListAllocationTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListAllocationTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public string AutoUnAllocateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.AutoUnAllocateR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationInOutWorkOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOutWorkOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetInOutWorkOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetInOutWorkOrderLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListInOutWorkOrderR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListInOutWorkOrderR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetInOutWorkOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWorkOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string[] GetInOutWorkOrderOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWorkOrderOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutWorkOrderProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWorkOrderProductsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutWOServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWOServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutWOServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWOServiceItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutWOContainerSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWOContainerSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutWOCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWOCostSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutWODocSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWODocSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOutWOTaskSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOutWOTaskSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string InOutCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.InOutCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string InOutUpdateContractPriceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.InOutUpdateContractPriceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string InOutUpdateCostQtyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.InOutUpdateCostQtyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string CancelInOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelInOutR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CloseInOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CloseInOutR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmInOutWOR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmInOutWOR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string SemiAutoinvFrmInOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo) {
            return base.Channel.SemiAutoinvFrmInOutR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
        }
        
        public string InOutUpdateCostQtyR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.InOutUpdateCostQtyR2V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string RentalSerivceInvInOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo) {
            return base.Channel.RentalSerivceInvInOutR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
        }
        
        public string RentalSerivceInvInOutPreviewR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo) {
            return base.Channel.RentalSerivceInvInOutPreviewR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
        }
        
        public string CompleteInOutWOR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.CompleteInOutWOR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string TransferServiceToJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.TransferServiceToJobOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmInOutJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.ConfirmInOutJobOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string DataManipulationInOutWorkOrderR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOutWorkOrderR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetInOutWorkOrderLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetInOutWorkOrderLastRecordR1V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationInOutWorkOrderR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOutWorkOrderR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationInOutWorkOrderR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOutWorkOrderR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationInOutWorkOrderR7V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOutWorkOrderR7V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationInOutWorkOrderR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOutWorkOrderR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationInOutWorkOrderR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOutWorkOrderR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationInOutWorkOrderR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOutWorkOrderR1V14(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationDocumentAttachR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationDocumentAttachR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListDocumentAttachR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListDocumentAttachR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetDocumentAttachLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetDocumentAttachLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetDocumentAttachSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetDocumentAttachSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationMachineReceiptR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationMachineReceiptR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetMachineReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetMachineReceiptLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public System.Data.DataSet ListMachineReceiptR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListMachineReceiptR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string SendToGRNSummaryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string[] stringInfo) {
            return base.Channel.SendToGRNSummaryR1V1(out stringStatus, out stringOutputResult, stringID, stringItemID, stringInfo);
        }
        
        public string GetMachineReceiptSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetMachineReceiptSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetMachineReceiptItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetMachineReceiptItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GetMachineInOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetMachineInOrderLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListMachineInOrderR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListMachineInOrderR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string InsertMachineReceiptDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringID, double doubleQtyPerPallet, double doubleNoOfPallet, string stringMultipleFlag, string stringLocation, string[] stringInfo) {
            return base.Channel.InsertMachineReceiptDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringID, doubleQtyPerPallet, doubleNoOfPallet, stringMultipleFlag, stringLocation, stringInfo);
        }
        
        public string CallMachineInOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringTransStatus, string[] stringInfo) {
            return base.Channel.CallMachineInOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringItemID, stringTransStatus, stringInfo);
        }
        
        public System.Data.DataSet GetMachineMissionListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.GetMachineMissionListR1V1(out intTotal, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListARCMachineMissionR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListARCMachineMissionR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateSurveyNotificationStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo) {
            return base.Channel.UpdateSurveyNotificationStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringReportArguements, stringReportParameters, stringInfo);
        }
        
        public System.Data.DataSet GetPalletRegistrationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetPalletRegistrationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetMachineMissionIDMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetMachineMissionIDMobileR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateMachineMissionMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringMissionStatus, string[] stringInfo) {
            return base.Channel.UpdateMachineMissionMobileR1V1(out stringStatus, out stringOutputResult, stringID, stringMissionStatus, stringInfo);
        }
        
        public string DataManipulationMachineReceiptR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationMachineReceiptR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListMachineReceiptR2V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListMachineReceiptR2V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet SendToGRNSummaryR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string[] stringInfo) {
            return base.Channel.SendToGRNSummaryR2V1(out stringStatus, out stringOutputResult, stringID, stringItemID, stringInfo);
        }
        
        public System.Data.DataSet CallMachineInOrderR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringItemID, string stringTransStatus, string[] stringInfo) {
            return base.Channel.CallMachineInOrderR2V1(out stringStatus, out stringOutputResult, stringID, stringItemID, stringTransStatus, stringInfo);
        }
        
        public string InsertMachineReceiptDetailR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringID, double doubleQtyPerPallet, double doubleNoOfPallet, string stringMultipleFlag, string stringLocation, string[] stringInfo) {
            return base.Channel.InsertMachineReceiptDetailR1V9(out stringStatus, out stringOutputResult, objDataset, stringID, doubleQtyPerPallet, doubleNoOfPallet, stringMultipleFlag, stringLocation, stringInfo);
        }
        
        public string DataManipulationMachineReceiptR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationMachineReceiptR1V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetMachineReceiptLastRecordR1V12(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetMachineReceiptLastRecordR1V12(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public string DataManipulationMachineReceiptR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationMachineReceiptR2V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationMachineReceiptR3V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationMachineReceiptR3V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationDeliveryR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetDeliveryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string stringTrans_id_1, string stringTrans_id_2, string[] stringInfo) {
            return base.Channel.GetDeliveryLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringTrans_id_1, stringTrans_id_2, stringInfo);
        }
        
        public System.Data.DataSet ListDeliveryR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListDeliveryR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ConfirmDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmDeliveryR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListDeliveryTruckJobR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ListDeliveryTruckJobR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetDeliverySequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetDeliverySequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetDeliveryItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetDeliveryItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string RejectDeliveryItemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.RejectDeliveryItemsR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationDeliveryR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationDeliveryR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string RejectDeliveryItemsR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.RejectDeliveryItemsR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public System.Data.DataSet ProcessOrderGroupingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ProcessOrderGroupingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationYardManagementR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationYardManagementR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetYardManagementLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetYardManagementLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public System.Data.DataSet ListYardManagementR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListYardManagementR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string CloseYardManagementR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CloseYardManagementR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelYardManagementR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.CancelYardManagementR1V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string SendYardMgmtToSOR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.SendYardMgmtToSOR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdateYardManagementDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeExpectedDate, string stringScheduleTime, string stringParkingBay, string[] stringInfo) {
            return base.Channel.UpdateYardManagementDetailR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeExpectedDate, stringScheduleTime, stringParkingBay, stringInfo);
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
        
        public string ExportCommonWindowToExcelR1V12(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportCommonWindowToExcelR1V12(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public string ExportSearchToExcelR1V12(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportSearchToExcelR1V12(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public System.Data.DataSet ImportGRN(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ImportGRN(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet ImportGRNR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo) {
            return base.Channel.ImportGRNR2V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringWarehouseLocation, stringInfo);
        }
        
        public System.Data.DataSet ImportGRNR3V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportGRNR3V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportGRNR4V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string[] stringInfo) {
            return base.Channel.ImportGRNR4V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringWarehouseLocation, stringInfo);
        }
        
        public System.Data.DataSet ImportLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringWarehouseLocation, string stringLocationName, string[] stringInfo) {
            return base.Channel.ImportLottingR1V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringWarehouseLocation, stringLocationName, stringInfo);
        }
        
        public System.Data.DataSet ImportOutTake(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ImportOutTake(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet ImportOutTakeR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportOutTakeR2V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportGroup(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ImportGroup(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet ImportGroupR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ImportGroupR2V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public string ADNUpdateCostQtyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ADNUpdateCostQtyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public double[] ADNReteriveQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringCustomerID, string[] stringInfo) {
            return base.Channel.ADNReteriveQtyR1V1(out stringStatus, out stringOutputResult, stringProductID, stringCustomerID, stringInfo);
        }
        
        public string GetADNSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNProductsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNServiceItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNContainerSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNContainerSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNCostSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNDocSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNDocSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNTaskSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNTaskSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNTransportSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNTransportSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetADNCustomSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetADNCustomSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmADNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnConfirmADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnConfirmADNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string SemiAutoinvFrmADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo) {
            return base.Channel.SemiAutoinvFrmADNR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerRuleR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListCustomerRuleR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet SendOutJobOrderToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.SendOutJobOrderToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string SendOutJobOrderToConversionR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.SendOutJobOrderToConversionR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetStockConversionsJobLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetStockConversionsJobLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListStockConversionJobR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListStockConversionJobR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ConfirmOutWorkOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmOutWorkOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdateADNItemDetailsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateADNItemDetailsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateADNServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateADNServiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string CloseGHExportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CloseGHExportR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ConfirmADNR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmADNR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAdnR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR2V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetADNLastRecordR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetADNLastRecordR1V4(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAdnR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR2V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR3V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR4V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetADNLastRecordR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetADNLastRecordR1V3(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAdnR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR2V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR3V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR4V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR5V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR6V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR7V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR8V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR8V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetADNLastRecordR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetADNLastRecordR1V9(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAdnR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR2V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR2V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V14(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ConfirmOutWorkOrderR1V14(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmOutWorkOrderR1V14(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAdnR2V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR2V14(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR3V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR3V14(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR4V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR4V14(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR1V22(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V22(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR1V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V23(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPickingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPickingR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetPickingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetPickingLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public System.Data.DataSet ListPickingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPickingR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetPickingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPickingSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPickingItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPickingItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPickingItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPickingItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SendToLoadingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPilID, string stringLoadID, string[] stringInfo) {
            return base.Channel.SendToLoadingR1V1(out stringStatus, out stringOutputResult, stringPilID, stringLoadID, stringInfo);
        }
        
        public string CancelPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ConfirmPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmPickingR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string GetPickingLocationR1V1(out string stringStatus, out string[] stringOutputResult, string stringBatchId, string stringStoreId, string stringPilID, string stringPILItemID, string[] stringInfo) {
            return base.Channel.GetPickingLocationR1V1(out stringStatus, out stringOutputResult, stringBatchId, stringStoreId, stringPilID, stringPILItemID, stringInfo);
        }
        
        public System.Data.DataSet ListPickingTrackingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo) {
            return base.Channel.ListPickingTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet CancelQtyPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string stringConfirmDate, string stringQty, string[] stringInfo) {
            return base.Channel.CancelQtyPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringID2, stringConfirmDate, stringQty, stringInfo);
        }
        
        public System.Data.DataSet GetAlocItemsDetail1R1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.GetAlocItemsDetail1R1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetASRSPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringJobID, string stringTruckNo, string stringCustomer, string stringConsignee, System.Nullable<System.DateTime> objDateTimeTransDate, string[] stringInfo) {
            return base.Channel.GetASRSPickingR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringJobID, stringTruckNo, stringCustomer, stringConsignee, objDateTimeTransDate, stringInfo);
        }
        
        public string CallPalletR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CallPalletR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmMachinePickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPallet, string stringLocation, string stringProcessStatus, double doubleQtyBalance, string[] stringInfo) {
            return base.Channel.ConfirmMachinePickingR1V1(out stringStatus, out stringOutputResult, stringPallet, stringLocation, stringProcessStatus, doubleQtyBalance, stringInfo);
        }
        
        public string UpdateMachineMissionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateMachineMissionR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string GenerateBatchPickLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.GenerateBatchPickLocationR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListASRSPickingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListASRSPickingR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListASRSPickingDetailR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListASRSPickingDetailR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdatePickingItemDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdatePickingItemDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListASRSPickingDetail1R1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringPalletID, string stringLocationID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListASRSPickingDetail1R1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringPalletID, stringLocationID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetBatchPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, string[] stringInfo) {
            return base.Channel.GetBatchPickingDetailR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringWorkOrderID, stringCustomer, stringOrderCustomer, stringInfo);
        }
        
        public System.Data.DataSet GetASRSPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetASRSPickingDetailR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GetPickingInvDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringISNID, string[] stringInfo) {
            return base.Channel.GetPickingInvDetailR1V1(out stringStatus, out stringOutputResult, stringISNID, stringInfo);
        }
        
        public string CancelSODetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CancelSODetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmBatchPickingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.ConfirmBatchPickingR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetBatchPickingDetailR2V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, string stringExpression, string[] stringInfo) {
            return base.Channel.GetBatchPickingDetailR2V1(out stringStatus, out stringOutputResult, stringPickingID, stringWorkOrderID, stringCustomer, stringOrderCustomer, stringExpression, stringInfo);
        }
        
        public System.Data.DataSet GetPartialPalletDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPalletID, string[] stringInfo) {
            return base.Channel.GetPartialPalletDetailR1V1(out stringStatus, out stringOutputResult, stringPalletID, stringInfo);
        }
        
        public string UpdatePalletPickedQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, string[] stringInfo) {
            return base.Channel.UpdatePalletPickedQtyR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, doublePickedQty, stringInfo);
        }
        
        public System.Data.DataSet GetStockOutwardDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string[] stringInfo) {
            return base.Channel.GetStockOutwardDetailR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringInfo);
        }
        
        public string GetPickingSignatureDataR1V1(ref string stringPickingID, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPickingSignatureDataR1V1(ref stringPickingID, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPreviousPickedQtyR1V1(out double doublePickedQty, out double doubleBalanceQty, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string[] stringInfo) {
            return base.Channel.GetPreviousPickedQtyR1V1(out doublePickedQty, out doubleBalanceQty, out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringInfo);
        }
        
        public string UpdatePalletPickedQtyR2V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.UpdatePalletPickedQtyR2V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, doublePickedQty, stringProcessStatus, stringInfo);
        }
        
        public string UnConfirmPickingHistoryR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string[] stringInfo) {
            return base.Channel.UnConfirmPickingHistoryR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringInfo);
        }
        
        public string DeleteBatchPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DeleteBatchPickingDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdatePickingBatchNoR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringRemarks, string stringInstruction, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.UpdatePickingBatchNoR1V1(stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringRemarks, stringInstruction, ref stringBatchNo, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateRemainingQtyR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string[] stringInfo, ref double doublePickedQty, out string stringStatus, out string[] stringOutputResult) {
            return base.Channel.UpdateRemainingQtyR1V1(stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringInfo, ref doublePickedQty, out stringStatus, out stringOutputResult);
        }
        
        public System.Data.DataSet ListSumLoadedProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string[] stringInfo, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListSumLoadedProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringInfo, stringExpression, stringOrderby, intRecordFrom, intRecordTo);
        }
        
        public string InsertPickingByPalletR1V1(out string stringMsg, out string stringProduct, out string stringProductName, out double doubleQty, out double doubleAdjQty, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringOrderID, string stringDeliveryOrderNo, string stringPalletID, string stringBatchNo, string[] stringInfo) {
            return base.Channel.InsertPickingByPalletR1V1(out stringMsg, out stringProduct, out stringProductName, out doubleQty, out doubleAdjQty, out stringStatus, out stringOutputResult, stringPickingID, stringOrderID, stringDeliveryOrderNo, stringPalletID, stringBatchNo, stringInfo);
        }
        
        public string UpdateCancelQtyPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string[] stringInfo) {
            return base.Channel.UpdateCancelQtyPickingR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringInfo);
        }
        
        public string ConfirmManualPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPalletID, string stringLocation, string stringLocationType, double doubleQtyBalance, string[] stringInfo) {
            return base.Channel.ConfirmManualPickingR1V1(out stringStatus, out stringOutputResult, stringPalletID, stringLocation, stringLocationType, doubleQtyBalance, stringInfo);
        }
        
        public string CancelASRSPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringPalletStatus, string stringFlag, string[] stringInfo) {
            return base.Channel.CancelASRSPickingDetailR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringPalletStatus, stringFlag, stringInfo);
        }
        
        public string InserPickingByMRBR1V1(out string stringProcessStatus, out string stringID, out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.InserPickingByMRBR1V1(out stringProcessStatus, out stringID, out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListASRSPickingConfirmedR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListASRSPickingConfirmedR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdatePickingCancelQtyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdatePickingCancelQtyR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmPickingBarcodeDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, string[] stringInfo) {
            return base.Channel.ConfirmPickingBarcodeDetailR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, doublePickedQty, stringInfo);
        }
        
        public string ReversePickingDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.ReversePickingDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListPendingPickingOrderListsR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ListPendingPickingOrderListsR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SendToSKUPalletR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.SendToSKUPalletR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string PickingCallPalletR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.PickingCallPalletR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmPickingR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeConfirmDate, string[] stringInfo) {
            return base.Channel.ConfirmPickingR2V1(out stringStatus, out stringOutputResult, stringID, objDateTimeConfirmDate, stringInfo);
        }
        
        public System.Data.DataSet GetASRSPickingDetailR2V1(out string stringStatus, out string[] stringOutputResult, string stringLocType, string stringReference1, string stringReference2, string[] stringInfo) {
            return base.Channel.GetASRSPickingDetailR2V1(out stringStatus, out stringOutputResult, stringLocType, stringReference1, stringReference2, stringInfo);
        }
        
        public System.Data.DataSet GetBatchPickingDetailR3V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.GetBatchPickingDetailR3V1(out intTotal, out stringStatus, out stringOutputResult, stringPickingID, stringWorkOrderID, stringCustomer, stringOrderCustomer, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationPickingR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPickingR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdatePickingItemDetailR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdatePickingItemDetailR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationPickingR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPickingR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string GetPickingLocationR1V20(out string stringStatus, out string[] stringOutputResult, string stringBatchId, string stringStoreId, string stringPilID, string stringPILItemID, string[] stringInfo) {
            return base.Channel.GetPickingLocationR1V20(out stringStatus, out stringOutputResult, stringBatchId, stringStoreId, stringPilID, stringPILItemID, stringInfo);
        }
        
        public System.Data.DataSet CancelQtyPickingR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string stringConfirmDate, string[] stringInfo) {
            return base.Channel.CancelQtyPickingR1V20(out stringStatus, out stringOutputResult, objDataSet, stringConfirmDate, stringInfo);
        }
        
        public string DataManipulationLoadingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationLoadingR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetLoadingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string stringTrans_id_1, string[] stringInfo) {
            return base.Channel.GetLoadingLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringTrans_id_1, stringInfo);
        }
        
        public System.Data.DataSet ListLoadingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListLoadingR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ConfirmLoadingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmLoadingR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string SendToDeliveryR1V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string stringDOID, string[] stringInfo) {
            return base.Channel.SendToDeliveryR1V1(out stringStatus, out stringOutputResult, stringLoadID, stringDOID, stringInfo);
        }
        
        public System.Data.DataSet ListLoadingTruckJobR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringServicePointID, string[] stringInfo) {
            return base.Channel.ListLoadingTruckJobR1V1(out stringStatus, out stringOutputResult, stringID, stringServicePointID, stringInfo);
        }
        
        public string GetLoadingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetLoadingSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetLoadingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetLoadingSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetLoadingItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetLoadingItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetLoadingItemDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetLoadingItemDetailSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GetCallOffDetailsR1V1(out string stringStatus, out string[] stringOutputResult, string stringLoadID, string[] stringInfo) {
            return base.Channel.GetCallOffDetailsR1V1(out stringStatus, out stringOutputResult, stringLoadID, stringInfo);
        }
        
        public string UnConfirmOutTakeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnConfirmOutTakeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ConfirmLoadingR2V1(out string strigWhseRcptNo, out double doubleTotalQty, out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmLoadingR2V1(out strigWhseRcptNo, out doubleTotalQty, out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string GetAggmtNoInvQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringLoadID, string stringAggmtNo, string stringCustomer, string[] stringInfo) {
            return base.Channel.GetAggmtNoInvQtyR1V1(out stringStatus, out stringOutputResult, stringJobID, stringLoadID, stringAggmtNo, stringCustomer, stringInfo);
        }
        
        public string ConfirmLoadingBarcodeR1V1(out string stringStatus, out string[] stringOutputResult, string stringTruckNo, string stringInvoiceNo, string stringPickingID, string stringROID, string[] stringInfo) {
            return base.Channel.ConfirmLoadingBarcodeR1V1(out stringStatus, out stringOutputResult, stringTruckNo, stringInvoiceNo, stringPickingID, stringROID, stringInfo);
        }
        
        public string SendToAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringInvoiceNo, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo) {
            return base.Channel.SendToAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInvoiceNo, objDateTimeInvoiceDate, stringInfo);
        }
        
        public System.Data.DataSet ListGrnAllocR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderby, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo, string[] stringInfo) {
            return base.Channel.ListGrnAllocR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListGRNRQPickingBarcodeScanR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingD, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo) {
            return base.Channel.ListGRNRQPickingBarcodeScanR1V1(out stringStatus, out stringOutputResult, stringPickingD, stringProduct, stringBarcode, stringWarehouse, stringInfo);
        }
        
        public string DataManipulationGrnR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetGRNLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetGRNLastRecordR1V2(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public string DataManipulationGrnR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string GRNReverseR2V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringReason, string[] stringInfo) {
            return base.Channel.GRNReverseR2V1(out stringStatus, out stringOutputResult, stringGRNID, stringReason, stringInfo);
        }
        
        public string SendToQCRecevingR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.SendToQCRecevingR2V1(out stringStatus, out stringOutputResult, objDataSet, stringProcessStatus, stringInfo);
        }
        
        public string DataManipulationGrnR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string InsertBarcodeDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNItemID, string stringGRNItemDetailID, string stringWarehouseRefNo, string stringLocation, double doubleNoOfLot, string stringLotNo, string stringProduct, string[] stringInfo) {
            return base.Channel.InsertBarcodeDetailR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNItemID, stringGRNItemDetailID, stringWarehouseRefNo, stringLocation, doubleNoOfLot, stringLotNo, stringProduct, stringInfo);
        }
        
        public string DataManipulationGrnR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetGRNLastRecordR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetGRNLastRecordR1V4(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public string DataManipulationGrnR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR2V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR2V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR3V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmGRNR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmGRNR1V9(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string ConfirmGRNR2V9(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo) {
            return base.Channel.ConfirmGRNR2V9(out stringStatus, out stringOutputResult, stringID, objDateTime, stringReportArguements, stringReportParameters, stringInfo);
        }
        
        public string DataManipulationGrnR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR2V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetGRNLastRecordR1V12(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetGRNLastRecordR1V12(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public string DataManipulationGrnR1V16(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V16(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR1V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V19(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListGRNR1V19(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListGRNR1V19(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetGRNLastRecordR1V19(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCartonID, string stringType, string[] stringInfo) {
            return base.Channel.GetGRNLastRecordR1V19(out stringStatus, out stringOutputResult, stringID, stringCartonID, stringType, stringInfo);
        }
        
        public System.Data.DataSet GetGRNLastRecordR2V19(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCartonID, string stringType, string[] stringInfo) {
            return base.Channel.GetGRNLastRecordR2V19(out stringStatus, out stringOutputResult, stringID, stringCartonID, stringType, stringInfo);
        }
        
        public string ConfirmGrnStatusR1V19(out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringType, string[] stringInfo) {
            return base.Channel.ConfirmGrnStatusR1V19(out stringStatus, out stringOutputResult, stringGrnID, stringType, stringInfo);
        }
        
        public string DataManipulationGrnR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmGRNR1V21(out string stringOrderID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo) {
            return base.Channel.ConfirmGRNR1V21(out stringOrderID, out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
        }
        
        public string DataManipulationGrnR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR3V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGrnR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR4V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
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
        
        public string DataManipulationTransportImportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportImportR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetTransportImportLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetTransportImportLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListTransportImportR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTransportImportR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetTransportImportequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportImportequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetTransportImportServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportImportServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string CompleteImportTransOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CompleteImportTransOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CloseImportTransOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CloseImportTransOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationTransportImportR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportImportR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationTransportImportR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportImportR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetTransportImportLastRecordR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserGroup, string[] stringInfo) {
            return base.Channel.GetTransportImportLastRecordR3V1(out stringStatus, out stringOutputResult, stringID, stringUserGroup, stringInfo);
        }
        
        public string DataManipulationTransportImportR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportImportR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetTransportImportLastRecordR4V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserGroup, string[] stringInfo) {
            return base.Channel.GetTransportImportLastRecordR4V1(out stringStatus, out stringOutputResult, stringID, stringUserGroup, stringInfo);
        }
        
        public string DataManipulationTransportImportR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportImportR5V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationTransportInterfaceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportInterfaceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet PendingDetailListToUploadR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.PendingDetailListToUploadR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateUploadStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringActivityType, string stringTransID, string[] stringInfo) {
            return base.Channel.UpdateUploadStatusR1V1(out stringStatus, out stringOutputResult, stringActivityType, stringTransID, stringInfo);
        }
        
        public string ProcessDorteviaInterfaceR1V1(out string stringStatus, out string[] stringOutputResult, string stringInterfaceType, string[] stringInfo) {
            return base.Channel.ProcessDorteviaInterfaceR1V1(out stringStatus, out stringOutputResult, stringInterfaceType, stringInfo);
        }
        
        public string DataManipulationTransportExportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportExportR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetTransportExportLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetTransportExportLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListTransportExportR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTransportExportR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetTransportExportequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportExportequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetTransportExportItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportExportItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetTransportExportServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportExportServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string CompleteExportTransOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CompleteExportTransOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CloseExportTransOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CloseExportTransOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationTransportExportR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportExportR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationTransportExportR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportExportR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetTransportExportLastRecordR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserGroup, string[] stringInfo) {
            return base.Channel.GetTransportExportLastRecordR3V1(out stringStatus, out stringOutputResult, stringID, stringUserGroup, stringInfo);
        }
        
        public string DataManipulationTransportExportR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportExportR4V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationTransportOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationTransportOrdersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetTransportOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetTransportOrdersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListTransportOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTransportOrdersR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetTransportOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetTransportOrderOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportOrderOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetTransportOrderProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportOrderProductsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetTransportOrderServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportOrderServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetTransportOrderServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetTransportOrderServiceItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmTransportOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnConfirmTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnConfirmTransportOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CompleteTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CompleteTransportOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdateTransportOrderServiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UpdateTransportOrderServiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GenerateTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringTransportID, string stringPointType, string stringScheduleTime, string stringScheduleSession, System.Nullable<System.DateTime> objDataeTimeScheduleDate, string stringServiceProvider, string stringTruckNo, string stringDriver, string stringContractGrp1, string stringContractGrp2, string stringRef1, string stringRef2, string stringRef3, string[] stringInfo) {
            return base.Channel.GenerateTransportOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringTransportID, stringPointType, stringScheduleTime, stringScheduleSession, objDataeTimeScheduleDate, stringServiceProvider, stringTruckNo, stringDriver, stringContractGrp1, stringContractGrp2, stringRef1, stringRef2, stringRef3, stringInfo);
        }
        
        public string ReverseTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.ReverseTransportOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ManipulateTransportOrderServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.ManipulateTransportOrderServiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateTransportOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateTransportOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateTransportOrdersItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateTransportOrdersItemsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGroupsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListGroupsR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListGroupsR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetGroupsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetGroupSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetGroupSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetGroupItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetGroupItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmGroupR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmGroupR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnConfirmGroupR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnConfirmGroupR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationGroupsR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGroupsR1V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationBrokerDealR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListBrokerDealR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListBrokerDealR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetBrokerDealLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetBrokerDealLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetBrokerDealSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetBrokerDealSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetBrokerItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetBrokerItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmBrokerDealR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CopyBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringNewID, string stringOldID, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo) {
            return base.Channel.CopyBrokerDealR1V1(out stringStatus, out stringOutputResult, stringNewID, stringOldID, objFromDate, objToDate, stringInfo);
        }
        
        public string CancelBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelBrokerDealR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ExpireBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ExpireBrokerDealR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string RefreshBrokerDealR1V1(out string stringStatus, out string[] stringOutputResult, string stringDealID, string[] stringInfo) {
            return base.Channel.RefreshBrokerDealR1V1(out stringStatus, out stringOutputResult, stringDealID, stringInfo);
        }
        
        public string CopyBrokerDealR2V1(out string stringStatus, out string[] stringOutputResult, string stringNewID, string stringOldID, string stringFromDate, string stringToDate, string[] stringInfo) {
            return base.Channel.CopyBrokerDealR2V1(out stringStatus, out stringOutputResult, stringNewID, stringOldID, stringFromDate, stringToDate, stringInfo);
        }
        
        public string DealWarrantValidationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DealWarrantValidationR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationBrokerDealR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationBrokerDealR1V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationOutOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationOutOrdersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetOutOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetOutOrdersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListOutOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListOutOrdersR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetOutOrdersequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetOutOrdersequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetOutOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetOutOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SendToJobOutOrdersR1V1(out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult, string stringORDId, string stringORDIId, string[] stringInfo) {
            return base.Channel.SendToJobOutOrdersR1V1(out stringGeneratedStatus, out stringStatus, out stringOutputResult, stringORDId, stringORDIId, stringInfo);
        }
        
        public string CloseOutOrdersR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CloseOutOrdersR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetOutOrderSummaryReportR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string stringOutletName, string stringWarehouse, string stringCustomer, string[] stringInfo) {
            return base.Channel.GetOutOrderSummaryReportR1V1(out stringStatus, out stringOutputResult, objDateTimeFromDate, objDateTimeToDate, stringOutletName, stringWarehouse, stringCustomer, stringInfo);
        }
        
        public string DataManipulationOutOrdersR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationOutOrdersR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetMachineOutOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetMachineOutOrdersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListMachineOutOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListMachineOutOrdersR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationOutOrdersR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationOutOrdersR2V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationOutOrdersR1V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationOutOrdersR1V23(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAdnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAdnR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetADNLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetADNLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListADNR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListADNR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ADNSendToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ADNSendToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelADNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CloseADNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CloseADNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ADNPickingGeneratedR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ADNPickingGeneratedR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ADNCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ADNCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string ADNUpdateContractPriceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ADNUpdateContractPriceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string DataManipulationInOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOrdersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetInOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetInOrdersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListInOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListInOrdersR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetInOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetInOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetInOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SendToJobInOrdersR1V1(out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo) {
            return base.Channel.SendToJobInOrdersR1V1(out stringGeneratedStatus, out stringStatus, out stringOutputResult, strinInput, stringInfo);
        }
        
        public string CloseInOrdersR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CloseInOrdersR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelASNDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.CancelASNDetailR1V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string DataManipulationInOrdersR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationInOrdersR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetASNLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetASNLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListASNR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListASNR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GetASNSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetASNSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string[] GetASNOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetASNOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetASNProductsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetASNProductsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWOServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWOServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWOServiceItemSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWOServiceItemSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWOContainerSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWOContainerSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWOCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWOCostSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWODocSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWODocSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWOTaskSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWOTaskSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWOTransportSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWOTransportSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetWOCustomSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetWOCustomSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string SendToGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.SendToGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ASNCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ASNCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string UpdateContractPriceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.UpdateContractPriceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string ASNUpdateCostQtyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ASNUpdateCostQtyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string CancelASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelASNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CloseASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CloseASNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdateVesselArrivalR1V1(out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringWOOID, System.DateTime objETADate, System.DateTime objETCDate, string[] stringInfo) {
            return base.Channel.UpdateVesselArrivalR1V1(out stringStatus, out stringOutputResult, stringWOID, stringWOOID, objETADate, objETCDate, stringInfo);
        }
        
        public System.Data.DataSet RetrieveVesselArrivalEnquiryR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveVesselArrivalEnquiryR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ConfirmASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ConfirmASNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnConfirmASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnConfirmASNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationVesselArrivalR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationVesselArrivalR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateManualQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringWOServiceID, string[] stringInfo) {
            return base.Channel.UpdateManualQtyR1V1(out stringStatus, out stringOutputResult, stringWOID, stringWOServiceID, stringInfo);
        }
        
        public string SemiAutoinvFrmASNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objCutOffDate, string stringBillingOption, string stringARIID, string[] stringInfo) {
            return base.Channel.SemiAutoinvFrmASNR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
        }
        
        public System.Data.DataSet ValidateJobOrderPdtTypeR1V1(out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringCustomerID, string stringContractID, string[] stringInfo) {
            return base.Channel.ValidateJobOrderPdtTypeR1V1(out stringStatus, out stringOutputResult, stringWOID, stringCustomerID, stringContractID, stringInfo);
        }
        
        public System.Data.DataSet AutoInOutStockReportsR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objTransDate, string stringCustomer, string stringBankID, string stringType, string[] stringInfo) {
            return base.Channel.AutoInOutStockReportsR1V1(out stringStatus, out stringOutputResult, objTransDate, stringCustomer, stringBankID, stringType, stringInfo);
        }
        
        public string GetPendingCustomerOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringWorkOrderID, string stringWorkOrder_OrderID, string stringType, string[] stringInfo) {
            return base.Channel.GetPendingCustomerOrderR1V1(out stringStatus, out stringOutputResult, stringWorkOrderID, stringWorkOrder_OrderID, stringType, stringInfo);
        }
        
        public string AutoConfirmPendingJobsR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objCutOffDate, string[] stringInfo) {
            return base.Channel.AutoConfirmPendingJobsR1V1(out stringStatus, out stringOutputResult, objCutOffDate, stringInfo);
        }
        
        public string GetAirwayBillDetailR1V1(string[] stringInfo, ref string stringAirwayID, ref string stringAirLineNo, ref string stringTerminalID, ref string stringRefValue, out string stringStatus, out string[] stringOutputResult) {
            return base.Channel.GetAirwayBillDetailR1V1(stringInfo, ref stringAirwayID, ref stringAirLineNo, ref stringTerminalID, ref stringRefValue, out stringStatus, out stringOutputResult);
        }
        
        public string UpdatePreAlertRegStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.UpdatePreAlertRegStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string CopyJobOrderR1V1(out string stringReturnValue, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringType, System.DateTime objDateTimeTransdate, string[] stringInfo) {
            return base.Channel.CopyJobOrderR1V1(out stringReturnValue, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringType, objDateTimeTransdate, stringInfo);
        }
        
        public string CloseGHImportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CloseGHImportR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListJobServiceR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListJobServiceR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateJobOrderServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateJobOrderServiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateInJobOrderServiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.UpdateInJobOrderServiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateJobDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringType, string[] stringInfo) {
            return base.Channel.UpdateJobDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringType, stringInfo);
        }
        
        public string InsertBillingTempTableR1V1(out string stringSequenceID, out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringJobType, string stringExpression, string[] stringInfo) {
            return base.Channel.InsertBillingTempTableR1V1(out stringSequenceID, out stringStatus, out stringOutputResult, objDataset, stringJobType, stringExpression, stringInfo);
        }
        
        public string DeleteBillingTempTableR1V1(out string stringStatus, out string[] stringOutputResult, string stringSeqID, string stringJobType, string[] stringInfo) {
            return base.Channel.DeleteBillingTempTableR1V1(out stringStatus, out stringOutputResult, stringSeqID, stringJobType, stringInfo);
        }
        
        public System.Data.DataSet ListUnbilledServiceR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListUnbilledServiceR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string RefreshMaterialisedViewR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RefreshMaterialisedViewR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ListUnbilledCostServiceR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListUnbilledCostServiceR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ConfirmPalletRegistertionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringMultiplePalletFlag, string[] stringInfo) {
            return base.Channel.ConfirmPalletRegistertionR1V1(out stringStatus, out stringOutputResult, objDataset, stringMultiplePalletFlag, stringInfo);
        }
        
        public string InsertPalletRegistertionBySerialR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.InsertPalletRegistertionBySerialR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateMasterPalletStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransStatus, string[] stringInfo) {
            return base.Channel.UpdateMasterPalletStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringTransStatus, stringInfo);
        }
        
        public string DataManipulationAsnR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetASNLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetASNLastRecordR1V2(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdatePreAlertRegStatusR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringType, string[] stringInfo) {
            return base.Channel.UpdatePreAlertRegStatusR2V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringType, stringInfo);
        }
        
        public string UnConfirmASNR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.UnConfirmASNR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string GetAirwayBillDetailR2V1(string[] stringInfo, ref string stringAirwayID, ref string stringAirLineNo, ref string stringTerminalID, ref string stringRefValue, ref string stringRefValue2, ref string stringRefValue3, ref string stringServiceProvider, out string stringStatus, out string[] stringOutputResult) {
            return base.Channel.GetAirwayBillDetailR2V1(stringInfo, ref stringAirwayID, ref stringAirLineNo, ref stringTerminalID, ref stringRefValue, ref stringRefValue2, ref stringRefValue3, ref stringServiceProvider, out stringStatus, out stringOutputResult);
        }
        
        public string DataManipulationAsnR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V4(out stringStatus, out stringOutputResult, objDataset, objDataSetEDI, stringInfo);
        }
        
        public System.Data.DataSet GetASNLastRecordR1V4(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetASNLastRecordR1V4(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAsnR2V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR2V4(out stringStatus, out stringOutputResult, objDataset, objDataSetEDI, stringInfo);
        }
        
        public string DataManipulationAsnR3V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR3V4(out stringStatus, out stringOutputResult, objDataset, objDataSetEDI, stringInfo);
        }
        
        public string DataManipulationAsnR4V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR4V4(out stringStatus, out stringOutputResult, objDataset, objDataSetEDI, stringInfo);
        }
        
        public string DataManipulationAsnR5V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR5V4(out stringStatus, out stringOutputResult, objDataset, objDataSetEDI, stringInfo);
        }
        
        public string DataManipulationAsnR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR2V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, System.Data.DataSet objDataSetEDI, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR2V3(out stringStatus, out stringOutputResult, objDataset, objDataSetEDI, stringInfo);
        }
        
        public System.Data.DataSet GetASNLastRecordR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetASNLastRecordR1V3(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet GetASNLastRecordR2V3(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetASNLastRecordR2V3(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationAsnR1V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR3V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR4V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR4V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR5V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR5V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR6V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR6V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR7V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR7V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR2V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR2V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetASNLastRecordR1V12(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserGroup, string[] stringInfo) {
            return base.Channel.GetASNLastRecordR1V12(out stringStatus, out stringOutputResult, stringID, stringUserGroup, stringInfo);
        }
        
        public string DataManipulationAsnR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR2V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR3V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR3V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR4V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR4V12(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V14(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR1V22(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V22(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAsnR1V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAsnR1V23(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmPendingJobMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.ConfirmPendingJobMobileR1V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public string RejectPendingJobMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.RejectPendingJobMobileR1V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public string UpdateDocAttchmntDetailMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.UpdateDocAttchmntDetailMobileR1V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public string UpdateDocAttchmntDetailMobileR2V1(out string stringStatus, out string[] stringOutputResult, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.UpdateDocAttchmntDetailMobileR2V1(out stringStatus, out stringOutputResult, objSignatureBytes, stringInfo);
        }
        
        public string UpdateDocAttchmntDetailMobileR3V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.UpdateDocAttchmntDetailMobileR3V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public string UpdateDocAttchmntDetailMobileR4V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.UpdateDocAttchmntDetailMobileR4V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public string RejectPendingJobMobileR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.RejectPendingJobMobileR2V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public string RejectPendingJobMobileR3V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputvalues, byte[] objSignatureBytes, string[] stringInfo) {
            return base.Channel.RejectPendingJobMobileR3V1(out stringStatus, out stringOutputResult, stringInputvalues, objSignatureBytes, stringInfo);
        }
        
        public string DataManipulationGrnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationGrnR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetGRNLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo) {
            return base.Channel.GetGRNLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }
        
        public System.Data.DataSet ListGRNR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListGRNR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string ConfirmGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo) {
            return base.Channel.ConfirmGRNR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }
        
        public string GRNLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNI_ID, string stringWarehouseRefNo, string stringLocation, string stringItem, decimal decimalTotalQty, double doubleNoOfLot, string[] stringInfo) {
            return base.Channel.GRNLottingR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNI_ID, stringWarehouseRefNo, stringLocation, stringItem, decimalTotalQty, doubleNoOfLot, stringInfo);
        }
        
        public string GetGRNLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string[] stringInfo) {
            return base.Channel.GetGRNLottingR1V1(out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringInfo);
        }
        
        public string GRNSeperateLottingR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNItemID, string stringWarehouseRefNo, string stringLocation, double doubleNoOfLot, string stringCONID, string stringCONIID, string[] stringInfo) {
            return base.Channel.GRNSeperateLottingR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNItemID, stringWarehouseRefNo, stringLocation, doubleNoOfLot, stringCONID, stringCONIID, stringInfo);
        }
        
        public string GetGRNSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetGRNSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetGRNItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetGRNItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetGRNItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetGRNItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GRNLottingRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo) {
            return base.Channel.GRNLottingRecordR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);
        }
        
        public string GetGRNCOAUpdateR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo) {
            return base.Channel.GetGRNCOAUpdateR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);
        }
        
        public string GRNReverseR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo) {
            return base.Channel.GRNReverseR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);
        }
        
        public System.Data.DataSet GRNScanningSummaryR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo) {
            return base.Channel.GRNScanningSummaryR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);
        }
        
        public System.Data.DataSet ListGrnTruckJobOrders1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouseID, string stringLOCID, string stringCondition, string[] stringInfo) {
            return base.Channel.ListGrnTruckJobOrders1R1V1(out stringStatus, out stringOutputResult, stringID, stringWarehouseID, stringLOCID, stringCondition, stringInfo);
        }
        
        public System.Data.DataSet GetBLSpecificationR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo) {
            return base.Channel.GetBLSpecificationR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);
        }
        
        public string GetPendingGrnItemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringGrnItemID, string stringType, string[] stringInfo) {
            return base.Channel.GetPendingGrnItemsR1V1(out stringStatus, out stringOutputResult, stringGrnID, stringGrnItemID, stringType, stringInfo);
        }
        
        public string GetGRNImportSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetGRNImportSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GetLocationSummaryR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNItemID, string[] stringInfo) {
            return base.Channel.GetLocationSummaryR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNItemID, stringInfo);
        }
        
        public string CancelGRNPalletR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo) {
            return base.Channel.CancelGRNPalletR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);
        }
        
        public string SendToPutawayR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransType, double doubleQty, string[] stringInfo) {
            return base.Channel.SendToPutawayR1V1(out stringStatus, out stringOutputResult, stringID, stringTransType, doubleQty, stringInfo);
        }
        
        public string GetMaxLotNoR1V1(out int intLotNo, out string stringStatus, out string[] stringOutputResult, string stringWhRefNo, string[] stringInfo) {
            return base.Channel.GetMaxLotNoR1V1(out intLotNo, out stringStatus, out stringOutputResult, stringWhRefNo, stringInfo);
        }
        
        public string GenerateGRNSerialNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringGRNItemID, string[] stringInfo) {
            return base.Channel.GenerateGRNSerialNoR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNItemID, stringInfo);
        }
        
        public string UpdateTransactionStatusR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringType, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.UpdateTransactionStatusR1V1(out stringStatus, out stringOutputResult, objDataset, stringType, stringProcessStatus, stringInfo);
        }
        
        public string UpdateTransactionStatusR2V1(out string stringStatus, out string[] stringOutputResult, string stringTransID, string stringType, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.UpdateTransactionStatusR2V1(out stringStatus, out stringOutputResult, stringTransID, stringType, stringProcessStatus, stringInfo);
        }
        
        public string SendToQCRecevingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringCartonID, string[] stringInfo) {
            return base.Channel.SendToQCRecevingR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringCartonID, stringInfo);
        }
        
        public string GenerateGRNByLOTR1V1(out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringID, string[] stringInfo) {
            return base.Channel.GenerateGRNByLOTR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringID, stringInfo);
        }
        
        public string GenerateGRNByLOTR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.GenerateGRNByLOTR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string CancelUnprocessedLotsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.CancelUnprocessedLotsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string ConfirmGRN(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo) {
            return base.Channel.ConfirmGRN(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
        }
        
        public string CancelGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListGRNBarcodeScanR1V1(out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo) {
            return base.Channel.ListGRNBarcodeScanR1V1(out stringStatus, out stringOutputResult, stringPOID, stringProduct, stringBarcode, stringWarehouse, stringInfo);
        }
    }
}
