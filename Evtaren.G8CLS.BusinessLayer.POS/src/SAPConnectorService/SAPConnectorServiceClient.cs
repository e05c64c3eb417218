namespace Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SAPConnectorServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ISAPConnectorService>, Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ISAPConnectorService {
        
        public SAPConnectorServiceClient() {
        }
        
        public SAPConnectorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SAPConnectorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SAPConnectorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SAPConnectorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet GetPOItemDetails(out string stringStatus, out string[] stringOutputResult, string stringPONo, string[] stringInfo) {
            return base.Channel.GetPOItemDetails(out stringStatus, out stringOutputResult, stringPONo, stringInfo);
        }
        
        public string GetPOItemsBatchNumber(out string stringBatchNo, out double doubleGRNQty, out string stringStatus, out string[] stringOutputResult, string stringPONumber, string stringPOItem, string[] stringInfo) {
            return base.Channel.GetPOItemsBatchNumber(out stringBatchNo, out doubleGRNQty, out stringStatus, out stringOutputResult, stringPONumber, stringPOItem, stringInfo);
        }
        
        public System.Data.DataSet GetOpenInventoryDetails(out string stringStatus, out string[] stringOutputResult, string stringPlant, string stringStgeLoc, string[] stringInfo) {
            return base.Channel.GetOpenInventoryDetails(out stringStatus, out stringOutputResult, stringPlant, stringStgeLoc, stringInfo);
        }
        
        public System.Data.DataSet GetOpenInventoryDetailsToInsert(out string stringStatus, out string[] stringOutputResult, string stringPlant, string[] stringInfo) {
            return base.Channel.GetOpenInventoryDetailsToInsert(out stringStatus, out stringOutputResult, stringPlant, stringInfo);
        }
        
        public System.Data.DataTable CreateGRN(out string stringMatDocYear, out string stringMatDocument, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string StorageLoc, string stringSupplierDO, string stringWarehouse, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateGRN(out stringMatDocYear, out stringMatDocument, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, StorageLoc, stringSupplierDO, stringWarehouse, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreatePlanttoPlantTransfer(out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreatePlanttoPlantTransfer(out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreatePlantTransfer(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreatePlantTransfer(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringTransID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreateGoodsIssueByServiceOrder(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTrayNo, string stringPickingNo, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateGoodsIssueByServiceOrder(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringTrayNo, stringPickingNo, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreateGoodsIssueByProcessOrder(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTrayNo, string stringPickingNo, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateGoodsIssueByProcessOrder(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringTrayNo, stringPickingNo, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreateGoodsIssuePGI(out string stringMatDocument, out string stringMatDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringDONo, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateGoodsIssuePGI(out stringMatDocument, out stringMatDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringDONo, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreateGoodsIssue(out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateGoodsIssue(out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable GetSalsesOrderDetails(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetSalsesOrderDetails(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataTable GetServiceOrderDetails(out string stringWarehouse, out string stringRemarks, out string stringVehicleNo, out string stringNotificationNumber, out string stringCustomerNumber, out string stringStatus, out string[] stringOutputResult, string stringServiceOrderNo, string[] stringInfo) {
            return base.Channel.GetServiceOrderDetails(out stringWarehouse, out stringRemarks, out stringVehicleNo, out stringNotificationNumber, out stringCustomerNumber, out stringStatus, out stringOutputResult, stringServiceOrderNo, stringInfo);
        }
        
        public System.Data.DataTable GetAlarmGetNotificationDetails(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetAlarmGetNotificationDetails(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataTable GetProcessOrderDetails(out string stringWarehouse, out string stringStatus, out string[] stringOutputResult, string stringProcessOrderNo, string[] stringInfo) {
            return base.Channel.GetProcessOrderDetails(out stringWarehouse, out stringStatus, out stringOutputResult, stringProcessOrderNo, stringInfo);
        }
        
        public System.Data.DataTable GetDeliveryOrderDetails(out string stringShippingPoint, out string stringStatus, out string[] stringOutputResult, string stringDeliverOrderNo, string[] stringInfo) {
            return base.Channel.GetDeliveryOrderDetails(out stringShippingPoint, out stringStatus, out stringOutputResult, stringDeliverOrderNo, stringInfo);
        }
        
        public string DoPicking1(out string stringStatus, out string[] stringOutputResult, string stringDONo, string stringSONo, string stringTrayNo, string stringPickingNo, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.DoPicking1(out stringStatus, out stringOutputResult, stringDONo, stringSONo, stringTrayNo, stringPickingNo, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreatePlanttoPlantTransfer_Issue(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringReqID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreatePlanttoPlantTransfer_Issue(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringReqID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreatePlanttoPlantTransfer_Recieve(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringReqID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreatePlanttoPlantTransfer_Recieve(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringReqID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataSet ReverseProcess(out string stringStatus, out string[] stringOutputResult, string stringMaterialdocument, string stringMatdocumentyear, string stringPostingDate, string stringGoodsmvt_Pr_Uname, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.ReverseProcess(out stringStatus, out stringOutputResult, stringMaterialdocument, stringMatdocumentyear, stringPostingDate, stringGoodsmvt_Pr_Uname, stringTransID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataSet ReverseTransferProcess(out string stringStatus, out string[] stringOutputResult, string stringMaterialdocument, string stringMatdocumentyear, string stringPostingDate, string stringGoodsmvt_Pr_Uname, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.ReverseTransferProcess(out stringStatus, out stringOutputResult, stringMaterialdocument, stringMatdocumentyear, stringPostingDate, stringGoodsmvt_Pr_Uname, stringTransID, objDataTableItems, stringInfo);
        }
        
        public string ReverseTransferIssueProcess(out string stringStatus, out string[] stringOutputResult, string stringMaterialdocument, string stringMatdocumentyear, string stringPostingDate, string stringGoodsmvt_Pr_Uname, string stringTransID, string[] stringInfo) {
            return base.Channel.ReverseTransferIssueProcess(out stringStatus, out stringOutputResult, stringMaterialdocument, stringMatdocumentyear, stringPostingDate, stringGoodsmvt_Pr_Uname, stringTransID, stringInfo);
        }
        
        public string ReversePlantTransferIssueProcess(out string stringStatus, out string[] stringOutputResult, string stringMaterialdocument, string stringMatdocumentyear, string stringPostingDate, string stringGoodsmvt_Pr_Uname, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.ReversePlantTransferIssueProcess(out stringStatus, out stringOutputResult, stringMaterialdocument, stringMatdocumentyear, stringPostingDate, stringGoodsmvt_Pr_Uname, stringTransID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataSet ReversePGIProcess(out string stringStatus, out string[] stringOutputResult, string stringDeliveryNo, string stringPickingID, string stringTransDate, string[] stringInfo) {
            return base.Channel.ReversePGIProcess(out stringStatus, out stringOutputResult, stringDeliveryNo, stringPickingID, stringTransDate, stringInfo);
        }
        
        public string PartialPickings(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringPickNo, string stringLocation, string stringProduct, string stringBarcode, double doubleQty, string stringTrayNo, string stringPickingItemNo, string stringPickingItemDetailNo, string stringWarehouse, string stringDeliveryNumber, string stringItemNumber, string stringSupplier, string[] stringInfo) {
            return base.Channel.PartialPickings(out stringProcessStatus, out stringStatus, out stringOutputResult, stringPickNo, stringLocation, stringProduct, stringBarcode, doubleQty, stringTrayNo, stringPickingItemNo, stringPickingItemDetailNo, stringWarehouse, stringDeliveryNumber, stringItemNumber, stringSupplier, stringInfo);
        }
        
        public string PickingStockOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringBarcode, string stringLocation, string stringPickingNo, string stringPickingItemNo, string stringPickingItemDetailNo, string stringDeliveryNumber, string stringItemNumber, string stringSupplier, string[] stringInfo) {
            return base.Channel.PickingStockOutR1V1(out stringStatus, out stringOutputResult, stringProduct, stringBarcode, stringLocation, stringPickingNo, stringPickingItemNo, stringPickingItemDetailNo, stringDeliveryNumber, stringItemNumber, stringSupplier, stringInfo);
        }
        
        public System.Data.DataTable CreateVendorReturn(out string stringMatDocYear, out string stringMatDocument, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string StorageLoc, string stringSupplierDO, string stringWarehouse, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateVendorReturn(out stringMatDocYear, out stringMatDocument, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, StorageLoc, stringSupplierDO, stringWarehouse, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable GetDocumentIDR1V1(out string stringStatus, out string[] stringOutputResult, string stringPlant, string stringStgeLoc, string stringFromDate, string stringToDate, string[] stringInfo) {
            return base.Channel.GetDocumentIDR1V1(out stringStatus, out stringOutputResult, stringPlant, stringStgeLoc, stringFromDate, stringToDate, stringInfo);
        }
        
        public System.Data.DataTable GetDocumentDetailsR1V1(out string stringStatus, out string[] stringOutputResult, string stringDocumentID, string[] stringInfo) {
            return base.Channel.GetDocumentDetailsR1V1(out stringStatus, out stringOutputResult, stringDocumentID, stringInfo);
        }
        
        public System.Data.DataTable GetChangeCountR1V1(out string stringStatus, out string[] stringOutputResult, string stringStkCountID, string stringDocumentID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.GetChangeCountR1V1(out stringStatus, out stringOutputResult, stringStkCountID, stringDocumentID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable GetDocumentIDR2V1(out string stringStatus, out string[] stringOutputResult, string stringPlant, string stringStgeLoc, string stringFromDate, string stringToDate, string stringDocumentNoFrom, string stringDocumentNoTo, string[] stringInfo) {
            return base.Channel.GetDocumentIDR2V1(out stringStatus, out stringOutputResult, stringPlant, stringStgeLoc, stringFromDate, stringToDate, stringDocumentNoFrom, stringDocumentNoTo, stringInfo);
        }
        
        public System.Data.DataTable UpdateCountQtyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToInsert, string[] stringInfo) {
            return base.Channel.UpdateCountQtyR1V1(out stringStatus, out stringOutputResult, objDataTableToInsert, stringInfo);
        }
        
        public System.Data.DataTable UpdateCountQty_EXTR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToInsert, string[] stringInfo) {
            return base.Channel.UpdateCountQty_EXTR1V1(out stringStatus, out stringOutputResult, objDataTableToInsert, stringInfo);
        }
        
        public System.Data.DataSet GetAllMasterDataFromSAP(out string stringStatus, out string[] stringOutputResult, string[] stringTableNames, string[] stringColumnsNeededs, string stringSeparator, int intRowcount, string[] stringInfo) {
            return base.Channel.GetAllMasterDataFromSAP(out stringStatus, out stringOutputResult, stringTableNames, stringColumnsNeededs, stringSeparator, intRowcount, stringInfo);
        }
        
        public System.Data.DataTable GetMasterDataFromSAP(out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringColumnsNeeded, string stringSeparator, int intRowcount, string[] stringInfo) {
            return base.Channel.GetMasterDataFromSAP(out stringStatus, out stringOutputResult, stringTableName, stringColumnsNeeded, stringSeparator, intRowcount, stringInfo);
        }
        
        public System.Data.DataTable GetProducts(out string stringStatus, out string[] stringOutputResult, int intNoofRecords, string[] stringInfo) {
            return base.Channel.GetProducts(out stringStatus, out stringOutputResult, intNoofRecords, stringInfo);
        }
        
        public System.Data.DataTable GetMaterialDetails(out System.Data.DataTable objDataTableMaterials, out string stringStatus, out string[] stringOutputResult, string stringItemCode, string[] stringInfo) {
            return base.Channel.GetMaterialDetails(out objDataTableMaterials, out stringStatus, out stringOutputResult, stringItemCode, stringInfo);
        }
        
        public System.Data.DataTable GetUOMs(out System.Data.DataTable objDataTableUOM, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetUOMs(out objDataTableUOM, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataTable GetSuppliers(out System.Data.DataTable objDataTableSuppliers, out string stringStatus, out string[] stringOutputResult, string stringCompanyCode, string[] stringInfo) {
            return base.Channel.GetSuppliers(out objDataTableSuppliers, out stringStatus, out stringOutputResult, stringCompanyCode, stringInfo);
        }
        
        public System.Data.DataTable GetSupplierItems(out System.Data.DataTable objDataTableSuppliersItems, out string stringStatus, out string[] stringOutputResult, string stringPlant, string[] stringInfo) {
            return base.Channel.GetSupplierItems(out objDataTableSuppliersItems, out stringStatus, out stringOutputResult, stringPlant, stringInfo);
        }
        
        public string InsertSAPPostingLogR1V1(out string stringBusinessLayerStatus, out string[] stringBusinessLayerOutputResult, string stringID, string stringModuleName, string stringTableName, string stringTransID1, string stringTransID2, string stringTransID3, string[] stringInputParameters, string[] stringInputs, string stringErrorType, string stringTransDate, string stringErrorCode, string stringErrorMsg, string stringErrorDetails, string[] stringInfo) {
            return base.Channel.InsertSAPPostingLogR1V1(out stringBusinessLayerStatus, out stringBusinessLayerOutputResult, stringID, stringModuleName, stringTableName, stringTransID1, stringTransID2, stringTransID3, stringInputParameters, stringInputs, stringErrorType, stringTransDate, stringErrorCode, stringErrorMsg, stringErrorDetails, stringInfo);
        }
        
        public System.Data.DataTable GetTableDetails(out string stringStatus, out string[] stringOutputResult, string stringConString, string stringExpression, string[] stringColumnsNeeded, string stringTableName, string stringSplitter, int intRecordCount, string[] stringInfo) {
            return base.Channel.GetTableDetails(out stringStatus, out stringOutputResult, stringConString, stringExpression, stringColumnsNeeded, stringTableName, stringSplitter, intRecordCount, stringInfo);
        }
        
        public System.Data.DataTable GetMasterTableDetailsWithCondition(out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringColumnsNeeded, string stringTableName, string stringSplitter, int intRecordCount, string[] stringInfo) {
            return base.Channel.GetMasterTableDetailsWithCondition(out stringStatus, out stringOutputResult, stringExpression, stringColumnsNeeded, stringTableName, stringSplitter, intRecordCount, stringInfo);
        }
        
        public string GetProductBarcodeR1V1(out string stringProductBarcode, out string stringStatus, out string[] stringOutputResult, string stringProduct, string[] stringInfo) {
            return base.Channel.GetProductBarcodeR1V1(out stringProductBarcode, out stringStatus, out stringOutputResult, stringProduct, stringInfo);
        }
        
        public System.Data.DataTable CreateGRNR1V13(out string stringMatDocYear, out string stringMatDocument, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string StorageLoc, string stringConfirmDate, System.Data.DataTable objDataTableItems, string stringDocRefNo, string stringBatch, string stringVendor, string stringVendorBatch, string stringDepartment, string stringBillOfLadding, string[] stringInfo) {
            return base.Channel.CreateGRNR1V13(out stringMatDocYear, out stringMatDocument, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, StorageLoc, stringConfirmDate, objDataTableItems, stringDocRefNo, stringBatch, stringVendor, stringVendorBatch, stringDepartment, stringBillOfLadding, stringInfo);
        }
        
        public System.Data.DataTable CreateProductionTransferR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringPOID, string stringMovementType, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateProductionTransferR1V13(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringPOID, stringMovementType, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreateGRNbySOReturnR1V13(out string stringMatDocYear, out string stringMatDocument, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string StorageLoc, string stringConfirmDate, System.Data.DataTable objDataTableItems, string stringDocRefNo, string stringBatch, string stringVendor, string stringVendorBatch, string stringDepartment, string[] stringInfo) {
            return base.Channel.CreateGRNbySOReturnR1V13(out stringMatDocYear, out stringMatDocument, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, StorageLoc, stringConfirmDate, objDataTableItems, stringDocRefNo, stringBatch, stringVendor, stringVendorBatch, stringDepartment, stringInfo);
        }
        
        public System.Data.DataTable CreatePlantTransferOneStepR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreatePlantTransferOneStepR1V13(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringTransID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreatePlanttoPlantTransferTwoStep_IssueR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringReqID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreatePlanttoPlantTransferTwoStep_IssueR1V13(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringReqID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreatePlanttoPlantTransferTwoStep_RecieveR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringReqID, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreatePlanttoPlantTransferTwoStep_RecieveR1V13(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringReqID, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable GetDODetailsR1V13(out string stringStatus, out string[] stringOutputResult, string stringDeliverOrderNo, string stringSoldToParty, string stringShipToParty, string stringFromDate, string stringToDate, string stringType, string[] stringInfo) {
            return base.Channel.GetDODetailsR1V13(out stringStatus, out stringOutputResult, stringDeliverOrderNo, stringSoldToParty, stringShipToParty, stringFromDate, stringToDate, stringType, stringInfo);
        }
        
        public System.Data.DataTable CreateGoodsIssueCostCenterR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringCostCenter, string stringConfirmDate, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateGoodsIssueCostCenterR1V13(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringCostCenter, stringConfirmDate, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreateGoodsIssueCostCenterReturnR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringCostCenter, string stringConfirmDate, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreateGoodsIssueCostCenterReturnR1V13(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringCostCenter, stringConfirmDate, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable POVendorReturnsR1V13(out string stringMatDocYear, out string stringMatDocNumber, out string stringStatus, out string[] stringOutputResult, string stringVenRetID, string stringPONo, string stringConfirmDate, string StorageLoc, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.POVendorReturnsR1V13(out stringMatDocYear, out stringMatDocNumber, out stringStatus, out stringOutputResult, stringVenRetID, stringPONo, stringConfirmDate, StorageLoc, objDataTableItems, stringInfo);
        }
        
        public string DoPickingR1V13(out string stringStatus, out string[] stringOutputResult, string stringDONo, string stringConfirmDate, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.DoPickingR1V13(out stringStatus, out stringOutputResult, stringDONo, stringConfirmDate, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable CreatePlantTransferDamageR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTransID, string stringPalletID, string stringToPalletID, string stringProduct, decimal decimalQty, decimal decimalAdjQty, string stringBatchNo, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.CreatePlantTransferDamageR1V13(out stringMaterialDoc, out stringDocYear, out stringStatus, out stringOutputResult, stringGMCode, stringDocDate, stringPostingDate, stringHeaderText, stringTransID, stringPalletID, stringToPalletID, stringProduct, decimalQty, decimalAdjQty, stringBatchNo, objDataTableItems, stringInfo);
        }
        
        public System.Data.DataTable GoodIssuePGIR1V13(out string stringMatDocument, out string stringMatDocYear, out string stringStatus, out string[] stringOutputResult, string stringDeliveryNumber, System.Data.DataTable objDataTable, string[] stringInfo) {
            return base.Channel.GoodIssuePGIR1V13(out stringMatDocument, out stringMatDocYear, out stringStatus, out stringOutputResult, stringDeliveryNumber, objDataTable, stringInfo);
        }
        
        public System.Data.DataTable DoBatchSplittingR1V13(out string stringStatus, out string[] stringOutputResult, string stringDONo, string stringConfirmDate, System.Data.DataTable objDataTableItems, string[] stringInfo) {
            return base.Channel.DoBatchSplittingR1V13(out stringStatus, out stringOutputResult, stringDONo, stringConfirmDate, objDataTableItems, stringInfo);
        }
    }
}
