namespace Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ListOfValuesService", ConfigurationName="GSListOfValuesService.IListOfValuesService")]
    public interface IListOfValuesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePendingStockTakeListMobileR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePendingStockTakeListMobileR1V1Response")]
        DataSet RetrievePendingStockTakeListMobileR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLoadingTruckNoListMobileR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLoadingTruckNoListMobileR1V1Response")]
        DataSet RetrieveLoadingTruckNoListMobileR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePdtDetailByBarcodeListMobileR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePdtDetailByBarcodeListMobileR1V1Response")]
        DataSet ReterivePdtDetailByBarcodeListMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringBarcode, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockTakeLocMobileLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockTakeLocMobileLOVR1V1Response")]
        DataSet ReteriveStockTakeLocMobileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStockCountID, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockTakeLocPdtMobileLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockTakeLocPdtMobileLOVR1V1Response")]
        DataSet ReteriveStockTakeLocPdtMobileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStockCountID, string stringWarehouse, string stringCustomer, string stringLocation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSearchListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSearchListR1V1Response")]
        DataSet ReteriveSearchListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSearchListR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSearchListR2V1Response")]
        DataSet ReteriveSearchListR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductTypeItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductTypeItemListR1V1Response")]
        DataSet ReteriveProductTypeItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCategory5ItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCategory5ItemListR1V1Response")]
        DataSet ReteriveCategory5ItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCategory6ItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCategory6ItemListR1V1Response")]
        DataSet ReteriveCategory6ItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBrandItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBrandItemListR1V1Response")]
        DataSet ReteriveBrandItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveWebItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveWebItemListR1V1Response")]
        DataSet RetrieveWebItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveWebItemListR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveWebItemListR2V1Response")]
        DataSet RetrieveWebItemListR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveImageListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveImageListR1V1Response")]
        string[] RetrieveImageListR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveWebItemSupListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveWebItemSupListR1V1Response")]
        DataSet RetrieveWebItemSupListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCartItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCartItemListR1V1Response")]
        DataSet RetrieveCartItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductTypeBrandListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductTypeBrandListR1V1Response")]
        DataSet ReteriveProductTypeBrandListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductTypeCatListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductTypeCatListR1V1Response")]
        DataSet ReteriveProductTypeCatListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveDynamicSearchListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveDynamicSearchListR1V1Response")]
        DataSet RetrieveDynamicSearchListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ExportLOVToExcel", ReplyAction="ListOfValuesService/IListOfValuesService/ExportLOVToExcelResponse")]
        string ExportLOVToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string stringLevelName, string stringExpression, string stringOrderBy, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ExportLOVToExcelR1V9", ReplyAction="ListOfValuesService/IListOfValuesService/ExportLOVToExcelR1V9Response")]
        string ExportLOVToExcelR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringFunctionNames, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string stringExpression, string stringOrderBy, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ExportLOVToExcelR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/ExportLOVToExcelR1V21Response")]
        string ExportLOVToExcelR1V21(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string[] stringExpression, string[] stringOrderBy, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveParameterDetailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveParameterDetailR1V1Response")]
        DataSet ReteriveParameterDetailR1V1(out string stringType, out string stringStatus, out string[] stringOutputResult, string stringPackageName, string stringfunctionName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOracleProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOracleProductListR1V1Response")]
        DataSet ReteriveOracleProductListR1V1(out string stringStatus, out string[] stringOutputResult, string stringConnectionstring, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveRequestOrderProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveRequestOrderProductListR1V1Response")]
        DataSet RetrieveRequestOrderProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringROID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePOSSalesOrderItemListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePOSSalesOrderItemListsR1V1Response")]
        DataSet RetrievePOSSalesOrderItemListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/SupplierProductR1V20", ReplyAction="ListOfValuesService/IListOfValuesService/SupplierProductR1V20Response")]
        DataSet SupplierProductR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGRNTruckPOOrderListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGRNTruckPOOrderListsR1V1Response")]
        DataSet RetrieveGRNTruckPOOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSupplierProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSupplierProductListR1V1Response")]
        DataSet RetrieveSupplierProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSuplierID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSharedCusPriceBookListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSharedCusPriceBookListsR1V1Response")]
        DataSet ReteriveSharedCusPriceBookListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveProductQtyListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveProductQtyListR1V1Response")]
        DataSet RetrieveProductQtyListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveProductAllocEnqList1R1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveProductAllocEnqList1R1V1Response")]
        DataSet RetrieveProductAllocEnqList1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveProductInventoryGrpByProjectListR1V20", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveProductInventoryGrpByProjectListR1V20Response")]
        DataSet RetrieveProductInventoryGrpByProjectListR1V20(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveMRBPalletListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveMRBPalletListR1V1Response")]
        DataSet RetrieveMRBPalletListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePendingSOListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePendingSOListR1V1Response")]
        DataSet RetrievePendingSOListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveMRBDeliveryPendingListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveMRBDeliveryPendingListR1V1Response")]
        DataSet RetrieveMRBDeliveryPendingListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGeneratedPickingListR1V20", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGeneratedPickingListR1V20Response")]
        DataSet RetrieveGeneratedPickingListR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvPalletListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvPalletListR1V1Response")]
        DataSet ReteriveInvPalletListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAllocationProductListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAllocationProductListsR1V1Response")]
        DataSet ReteriveAllocationProductListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAllocationSalesOrderNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAllocationSalesOrderNoR1V1Response")]
        DataSet ReteriveAllocationSalesOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTransferLocationR1V20", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTransferLocationR1V20Response")]
        DataSet ReteriveTransferLocationR1V20(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvPalletDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvPalletDetailListR1V1Response")]
        DataSet ReteriveInvPalletDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRequestOrderListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRequestOrderListR1V1Response")]
        DataSet ReteriveRequestOrderListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveUserBrandAllR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveUserBrandAllR1V1Response")]
        DataSet ReteriveUserBrandAllR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePOSOrderNosListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePOSOrderNosListsR1V1Response")]
        DataSet RetrievePOSOrderNosListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderNoR1V1Response")]
        DataSet ReteriveSalesOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSupplierReturnNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSupplierReturnNoListsR1V1Response")]
        DataSet RetrieveSupplierReturnNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSupplierExchangeListR1V20", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSupplierExchangeListR1V20Response")]
        DataSet RetrieveSupplierExchangeListR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveROProductDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveROProductDetailListR1V1Response")]
        DataSet RetrieveROProductDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePackingTruckSalesProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePackingTruckSalesProductR1V1Response")]
        DataSet ReterivePackingTruckSalesProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePackingListPickingNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePackingListPickingNoListsR1V1Response")]
        DataSet ReterivePackingListPickingNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickingNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickingNoR1V1Response")]
        DataSet ReterivePickingNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickingItemR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickingItemR1V1Response")]
        DataSet ReterivePickingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveINVProductColorR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveINVProductColorR1V1Response")]
        DataSet ReteriveINVProductColorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderProductR1V1Response")]
        DataSet ReteriveSalesOrderProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveARDeliveryOrderNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveARDeliveryOrderNoListsR1V1Response")]
        DataSet RetrieveARDeliveryOrderNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveARPickingProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveARPickingProductListR1V1Response")]
        DataSet RetrieveARPickingProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickingInvoicenoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickingInvoicenoR1V1Response")]
        DataSet ReterivePickingInvoicenoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCat13ListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCat13ListR1V1Response")]
        DataSet ReteriveCat13ListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePOSProductLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePOSProductLOVR1V1Response")]
        DataSet ReterivePOSProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringWarehouse, string stringType, string stringWarehouseType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTransferNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTransferNoR1V1Response")]
        DataSet ReteriveTransferNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvProductLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvProductLOVR1V1Response")]
        DataSet ReteriveInvProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGHImportUnbilledJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGHImportUnbilledJobListR1V1Response")]
        DataSet RetrieveGHImportUnbilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGHImportBilledJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGHImportBilledJobListR1V1Response")]
        DataSet RetrieveGHImportBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGHExportUnBilledJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGHExportUnBilledJobListR1V1Response")]
        DataSet RetrieveGHExportUnBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGHExportBilledJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGHExportBilledJobListR1V1Response")]
        DataSet RetrieveGHExportBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTransImportUnbilledJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTransImportUnbilledJobListR1V1Response")]
        DataSet RetrieveTransImportUnbilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTransImportBilledJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTransImportBilledJobListR1V1Response")]
        DataSet RetrieveTransImportBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTransExportUnBilledJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTransExportUnBilledJobListR1V1Response")]
        System.Data.DataSet RetrieveTransExportUnBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTransExportBilledJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTransExportBilledJobListR1V1Response")]
        System.Data.DataSet RetrieveTransExportBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCusRetInvoiceNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCusRetInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveCusRetInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveARInvoiceItemR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveARInvoiceItemR1V1Response")]
        System.Data.DataSet ReteriveARInvoiceItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveNonInventoryPdtListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveNonInventoryPdtListR1V1Response")]
        System.Data.DataSet ReteriveNonInventoryPdtListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePackingTransferoutListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePackingTransferoutListR1V1Response")]
        System.Data.DataSet RetrievePackingTransferoutListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTransferOutListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTransferOutListR1V1Response")]
        System.Data.DataSet ReteriveTransferOutListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePackingFormatListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePackingFormatListR1V1Response")]
        System.Data.DataSet ReterivePackingFormatListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGRNPONoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGRNPONoR1V1Response")]
        System.Data.DataSet ReteriveGRNPONoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveReplenishPdtListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveReplenishPdtListR1V1Response")]
        System.Data.DataSet RetrieveReplenishPdtListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCustomerCostCenterListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCustomerCostCenterListR1V1Response")]
        System.Data.DataSet RetrieveCustomerCostCenterListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePickOrderListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePickOrderListR1V1Response")]
        System.Data.DataSet RetrievePickOrderListR1V1(out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringExpression1, string stringOrderBy, string stringOrderBy1, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductColourListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductColourListR1V1Response")]
        System.Data.DataSet ReteriveProductColourListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemListR1V1Response")]
        System.Data.DataSet RetrieveAlternateItemListR1V1(out int intRecordCount, out double doubleQty, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSOProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSOProductListR1V1Response")]
        System.Data.DataSet ReteriveSOProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomer, string stringPriceBookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveScanPickingItemDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveScanPickingItemDetailListR1V1Response")]
        System.Data.DataSet RetrieveScanPickingItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveScanPickNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveScanPickNoListR1V1Response")]
        System.Data.DataSet RetrieveScanPickNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBarcodePackingNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBarcodePackingNoListR1V1Response")]
        System.Data.DataSet RetrieveBarcodePackingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBarcodePackingItemDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBarcodePackingItemDetailListR1V1Response")]
        System.Data.DataSet RetrieveBarcodePackingItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveJobQtnDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveJobQtnDetailListR1V1Response")]
        System.Data.DataSet ReteriveJobQtnDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringDepartment, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSONOHistoryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSONOHistoryListR1V1Response")]
        System.Data.DataSet RetrieveSONOHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePickingInvNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePickingInvNoListR1V1Response")]
        System.Data.DataSet RetrievePickingInvNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCartonNoByInvoiceListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCartonNoByInvoiceListR1V1Response")]
        System.Data.DataSet RetrieveCartonNoByInvoiceListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLoadingDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLoadingDetailListR1V1Response")]
        System.Data.DataSet RetrieveLoadingDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveScanPackingItemDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveScanPackingItemDetailListR1V1Response")]
        System.Data.DataSet RetrieveScanPackingItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBackOrderSORepOrderItemDetailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBackOrderSORepOrderItemDetailR1V1Response")]
        System.Data.DataSet ReteriveBackOrderSORepOrderItemDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBackOrderSORepOrderDetailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBackOrderSORepOrderDetailR1V1Response")]
        System.Data.DataSet RetrieveBackOrderSORepOrderDetailR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveReplenishNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveReplenishNoListR1V1Response")]
        System.Data.DataSet ReteriveReplenishNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOrderNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOrderNoListR1V1Response")]
        System.Data.DataSet ReteriveOrderNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePackedPickingNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePackedPickingNoListR1V1Response")]
        System.Data.DataSet ReterivePackedPickingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePackedCartonNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePackedCartonNoListR1V1Response")]
        System.Data.DataSet RetrievePackedCartonNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGRNRQPickingNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGRNRQPickingNoListR1V1Response")]
        System.Data.DataSet ReteriveGRNRQPickingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGRNRQPickingDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGRNRQPickingDetailListR1V1Response")]
        System.Data.DataSet RetrieveGRNRQPickingDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSupProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSupProductListR1V1Response")]
        System.Data.DataSet RetrieveSupProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePackingScanPickNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePackingScanPickNoListR1V1Response")]
        System.Data.DataSet ReterivePackingScanPickNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveReOrderDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveReOrderDetailListR1V1Response")]
        System.Data.DataSet ReteriveReOrderDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveReOrderWhseDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveReOrderWhseDetailListR1V1Response")]
        System.Data.DataSet RetrieveReOrderWhseDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWebOrderIDListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWebOrderIDListR1V1Response")]
        System.Data.DataSet ReteriveWebOrderIDListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePickingDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePickingDetailListR1V1Response")]
        System.Data.DataSet RetrievePickingDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePackingListDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePackingListDetailListR1V1Response")]
        System.Data.DataSet RetrievePackingListDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockTakeGRNNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockTakeGRNNoListsR1V1Response")]
        System.Data.DataSet ReteriveStockTakeGRNNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemListR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemListR1V21Response")]
        System.Data.DataSet RetrieveAlternateItemListR1V21(out int intRecordCount, out double doubleQty, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringStockCode, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServiceGroups1ListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServiceGroups1ListsR1V1Response")]
        System.Data.DataSet ReteriveServiceGroups1ListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServiceGroups2ListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServiceGroups2ListsR1V1Response")]
        System.Data.DataSet ReteriveServiceGroups2ListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRO_BODetailListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRO_BODetailListsR1V1Response")]
        System.Data.DataSet ReteriveRO_BODetailListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBackOrderSORepOrderDetailR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBackOrderSORepOrderDetailR2V1Response")]
        System.Data.DataSet RetrieveBackOrderSORepOrderDetailR2V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringColorID, string stringOrderType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTariffServiceListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTariffServiceListsR1V1Response")]
        System.Data.DataSet ReteriveTariffServiceListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/SupplierProductR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/SupplierProductR1V21Response")]
        System.Data.DataSet SupplierProductR1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLoyaltyPointListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLoyaltyPointListsR1V1Response")]
        System.Data.DataSet ReteriveLoyaltyPointListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ApplicationWarehouseR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/ApplicationWarehouseR1V21Response")]
        System.Data.DataSet ApplicationWarehouseR1V21(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWhseRestrictionFlag, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemList1R1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemList1R1V1Response")]
        System.Data.DataSet RetrieveAlternateItemList1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePettyCashGLIDListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePettyCashGLIDListsR1V1Response")]
        System.Data.DataSet ReterivePettyCashGLIDListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveColorProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveColorProductListR1V1Response")]
        System.Data.DataSet RetrieveColorProductListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTruckNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTruckNoListsR1V1Response")]
        System.Data.DataSet ReteriveTruckNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveRecurAndNonRecurQtnListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveRecurAndNonRecurQtnListR1V1Response")]
        System.Data.DataSet RetrieveRecurAndNonRecurQtnListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePendingJobOrderListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePendingJobOrderListsR1V1Response")]
        System.Data.DataSet ReterivePendingJobOrderListsR1V1(out int intRecordCount, out int intJobCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOpenTransportOrderListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOpenTransportOrderListsR1V1Response")]
        System.Data.DataSet ReteriveOpenTransportOrderListsR1V1(out int intRecordCount, out int intJobCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveNonPackagingItemListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveNonPackagingItemListsR1V1Response")]
        System.Data.DataSet ReteriveNonPackagingItemListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveHoldingCertificateListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveHoldingCertificateListsR1V1Response")]
        System.Data.DataSet ReteriveHoldingCertificateListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTruckListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTruckListsR1V1Response")]
        System.Data.DataSet ReteriveTruckListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTransportServiceListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTransportServiceListR1V1Response")]
        System.Data.DataSet RetrieveTransportServiceListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransportID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTransportOrderListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTransportOrderListR1V1Response")]
        System.Data.DataSet RetrieveTransportOrderListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransportID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveScanPackingItemDetailListR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveScanPackingItemDetailListR2V1Response")]
        System.Data.DataSet RetrieveScanPackingItemDetailListR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringBarcode, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockBalanceSummaryListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockBalanceSummaryListsR1V1Response")]
        System.Data.DataSet ReteriveStockBalanceSummaryListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePostalCodeListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePostalCodeListsR1V1Response")]
        System.Data.DataSet ReterivePostalCodeListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAreaListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAreaListsR1V1Response")]
        System.Data.DataSet ReteriveAreaListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePOSItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePOSItemListR1V1Response")]
        System.Data.DataSet RetrievePOSItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomer, string stringPricebookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemsPOSListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemsPOSListR1V1Response")]
        System.Data.DataSet RetrieveAlternateItemsPOSListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockTakePurchaseOrderNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockTakePurchaseOrderNoListsR1V1Response")]
        System.Data.DataSet ReteriveStockTakePurchaseOrderNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveParkingBayListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveParkingBayListsR1V1Response")]
        System.Data.DataSet ReteriveParkingBayListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRO_BODetailListsR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRO_BODetailListsR1V21Response")]
        System.Data.DataSet ReteriveRO_BODetailListsR1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveYardMgmtDetailListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveYardMgmtDetailListsR1V1Response")]
        System.Data.DataSet ReteriveYardMgmtDetailListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, System.Nullable<System.DateTime> objDateTimeScheduleDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemList1R1V21", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAlternateItemList1R1V21Response")]
        System.Data.DataSet RetrieveAlternateItemList1R1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGoodsReceiptNoteListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGoodsReceiptNoteListR1V1Response")]
        System.Data.DataSet RetrieveGoodsReceiptNoteListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGrnItemDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGrnItemDetailListR1V1Response")]
        System.Data.DataSet RetrieveGrnItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveMasterPalletBarcodeListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveMasterPalletBarcodeListR1V1Response")]
        System.Data.DataSet RetrieveMasterPalletBarcodeListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPalletID, string stringProcessStatus, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveScanPickNoListR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveScanPickNoListR1V21Response")]
        System.Data.DataSet RetrieveScanPickNoListR1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePackingScanPickNoListR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePackingScanPickNoListR1V21Response")]
        System.Data.DataSet ReterivePackingScanPickNoListR1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvPdtWhseListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvPdtWhseListsR1V1Response")]
        System.Data.DataSet ReteriveInvPdtWhseListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveJobAllocationListR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveJobAllocationListR1V21Response")]
        System.Data.DataSet ReteriveJobAllocationListR1V21(out int intRecordCount, out decimal decimalTotalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductCodeListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductCodeListsR1V1Response")]
        System.Data.DataSet ReteriveProductCodeListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePendingJobsOrderGroupListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePendingJobsOrderGroupListsR1V1Response")]
        System.Data.DataSet ReterivePendingJobsOrderGroupListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePendingJobOrderPdtListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePendingJobOrderPdtListsR1V1Response")]
        System.Data.DataSet ReterivePendingJobOrderPdtListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStationPalletDetailsListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStationPalletDetailsListR1V1Response")]
        System.Data.DataSet RetrieveStationPalletDetailsListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveADNProductListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveADNProductListsR1V1Response")]
        System.Data.DataSet ReteriveADNProductListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePickingInvNoListR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePickingInvNoListR2V1Response")]
        System.Data.DataSet RetrievePickingInvNoListR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringScanningNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePO_SONoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePO_SONoListsR1V1Response")]
        System.Data.DataSet ReterivePO_SONoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTransferSONoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTransferSONoListR1V1Response")]
        System.Data.DataSet RetrieveTransferSONoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePendingRecvPONoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePendingRecvPONoListsR1V1Response")]
        System.Data.DataSet ReterivePendingRecvPONoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringExpression_1, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePendingRecvPOItemListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePendingRecvPOItemListsR1V1Response")]
        System.Data.DataSet ReterivePendingRecvPOItemListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOrderAssignMentJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOrderAssignMentJobListR1V1Response")]
        System.Data.DataSet RetrieveOrderAssignMentJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickMode, string stringPickStation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOrderAssignMentPdtListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOrderAssignMentPdtListR1V1Response")]
        System.Data.DataSet RetrieveOrderAssignMentPdtListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickMode, string stringPickStation, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCustomerReturnPdtListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCustomerReturnPdtListsR1V1Response")]
        System.Data.DataSet ReteriveCustomerReturnPdtListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePackingBoxListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePackingBoxListR1V1Response")]
        System.Data.DataSet RetrievePackingBoxListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPackingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvNonInvPdtListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvNonInvPdtListsR1V1Response")]
        System.Data.DataSet ReteriveInvNonInvPdtListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePendingOrderToAllocateListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePendingOrderToAllocateListR1V1Response")]
        System.Data.DataSet RetrievePendingOrderToAllocateListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvoiceNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvoiceNoListsR1V1Response")]
        System.Data.DataSet ReteriveInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveARInvoiceItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveARInvoiceItemListR1V1Response")]
        System.Data.DataSet RetrieveARInvoiceItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveScannedPalletRegItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveScannedPalletRegItemListR1V1Response")]
        System.Data.DataSet RetrieveScannedPalletRegItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID1, string stringID2, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductColorsWithPriceListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductColorsWithPriceListsR1V1Response")]
        System.Data.DataSet ReteriveProductColorsWithPriceListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvNonInvPdtListsR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvNonInvPdtListsR2V1Response")]
        System.Data.DataSet ReteriveInvNonInvPdtListsR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveMasterCraneListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveMasterCraneListsR1V1Response")]
        System.Data.DataSet ReteriveMasterCraneListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductLocListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductLocListsR1V1Response")]
        System.Data.DataSet ReteriveProductLocListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePOSalesOrderListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePOSalesOrderListsR1V1Response")]
        System.Data.DataSet ReterivePOSalesOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPOID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBECustomerRelationListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBECustomerRelationListsR1V1Response")]
        System.Data.DataSet ReteriveBECustomerRelationListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductColorWithQtyListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductColorWithQtyListsR1V1Response")]
        System.Data.DataSet ReteriveProductColorWithQtyListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvPdtWithQtyListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvPdtWithQtyListsR1V1Response")]
        System.Data.DataSet ReteriveInvPdtWithQtyListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInventoryPalletListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInventoryPalletListsR1V1Response")]
        System.Data.DataSet ReteriveInventoryPalletListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringLocationType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductColorStockTakeListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductColorStockTakeListsR1V1Response")]
        System.Data.DataSet ReteriveProductColorStockTakeListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringLocation, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStationPalletDetailsStkTakeListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStationPalletDetailsStkTakeListR1V1Response")]
        System.Data.DataSet RetrieveStationPalletDetailsStkTakeListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetWarehouseMobileLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetWarehouseMobileLOVR1V1Response")]
        string GetWarehouseMobileLOVR1V1(out string stringLocation, out string stringLocationDescription, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveJobOrderBarcodesMobileLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveJobOrderBarcodesMobileLOVR1V1Response")]
        System.Data.DataSet ReteriveJobOrderBarcodesMobileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GrnWarehouseNoLOVMobileR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/GrnWarehouseNoLOVMobileR2V1Response")]
        System.Data.DataSet GrnWarehouseNoLOVMobileR2V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ApplicationWarehouseR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ApplicationWarehouseR2V1Response")]
        System.Data.DataSet ApplicationWarehouseR2V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetApplicationIDMobileR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetApplicationIDMobileR1V1Response")]
        string GetApplicationIDMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockBalanceDetailMobileLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockBalanceDetailMobileLOVR1V1Response")]
        System.Data.DataSet ReteriveStockBalanceDetailMobileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringLocation, string stringProduct, string stringPalletID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePendingJobOrderLOVMobileR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePendingJobOrderLOVMobileR1V1Response")]
        System.Data.DataSet ReterivePendingJobOrderLOVMobileR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOutJobOrderItemDetailMobileListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOutJobOrderItemDetailMobileListR1V1Response")]
        System.Data.DataSet ReteriveOutJobOrderItemDetailMobileListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringWorkOrderOrderID, string stringWorkOrderOrderItemID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePendingOutJobOrderMobileListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePendingOutJobOrderMobileListR1V1Response")]
        System.Data.DataSet RetrievePendingOutJobOrderMobileListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePutAwayLocationLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePutAwayLocationLOVR1V1Response")]
        System.Data.DataSet RetrievePutAwayLocationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQtnID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOutJobOrderMobileListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOutJobOrderMobileListR1V1Response")]
        System.Data.DataSet RetrieveOutJobOrderMobileListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGRNProductsMobileLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGRNProductsMobileLOVR1V1Response")]
        System.Data.DataSet ReteriveGRNProductsMobileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveImportTransportListMobileR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveImportTransportListMobileR1V1Response")]
        System.Data.DataSet ReteriveImportTransportListMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringTransID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveImportTransportListMobileR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveImportTransportListMobileR2V1Response")]
        System.Data.DataSet ReteriveImportTransportListMobileR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveExportTransportListMobileR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveExportTransportListMobileR1V1Response")]
        System.Data.DataSet ReteriveExportTransportListMobileR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRentalAgingByCustomerListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRentalAgingByCustomerListR1V1Response")]
        System.Data.DataSet ReteriveRentalAgingByCustomerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvoicedSalesOrderListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvoicedSalesOrderListR1V1Response")]
        System.Data.DataSet ReteriveInvoicedSalesOrderListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSOItemR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSOItemR1V1Response")]
        System.Data.DataSet ReteriveSOItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRentalLogisticsSessionR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRentalLogisticsSessionR1V1Response")]
        System.Data.DataSet ReteriveRentalLogisticsSessionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveItemCustomerListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveItemCustomerListR1V1Response")]
        System.Data.DataSet ReteriveItemCustomerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockInwardNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockInwardNoR1V1Response")]
        System.Data.DataSet ReteriveStockInwardNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSignatureListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSignatureListR1V1Response")]
        System.Data.DataSet ReteriveSignatureListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInWOGRNSummaryR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInWOGRNSummaryR1V1Response")]
        System.Data.DataSet ReteriveInWOGRNSummaryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInWOGRNDetailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInWOGRNDetailR1V1Response")]
        System.Data.DataSet ReteriveInWOGRNDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInWOEnqR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInWOEnqR1V1Response")]
        System.Data.DataSet ReteriveInWOEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOutWOPickingDetailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOutWOPickingDetailR1V1Response")]
        System.Data.DataSet ReteriveOutWOPickingDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOutWOAllocDetailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOutWOAllocDetailR1V1Response")]
        System.Data.DataSet ReteriveOutWOAllocDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOutWOEnqR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOutWOEnqR1V1Response")]
        System.Data.DataSet ReteriveOutWOEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveARInvoiceNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveARInvoiceNoListR1V1Response")]
        System.Data.DataSet ReteriveARInvoiceNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveARCreditNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveARCreditNoListR1V1Response")]
        System.Data.DataSet ReteriveARCreditNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveARDebitNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveARDebitNoListR1V1Response")]
        System.Data.DataSet ReteriveARDebitNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAllSalesOrdersEnquiryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAllSalesOrdersEnquiryListR1V1Response")]
        System.Data.DataSet RetrieveAllSalesOrdersEnquiryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveJobOrderServiceListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveJobOrderServiceListR1V1Response")]
        System.Data.DataSet RetrieveJobOrderServiceListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStockReservationNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStockReservationNoListR1V1Response")]
        System.Data.DataSet RetrieveStockReservationNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStockReservationProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStockReservationProductListR1V1Response")]
        System.Data.DataSet RetrieveStockReservationProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRentalContractLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRentalContractLOVR1V1Response")]
        System.Data.DataSet ReteriveRentalContractLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSONumberLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSONumberLOVR1V1Response")]
        System.Data.DataSet ReteriveSONumberLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSOJobLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSOJobLOVR1V1Response")]
        System.Data.DataSet ReteriveSOJobLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLSPQtnIDR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLSPQtnIDR1V1Response")]
        System.Data.DataSet ReteriveLSPQtnIDR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGrnNumberLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGrnNumberLOVR1V1Response")]
        System.Data.DataSet ReteriveGrnNumberLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGrnJobLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGrnJobLOVR1V1Response")]
        System.Data.DataSet ReteriveGrnJobLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAPInvoiceProfileR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAPInvoiceProfileR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceProfileR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringSupplier, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAPGRNNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAPGRNNoR1V1Response")]
        System.Data.DataSet ReteriveAPGRNNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCostAdjNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCostAdjNoListR1V1Response")]
        System.Data.DataSet ReteriveCostAdjNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCostAdjProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCostAdjProductListR1V1Response")]
        System.Data.DataSet ReteriveCostAdjProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSupplierReturnProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSupplierReturnProductListR1V1Response")]
        System.Data.DataSet RetrieveSupplierReturnProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSupplierExchangeItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSupplierExchangeItemListR1V1Response")]
        System.Data.DataSet RetrieveSupplierExchangeItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBillingSupplierR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBillingSupplierR1V1Response")]
        System.Data.DataSet ReteriveBillingSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAllocationInventoryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAllocationInventoryListR1V1Response")]
        System.Data.DataSet RetrieveAllocationInventoryListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveARCreditServicesR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveARCreditServicesR1V1Response")]
        System.Data.DataSet ReteriveARCreditServicesR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringARInvoiceID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCustomerReturnsNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCustomerReturnsNoListsR1V1Response")]
        System.Data.DataSet ReteriveCustomerReturnsNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCustomerReturnsProductListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCustomerReturnsProductListsR1V1Response")]
        System.Data.DataSet ReteriveCustomerReturnsProductListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCustomerExchangeListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCustomerExchangeListR1V1Response")]
        System.Data.DataSet RetrieveCustomerExchangeListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSupplierExchangeListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSupplierExchangeListR1V1Response")]
        System.Data.DataSet RetrieveSupplierExchangeListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveDOCostListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveDOCostListR1V1Response")]
        System.Data.DataSet RetrieveDOCostListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveNewPriceServicePointLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveNewPriceServicePointLOVR1V1Response")]
        System.Data.DataSet ReteriveNewPriceServicePointLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyCountryLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyCountryLOVR1V1Response")]
        System.Data.DataSet ReterivePartyCountryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCountryFrmPartyCtyLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCountryFrmPartyCtyLOVR1V1Response")]
        System.Data.DataSet ReteriveCountryFrmPartyCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCountryLocFrmPartyCountryLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCountryLocFrmPartyCountryLOVR1V1Response")]
        System.Data.DataSet ReteriveCountryLocFrmPartyCountryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTerminalFrmPartyCtyLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTerminalFrmPartyCtyLOVR1V1Response")]
        System.Data.DataSet ReteriveTerminalFrmPartyCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWarehouseFrmPartyCtyLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWarehouseFrmPartyCtyLOVR1V1Response")]
        System.Data.DataSet ReteriveWarehouseFrmPartyCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLSPFrmPartyCtyLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLSPFrmPartyCtyLOVR1V1Response")]
        System.Data.DataSet ReteriveLSPFrmPartyCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCountry, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveDealReceiverLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveDealReceiverLOVR1V1Response")]
        System.Data.DataSet ReteriveDealReceiverLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvYearLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvYearLOVR1V1Response")]
        System.Data.DataSet ReteriveInvYearLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServicePointLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServicePointLOVR1V1Response")]
        System.Data.DataSet ReteriveServicePointLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveActGeneralLedgerListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveActGeneralLedgerListsR1V1Response")]
        System.Data.DataSet ReteriveActGeneralLedgerListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePdtBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePdtBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReterivePdtBusinessUnitLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLessorLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLessorLOVR1V1Response")]
        System.Data.DataSet ReteriveLessorLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCustomerBankLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCustomerBankLOVR1V1Response")]
        System.Data.DataSet ReteriveCustomerBankLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSplitWhRefNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSplitWhRefNoLOVR1V1Response")]
        System.Data.DataSet ReteriveSplitWhRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWOWithServiceLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWOWithServiceLOVR1V1Response")]
        System.Data.DataSet ReteriveWOWithServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveJobNoFromStkMgmtR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveJobNoFromStkMgmtR1V1Response")]
        System.Data.DataSet ReteriveJobNoFromStkMgmtR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBusinessUnitListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBusinessUnitListsR1V1Response")]
        System.Data.DataSet ReteriveBusinessUnitListsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTablename, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveExrateBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveExrateBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReteriveExrateBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCurrency, string stringExrateCurrency, System.DateTime objDateTimeWEFDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTaxExrateBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTaxExrateBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReteriveTaxExrateBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCurrency, string stringExrateCurrency, System.DateTime objDateTimeWEFDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTaxtypeBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTaxtypeBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReteriveTaxtypeBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeValidDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSerPackageBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSerPackageBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReteriveSerPackageBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringSerPacServiceID, string stringSerPacID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSerProfileBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSerProfileBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReteriveSerProfileBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringSerProfileID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSerProfileSerBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSerProfileSerBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReteriveSerProfileSerBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringSerProfileID, string stringSerProfileSerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCountryLocBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCountryLocBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReteriveCountryLocBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringCountryID, string stringCountryLocID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyRoleBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyRoleBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReterivePartyRoleBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringPartyID, string stringPartyRoleID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyRelBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyRelBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReterivePartyRelBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringPartyID, string stringPartyRelID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveDepartmentBusinessUnitLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveDepartmentBusinessUnitLOVR1V1Response")]
        System.Data.DataSet ReteriveDepartmentBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringDepID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLoadJobNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLoadJobNoLOVR1V1Response")]
        System.Data.DataSet ReteriveLoadJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGRNJobFileNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGRNJobFileNoLOVR1V1Response")]
        System.Data.DataSet ReteriveGRNJobFileNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWhseRcptIssuePdtLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWhseRcptIssuePdtLOVR1V1Response")]
        System.Data.DataSet ReteriveWhseRcptIssuePdtLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWhseRcptCancelPdtLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWhseRcptCancelPdtLOVR1V1Response")]
        System.Data.DataSet ReteriveWhseRcptCancelPdtLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInventoryItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInventoryItemLOVR1V1Response")]
        System.Data.DataSet RetrieveInventoryItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWHRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveQtnRentalServiceLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveQtnRentalServiceLOVR1V1Response")]
        System.Data.DataSet RetrieveQtnRentalServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveContractGroupLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveContractGroupLOVR1V1Response")]
        System.Data.DataSet ReteriveContractGroupLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveContractGroupAggmtLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveContractGroupAggmtLOVR1V1Response")]
        System.Data.DataSet ReteriveContractGroupAggmtLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQtnGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSteamshipLineLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSteamshipLineLOVR1V1Response")]
        System.Data.DataSet ReteriveSteamshipLineLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveFiscalYearListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveFiscalYearListR1V1Response")]
        System.Data.DataSet RetrieveFiscalYearListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWhseRcptNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWhseRcptNoLOVR1V1Response")]
        System.Data.DataSet ReteriveWhseRcptNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCarrierServiceProviderR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCarrierServiceProviderR1V1Response")]
        System.Data.DataSet ReteriveCarrierServiceProviderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveToContractGroupAggmtLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveToContractGroupAggmtLOVR1V1Response")]
        System.Data.DataSet ReteriveToContractGroupAggmtLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQtnGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveQtnRentalCostLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveQtnRentalCostLOVR1V1Response")]
        System.Data.DataSet ReteriveQtnRentalCostLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveQtnPackageCostLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveQtnPackageCostLOVR1V1Response")]
        System.Data.DataSet ReteriveQtnPackageCostLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveRetailRulesLOVEmptyR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveRetailRulesLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveRetailRulesLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveADNRulesR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveADNRulesR1V1Response")]
        System.Data.DataSet ReteriveADNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSumOfGrpProductsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSumOfGrpProductsR1V1Response")]
        System.Data.DataSet ReteriveSumOfGrpProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string StringBetrntBetrnId, string StringBetrntId, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvBLNoByWhRefNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvBLNoByWhRefNoLOVR1V1Response")]
        System.Data.DataSet ReteriveInvBLNoByWhRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringWhRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServicePointPOLR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServicePointPOLR1V1Response")]
        System.Data.DataSet ReteriveServicePointPOLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServicePointPODR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServicePointPODR1V1Response")]
        System.Data.DataSet ReteriveServicePointPODR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveMachineReceiptJobOrderR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveMachineReceiptJobOrderR1V1Response")]
        System.Data.DataSet ReteriveMachineReceiptJobOrderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvItemAvailableQtyR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvItemAvailableQtyR1V1Response")]
        string ReteriveInvItemAvailableQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLedgerInventoryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLedgerInventoryListR1V1Response")]
        System.Data.DataSet RetrieveLedgerInventoryListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyConsumerR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyConsumerR1V1Response")]
        System.Data.DataSet ReterivePartyConsumerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOrderNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOrderNoR1V1Response")]
        System.Data.DataSet ReteriveOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStgeContractR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStgeContractR1V1Response")]
        System.Data.DataSet ReteriveStgeContractR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveADNServiceProfileLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveADNServiceProfileLOVR1V1Response")]
        System.Data.DataSet ReteriveADNServiceProfileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveNonLMEInvLogR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveNonLMEInvLogR1V1Response")]
        System.Data.DataSet ReteriveNonLMEInvLogR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCustomerQuotationsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCustomerQuotationsR1V1Response")]
        string RetrieveCustomerQuotationsR1V1(out string stringQutationID, out string stringStrgQutationID, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePurchaseOrderHistoryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePurchaseOrderHistoryListR1V1Response")]
        System.Data.DataSet RetrievePurchaseOrderHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePurchaseHistorySupplierListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePurchaseHistorySupplierListR1V1Response")]
        System.Data.DataSet RetrievePurchaseHistorySupplierListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/SupplierProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/SupplierProductR1V1Response")]
        System.Data.DataSet SupplierProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePONumberLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePONumberLOVR1V1Response")]
        System.Data.DataSet ReterivePONumberLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePOJobLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePOJobLOVR1V1Response")]
        System.Data.DataSet ReterivePOJobLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePriceBookLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePriceBookLOVR1V1Response")]
        System.Data.DataSet ReterivePriceBookLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintARInvoiceNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintARInvoiceNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintARInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintARCreditNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintARCreditNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintARCreditNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintAPInvoiceNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintAPInvoiceNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintAPInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintAPCreditNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintAPCreditNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintAPCreditNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintGrnNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintGrnNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintGrnNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintCustomerReturnNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintCustomerReturnNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintCustomerReturnNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintStockAdjustmentNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintStockAdjustmentNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintStockAdjustmentNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintARDebitNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintARDebitNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintARDebitNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintAPDebitNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintAPDebitNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintAPDebitNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintSalesOrderNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintSalesOrderNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintSalesOrderNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintPONoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBatchPrintPONoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintPONoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSalesHistoryCustomerListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSalesHistoryCustomerListR1V1Response")]
        System.Data.DataSet RetrieveSalesHistoryCustomerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSalesOrderHistoryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSalesOrderHistoryListR1V1Response")]
        System.Data.DataSet RetrieveSalesOrderHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveNewStockJobProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveNewStockJobProductR1V1Response")]
        System.Data.DataSet RetrieveNewStockJobProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringStkConID, string stringWorkOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSORelatedRuleR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSORelatedRuleR1V1Response")]
        System.Data.DataSet RetrieveSORelatedRuleR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrntID, string stringTransTypeID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSalesQuotationLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSalesQuotationLOVR1V1Response")]
        System.Data.DataSet ReteriveSalesQuotationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, System.DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOrderPriceBookLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOrderPriceBookLOVR1V1Response")]
        System.Data.DataSet ReteriveOrderPriceBookLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseRefNoNonLMELOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseRefNoNonLMELOVR1V1Response")]
        System.Data.DataSet RetrieveInventoryWarehouseRefNoNonLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSalesMenLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSalesMenLOVR1V1Response")]
        System.Data.DataSet ReteriveSalesMenLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePickingNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePickingNoListR1V1Response")]
        System.Data.DataSet RetrievePickingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBatchARInvNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBatchARInvNoR1V1Response")]
        System.Data.DataSet ReteriveBatchARInvNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringInvoiceType, string stringProcessStatus, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveHubProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveHubProductR1V1Response")]
        System.Data.DataSet ReteriveHubProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveItemConfigurationR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveItemConfigurationR1V1Response")]
        System.Data.DataSet ReteriveItemConfigurationR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringProduct, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickingItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickingItemListR1V1Response")]
        System.Data.DataSet ReterivePickingItemListR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringCustomer, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickLocationR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickLocationR1V1Response")]
        System.Data.DataSet ReterivePickLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTransferProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTransferProductR1V1Response")]
        System.Data.DataSet ReteriveTransferProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTransferProduct1R1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTransferProduct1R1V1Response")]
        System.Data.DataSet ReteriveTransferProduct1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveConversionLocationR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveConversionLocationR1V1Response")]
        System.Data.DataSet ReteriveConversionLocationR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGeneralLedgerR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGeneralLedgerR1V1Response")]
        System.Data.DataSet ReteriveGeneralLedgerR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockMovementDetailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockMovementDetailR1V1Response")]
        System.Data.DataSet ReteriveStockMovementDetailR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringWarehouse, string stringCustomer, string stringProduct, System.DateTime objDateTimeStartDate, System.DateTime objDateTimeEndDate, string stringBrandID, string stringProductType);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSubLedgerGLCodeR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSubLedgerGLCodeR1V1Response")]
        System.Data.DataSet ReteriveSubLedgerGLCodeR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTransferLocationR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTransferLocationR1V1Response")]
        System.Data.DataSet ReteriveTransferLocationR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSystemReservationQtyListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSystemReservationQtyListR1V1Response")]
        System.Data.DataSet RetrieveSystemReservationQtyListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveProductInventoryGrpByProjectListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveProductInventoryGrpByProjectListR1V1Response")]
        System.Data.DataSet RetrieveProductInventoryGrpByProjectListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBackOrderEnquiryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBackOrderEnquiryListR1V1Response")]
        System.Data.DataSet RetrieveBackOrderEnquiryListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOnOrderEnquiryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOnOrderEnquiryListR1V1Response")]
        System.Data.DataSet RetrieveOnOrderEnquiryListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderEnquiryNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderEnquiryNoListsR1V1Response")]
        System.Data.DataSet ReteriveSalesOrderEnquiryNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrdID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveJobAllocationListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveJobAllocationListR1V1Response")]
        System.Data.DataSet ReteriveJobAllocationListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAllocatedProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAllocatedProductR1V1Response")]
        System.Data.DataSet ReteriveAllocatedProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStockReservationLocationListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStockReservationLocationListR1V1Response")]
        System.Data.DataSet RetrieveStockReservationLocationListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveWhseRcptNoFromInvListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveWhseRcptNoFromInvListR1V1Response")]
        System.Data.DataSet RetrieveWhseRcptNoFromInvListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveWhseRcptProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveWhseRcptProductListR1V1Response")]
        System.Data.DataSet RetrieveWhseRcptProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWhseRcptID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveJobOrderItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveJobOrderItemListR1V1Response")]
        System.Data.DataSet ReteriveJobOrderItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCostAdjustmentProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCostAdjustmentProductListR1V1Response")]
        System.Data.DataSet RetrieveCostAdjustmentProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSRPOProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSRPOProductR1V1Response")]
        System.Data.DataSet ReteriveSRPOProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePutawayGRNNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePutawayGRNNoListsR1V1Response")]
        System.Data.DataSet ReterivePutawayGRNNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePutawayGRNProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePutawayGRNProductListR1V1Response")]
        System.Data.DataSet ReterivePutawayGRNProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGeneratedPickingListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGeneratedPickingListR1V1Response")]
        System.Data.DataSet RetrieveGeneratedPickingListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLoadingServicePointR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLoadingServicePointR1V1Response")]
        System.Data.DataSet ReteriveLoadingServicePointR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWoID, string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLoadingJobOrdersR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLoadingJobOrdersR1V1Response")]
        System.Data.DataSet ReteriveLoadingJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLoadingTruckJobListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLoadingTruckJobListR1V1Response")]
        System.Data.DataSet ReteriveLoadingTruckJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringServicePoID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInJobContainerListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInJobContainerListR1V1Response")]
        System.Data.DataSet RetrieveInJobContainerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveReleaseProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveReleaseProductR1V1Response")]
        System.Data.DataSet ReteriveReleaseProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveConversionLocProByISNR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveConversionLocProByISNR1V1Response")]
        System.Data.DataSet ReteriveConversionLocProByISNR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePrintPickingNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePrintPickingNoListsR1V1Response")]
        System.Data.DataSet ReterivePrintPickingNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickingBatchNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickingBatchNoListR1V1Response")]
        System.Data.DataSet ReterivePickingBatchNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFromPickingID, string stringToPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCustomerConsigneeDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCustomerConsigneeDetailListR1V1Response")]
        System.Data.DataSet RetrieveCustomerConsigneeDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvProductStockCodeListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvProductStockCodeListR1V1Response")]
        System.Data.DataSet RetrieveInvProductStockCodeListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBatchPickingDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBatchPickingDetailListR1V1Response")]
        System.Data.DataSet ReteriveBatchPickingDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOutJobNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOutJobNoListR1V1Response")]
        System.Data.DataSet RetrieveOutJobNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveServiceProfileListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveServiceProfileListR1V1Response")]
        System.Data.DataSet RetrieveServiceProfileListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveMasterAirwayDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveMasterAirwayDetailListR1V1Response")]
        System.Data.DataSet ReteriveMasterAirwayDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvProductListR1V1Response")]
        System.Data.DataSet ReteriveInvProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievetAccountPeriodListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievetAccountPeriodListR1V1Response")]
        System.Data.DataSet RetrievetAccountPeriodListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInventoryWhRcptItemListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInventoryWhRcptItemListR1V1Response")]
        System.Data.DataSet ReteriveInventoryWhRcptItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWhseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveADNServiceProfileLOVR1V12", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveADNServiceProfileLOVR1V12Response")]
        System.Data.DataSet ReteriveADNServiceProfileLOVR1V12(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string stringUserGroups, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveContractGroupAggmtListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveContractGroupAggmtListR1V1Response")]
        System.Data.DataSet ReteriveContractGroupAggmtListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQtngID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProjectR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProjectR1V1Response")]
        System.Data.DataSet ReteriveProjectR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveQtnGroupOfftakerListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveQtnGroupOfftakerListR1V1Response")]
        System.Data.DataSet ReteriveQtnGroupOfftakerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAggmtNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveDOProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveDOProductListR1V1Response")]
        System.Data.DataSet ReteriveDOProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePrevWhRcptNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePrevWhRcptNoR1V1Response")]
        System.Data.DataSet ReterivePrevWhRcptNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWarrantNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWarrantNoListR1V1Response")]
        System.Data.DataSet ReteriveWarrantNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWarrantCancelNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWarrantCancelNoListR1V1Response")]
        System.Data.DataSet ReteriveWarrantCancelNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWhseRefNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWhseRefNoListR1V1Response")]
        System.Data.DataSet ReteriveWhseRefNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickingNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickingNoListR1V1Response")]
        System.Data.DataSet ReterivePickingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickingItemDetailListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickingItemDetailListR1V1Response")]
        System.Data.DataSet ReterivePickingItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveMasterDriverListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveMasterDriverListR1V1Response")]
        System.Data.DataSet ReteriveMasterDriverListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveImportTransportHistoryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveImportTransportHistoryListR1V1Response")]
        System.Data.DataSet ReteriveImportTransportHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveExportTransportHistoryListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveExportTransportHistoryListR1V1Response")]
        System.Data.DataSet ReteriveExportTransportHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveMIGTableNameR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveMIGTableNameR1V1Response")]
        System.Data.DataSet ReteriveMIGTableNameR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderNoLOVR1V1Response")]
        System.Data.DataSet ReteriveSalesOrderNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobNo, string stringProducttype, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLocationProductQtyListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLocationProductQtyListR1V1Response")]
        System.Data.DataSet RetrieveLocationProductQtyListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLocation, string stringCustomer, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTransactionNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTransactionNoListR1V1Response")]
        System.Data.DataSet ReteriveTransactionNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFromDate, string stringToDate, string stringJobType, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGrnPalletLovR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGrnPalletLovR1V1Response")]
        System.Data.DataSet RetrieveGrnPalletLovR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvPalletNoListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvPalletNoListsR1V1Response")]
        System.Data.DataSet RetrieveInvPalletNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringLocation, string stringServiceProvider, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveDOPalletListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveDOPalletListR1V1Response")]
        System.Data.DataSet RetrieveDOPalletListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringDONumber, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveSumOfSOProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveSumOfSOProductListR1V1Response")]
        System.Data.DataSet RetrieveSumOfSOProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBillingSupplierR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBillingSupplierR2V1Response")]
        System.Data.DataSet ReteriveBillingSupplierR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSupRetInvoiceNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSupRetInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveSupRetInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOutSupplierReturnListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOutSupplierReturnListR1V1Response")]
        System.Data.DataSet RetrieveOutSupplierReturnListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePONumberLOVR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePONumberLOVR2V1Response")]
        System.Data.DataSet ReterivePONumberLOVR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePOJobLOVR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePOJobLOVR2V1Response")]
        System.Data.DataSet ReterivePOJobLOVR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderItemsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSalesOrderItemsR1V1Response")]
        System.Data.DataSet ReteriveSalesOrderItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePriceBookProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePriceBookProductR1V1Response")]
        System.Data.DataSet ReterivePriceBookProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePIProductR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePIProductR1V1Response")]
        System.Data.DataSet ReterivePIProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSemiAutoJobNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSemiAutoJobNoR1V1Response")]
        System.Data.DataSet ReteriveSemiAutoJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAPInvoiceJobNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAPInvoiceJobNoR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSPID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveQuotationServiceIDR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveQuotationServiceIDR1V1Response")]
        System.Data.DataSet ReteriveQuotationServiceIDR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringQuotationID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServiceIDR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServiceIDR1V1Response")]
        System.Data.DataSet ReteriveServiceIDR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveDepartmentR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveDepartmentR1V1Response")]
        System.Data.DataSet ReteriveDepartmentR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveContractR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveContractR1V1Response")]
        System.Data.DataSet ReteriveContractR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveContryLocationR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveContryLocationR1V1Response")]
        System.Data.DataSet ReteriveContryLocationR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCopyContractR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCopyContractR1V1Response")]
        System.Data.DataSet ReteriveCopyContractR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveARCreditInvoiceNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveARCreditInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveARCreditInvoiceNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAPCreditInvoiceNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAPCreditInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveAPCreditInvoiceNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAPCreditServiceR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAPCreditServiceR1V1Response")]
        System.Data.DataSet ReteriveAPCreditServiceR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringAPIId, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServerUsersDefault", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServerUsersDefaultResponse")]
        string[] ReteriveServerUsersDefault(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServerUsersDefaultR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServerUsersDefaultR1V1Response")]
        System.Data.DataSet ReteriveServerUsersDefaultR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServerUsersDefaultR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServerUsersDefaultR2V1Response")]
        System.Data.DataSet ReteriveServerUsersDefaultR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveStockBalancesDetailListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveStockBalancesDetailListsR1V1Response")]
        System.Data.DataSet ReteriveStockBalancesDetailListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvoiceCategoryListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvoiceCategoryListsR1V1Response")]
        System.Data.DataSet ReteriveInvoiceCategoryListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRejectedDeliveryOrderListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRejectedDeliveryOrderListsR1V1Response")]
        System.Data.DataSet ReteriveRejectedDeliveryOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLoadedDocumentListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLoadedDocumentListsR1V1Response")]
        System.Data.DataSet ReteriveLoadedDocumentListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductLocationListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductLocationListsR1V1Response")]
        System.Data.DataSet ReteriveProductLocationListsR1V1(out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringExpression1, string stringOrderBy, string stringOrderBy1, int intRecordFrom, int intRecordFrom1, int intRecordTo, int intRecordTo1, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveTransportOrderListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveTransportOrderListsR1V1Response")]
        System.Data.DataSet ReteriveTransportOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePONOListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePONOListsR1V1Response")]
        System.Data.DataSet ReterivePONOListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveItemDetailListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveItemDetailListsR1V1Response")]
        System.Data.DataSet ReteriveItemDetailListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLedgerInventoryListR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLedgerInventoryListR1V21Response")]
        System.Data.DataSet RetrieveLedgerInventoryListR1V21(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveDeleiveryOrderNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveDeleiveryOrderNoListR1V1Response")]
        System.Data.DataSet RetrieveDeleiveryOrderNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePickingItemNoListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePickingItemNoListR1V1Response")]
        System.Data.DataSet RetrievePickingItemNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAllocationInventoryListR1V21", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAllocationInventoryListR1V21Response")]
        System.Data.DataSet RetrieveAllocationInventoryListR1V21(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePendingJobListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePendingJobListsR1V1Response")]
        System.Data.DataSet ReterivePendingJobListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePendingJobsByConsigneeListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePendingJobsByConsigneeListsR1V1Response")]
        System.Data.DataSet ReterivePendingJobsByConsigneeListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCompletedJobListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCompletedJobListsR1V1Response")]
        System.Data.DataSet ReteriveCompletedJobListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRejectedJobListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRejectedJobListsR1V1Response")]
        System.Data.DataSet ReteriveRejectedJobListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOutWorkOrderListsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOutWorkOrderListsR1V1Response")]
        System.Data.DataSet ReteriveOutWorkOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvLocationListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvLocationListR1V1Response")]
        System.Data.DataSet RetrieveInvLocationListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvLocationProductListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvLocationProductListR1V1Response")]
        System.Data.DataSet RetrieveInvLocationProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringSupplierID, string stringLocation, string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCustomerServiceListR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCustomerServiceListR1V1Response")]
        System.Data.DataSet RetrieveCustomerServiceListR1V1(out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringProduct, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetRawMetitialsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetRawMetitialsR1V1Response")]
        System.Data.DataSet GetRawMetitialsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetFinalGoodsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetFinalGoodsR1V1Response")]
        System.Data.DataSet GetFinalGoodsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetBOMsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetBOMsR1V1Response")]
        System.Data.DataSet GetBOMsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServerTechLogR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServerTechLogR1V1Response")]
        System.Data.DataSet ReteriveServerTechLogR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetServiceNameR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetServiceNameR1V1Response")]
        System.Data.DataSet GetServiceNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServerAppNameR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServerAppNameR1V1Response")]
        string ReteriveServerAppNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveUserNameR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveUserNameR1V1Response")]
        string ReteriveUserNameR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetReportUserSettingTableR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetReportUserSettingTableR2V1Response")]
        System.Data.DataSet GetReportUserSettingTableR2V1(out string stringAvailability, out string stringStatus, out string[] stringOutputResult, string stringXMLName, string stringModuleName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetReportingToolArgumentTableR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetReportingToolArgumentTableR1V1Response")]
        System.Data.DataTable GetReportingToolArgumentTableR1V1(out string stringStatus, out string[] stringOutputResult, string stringReportId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetReportingToolsSettings", ReplyAction="ListOfValuesService/IListOfValuesService/GetReportingToolsSettingsResponse")]
        System.Data.DataTable GetReportingToolsSettings(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringClientExpression, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBusinessUnitR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBusinessUnitR1V1Response")]
        System.Data.DataSet ReteriveBusinessUnitR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBusinessUnitNameR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBusinessUnitNameR1V1Response")]
        string ReteriveBusinessUnitNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetReportingToolsAccessSettings", ReplyAction="ListOfValuesService/IListOfValuesService/GetReportingToolsAccessSettingsResponse")]
        string GetReportingToolsAccessSettings(out string stringStatus, out string[] stringOutputResult, string stringClientExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ServerThisMthStartEndDateR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ServerThisMthStartEndDateR1V1Response")]
        void ServerThisMthStartEndDateR1V1(out string stringStartDate, out string stringEndDate, out string stringYear, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStartOfMonthR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStartOfMonthR1V1Response")]
        string RetrieveStartOfMonthR1V1(out string stringStatus, out string[] stringOutputResult, int intMonth, int intYear, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveEndOfMonthR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveEndOfMonthR1V1Response")]
        string RetrieveEndOfMonthR1V1(out string stringStatus, out string[] stringOutputResult, int intMonth, int intYear, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ValidateApprovalUserR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ValidateApprovalUserR1V1Response")]
        bool ValidateApprovalUserR1V1(out string stringStatus, out string[] stringOutputResult, string stringApprovalName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetReportingToolSettingsChangeR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/GetReportingToolSettingsChangeR1V1Response")]
        string GetReportingToolSettingsChangeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableNewSettings, string stringReportID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveNotificationDetailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveNotificationDetailR1V1Response")]
        System.Data.DataSet ReteriveNotificationDetailR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ServerDefaultDateTime", ReplyAction="ListOfValuesService/IListOfValuesService/ServerDefaultDateTimeResponse")]
        bool ServerDefaultDateTime(out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/GetDefaultWithComponentValues", ReplyAction="ListOfValuesService/IListOfValuesService/GetDefaultWithComponentValuesResponse")]
        string[] GetDefaultWithComponentValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/DownloadExportFileFromServer", ReplyAction="ListOfValuesService/IListOfValuesService/DownloadExportFileFromServerResponse")]
        byte[] DownloadExportFileFromServer(out string stringStatus, out string[] stringOutputResult, string stringConfigKey, string stringFilenameWthExtension, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGroupsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGroupsR1V1Response")]
        System.Data.DataSet ReteriveGroupsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveApplicationUserR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveApplicationUserR1V1Response")]
        System.Data.DataSet ReteriveApplicationUserR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/StartAndStopServiceR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/StartAndStopServiceR1V1Response")]
        string StartAndStopServiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveVersionNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveVersionNoR1V1Response")]
        string[] ReteriveVersionNoR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServerAppNameR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServerAppNameR2V1Response")]
        string ReteriveServerAppNameR2V1(out string[] stringVersionInfo, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveComponentR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveComponentR1V1Response")]
        System.Data.DataSet ReteriveComponentR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveFreightCostR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveFreightCostR1V1Response")]
        System.Data.DataSet ReteriveFreightCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveFreightCostItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveFreightCostItemLOVR1V1Response")]
        System.Data.DataSet RetrieveFreightCostItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFRTCSTID, string stringCustomer, string stringFromCurrency, System.DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLspQuotationR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLspQuotationR1V1Response")]
        System.Data.DataSet ReteriveLspQuotationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLspQuotationsItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLspQuotationsItemLOVR1V1Response")]
        System.Data.DataSet RetrieveLspQuotationsItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCostTempLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCostTempLOVR1V1Response")]
        System.Data.DataSet RetrieveCostTempLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCostTempItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCostTempItemLOVR1V1Response")]
        System.Data.DataSet RetrieveCostTempItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objDatetime, string stringCurrency, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLspStorageLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLspStorageLOVR1V1Response")]
        System.Data.DataSet RetrieveLspStorageLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCustomerStorageLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCustomerStorageLOVR1V1Response")]
        System.Data.DataSet RetrieveCustomerStorageLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveServicePackageServiceLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveServicePackageServiceLOVR1V1Response")]
        System.Data.DataSet RetrieveServicePackageServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPackageID, string stringCustomer, string stringCurrency, System.DateTime objDatetime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveQuotationLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveQuotationLOVR1V1Response")]
        System.Data.DataSet RetrieveQuotationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveUOMR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveUOMR1V1Response")]
        System.Data.DataSet ReteriveUOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveQuotationServiceR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveQuotationServiceR1V1Response")]
        System.Data.DataSet ReteriveQuotationServiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveItemLevelNo1LOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveItemLevelNo1LOVR1V1Response")]
        System.Data.DataSet RetrieveItemLevelNo1LOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveItemLevelNo2LOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveItemLevelNo2LOVR1V1Response")]
        System.Data.DataSet RetrieveItemLevelNo2LOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringType, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLspQuotationDateLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLspQuotationDateLOVR1V1Response")]
        System.Data.DataSet RetrieveLspQuotationDateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTermsLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTermsLOVR1V1Response")]
        System.Data.DataSet RetrieveTermsLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePartyLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePartyLOVR1V1Response")]
        System.Data.DataSet RetrievePartyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveExrateLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveExrateLOVR1V1Response")]
        double RetrieveExrateLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeTransdate, string stringFromCurrency, string stringToCurrency, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLspFromPricingR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLspFromPricingR1V1Response")]
        System.Data.DataSet RetrieveLspFromPricingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringServiceID, string stringFromServicePoint, string stringToServicePoint, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStorageQtnLmeLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStorageQtnLmeLOVR1V1Response")]
        System.Data.DataSet RetrieveStorageQtnLmeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrQtnID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStorageQtnOtherLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStorageQtnOtherLOVR1V1Response")]
        System.Data.DataSet RetrieveStorageQtnOtherLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrQtnID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLMERateLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLMERateLOVR1V1Response")]
        System.Data.DataSet RetrieveLMERateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrQtnID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveNonLMERateLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveNonLMERateLOVR1V1Response")]
        System.Data.DataSet RetrieveNonLMERateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrQtnID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveQuotationNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveQuotationNoLOVR1V1Response")]
        System.Data.DataSet RetrieveQuotationNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveUserProductLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveUserProductLOVR1V1Response")]
        System.Data.DataSet RetrieveUserProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGRNWarehouseRefNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGRNWarehouseRefNoLOVR1V1Response")]
        System.Data.DataSet RetrieveGRNWarehouseRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveGRNWarehouseRefItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveGRNWarehouseRefItemLOVR1V1Response")]
        System.Data.DataSet RetrieveGRNWarehouseRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseRefNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseRefNoLOVR1V1Response")]
        System.Data.DataSet RetrieveInventoryWarehouseRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseRefItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseRefItemLOVR1V1Response")]
        System.Data.DataSet RetrieveInventoryWarehouseRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOutWorkorderItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOutWorkorderItemLOVR1V1Response")]
        System.Data.DataSet RetrieveOutWorkorderItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOutJobNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOutJobNoLOVR1V1Response")]
        System.Data.DataSet RetrieveOutJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveWareHouseRefNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveWareHouseRefNoLOVR1V1Response")]
        System.Data.DataSet RetrieveWareHouseRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvProductWarehouseLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvProductWarehouseLOVR1V1Response")]
        System.Data.DataSet RetrieveInvProductWarehouseLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvLocationWarehouseLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvLocationWarehouseLOVR1V1Response")]
        System.Data.DataSet RetrieveInvLocationWarehouseLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStockReleaseLocationLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStockReleaseLocationLOVR1V1Response")]
        System.Data.DataSet RetrieveStockReleaseLocationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringItem, string stringWarehouse, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, int intCVRate, string stringStockCode, string stringLotNo, string stringBatchNo, string stringSerialNo, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveWarehouseSwordCodeLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveWarehouseSwordCodeLOVR1V1Response")]
        System.Data.DataSet RetrieveWarehouseSwordCodeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvProductLMELOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvProductLMELOVR1V1Response")]
        System.Data.DataSet RetrieveInvProductLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseLMERefNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseLMERefNoLOVR1V1Response")]
        System.Data.DataSet RetrieveInventoryWarehouseLMERefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringCountry, string stringCountryLocation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseRefNoLMELOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInventoryWarehouseRefNoLMELOVR1V1Response")]
        System.Data.DataSet RetrieveInventoryWarehouseRefNoLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvWarehouseRefItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvWarehouseRefItemLOVR1V1Response")]
        System.Data.DataSet RetrieveInvWarehouseRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveWareHouseLotGrnR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveWareHouseLotGrnR1V1Response")]
        System.Data.DataSet RetrieveWareHouseLotGrnR1V1(out string stringStatus, out string[] stringOutputResult, string stringLotID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveUsersDesignationEmailR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveUsersDesignationEmailR1V1Response")]
        string ReteriveUsersDesignationEmailR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePickingDeliveryLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePickingDeliveryLOVR1V1Response")]
        System.Data.DataSet RetrievePickingDeliveryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveJobNoFromPickingLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveJobNoFromPickingLOVR1V1Response")]
        System.Data.DataSet RetrieveJobNoFromPickingLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrievePickingWarehouseRefItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrievePickingWarehouseRefItemLOVR1V1Response")]
        System.Data.DataSet RetrievePickingWarehouseRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringPickID, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveQtnNoStorageLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveQtnNoStorageLOVR1V1Response")]
        System.Data.DataSet RetrieveQtnNoStorageLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOrderProductLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOrderProductLOVR1V1Response")]
        System.Data.DataSet RetrieveOrderProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringPdtType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveQtnPackageLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveQtnPackageLOVR1V1Response")]
        System.Data.DataSet RetrieveQtnPackageLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveQtnPackageServiceLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveQtnPackageServiceLOVR1V1Response")]
        System.Data.DataSet RetrieveQtnPackageServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPackageID, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveATTNBrokerLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveATTNBrokerLOVR1V1Response")]
        System.Data.DataSet RetrieveATTNBrokerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBroker, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveATTNCustomerLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveATTNCustomerLOVR1V1Response")]
        System.Data.DataSet RetrieveATTNCustomerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServiceID1R1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServiceID1R1V1Response")]
        System.Data.DataSet ReteriveServiceID1R1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStrQtnLMELOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStrQtnLMELOVR1V1Response")]
        System.Data.DataSet RetrieveStrQtnLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStrQtnOthersLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStrQtnOthersLOVR1V1Response")]
        System.Data.DataSet RetrieveStrQtnOthersLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStrgQtnLMELOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStrgQtnLMELOVR1V1Response")]
        System.Data.DataSet RetrieveStrgQtnLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveStrgQtnNonLMELOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveStrgQtnNonLMELOVR1V1Response")]
        System.Data.DataSet RetrieveStrgQtnNonLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveOrderFromASNLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveOrderFromASNLOVR1V1Response")]
        System.Data.DataSet RetrieveOrderFromASNLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveTerminalLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveTerminalLOVR1V1Response")]
        System.Data.DataSet RetrieveTerminalLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveBLNoFrmASNLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveBLNoFrmASNLOVR1V1Response")]
        System.Data.DataSet RetrieveBLNoFrmASNLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveContainerNoFrmBLLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveContainerNoFrmBLLOVR1V1Response")]
        System.Data.DataSet RetrieveContainerNoFrmBLLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBLNO, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvWarehouseIssueRefItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvWarehouseIssueRefItemLOVR1V1Response")]
        System.Data.DataSet RetrieveInvWarehouseIssueRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveQtnServiceCostLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveQtnServiceCostLOVR1V1Response")]
        System.Data.DataSet RetrieveQtnServiceCostLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveCustomerInventoryLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveCustomerInventoryLOVR1V1Response")]
        System.Data.DataSet RetrieveCustomerInventoryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBillingCustomerR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBillingCustomerR1V1Response")]
        System.Data.DataSet ReteriveBillingCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLottingGRNIDR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLottingGRNIDR1V1Response")]
        System.Data.DataSet ReteriveLottingGRNIDR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveToTerminalLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveToTerminalLOVR1V1Response")]
        System.Data.DataSet ReteriveToTerminalLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveToCountryLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveToCountryLOVR1V1Response")]
        System.Data.DataSet ReteriveToCountryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveToCountryLocationLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveToCountryLocationLOVR1V1Response")]
        System.Data.DataSet ReteriveToCountryLocationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveToWarehouseLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveToWarehouseLOVR1V1Response")]
        System.Data.DataSet ReteriveToWarehouseLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePledgingCancelLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePledgingCancelLOVR1V1Response")]
        System.Data.DataSet ReterivePledgingCancelLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveMergedServiceProviderTypesR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveMergedServiceProviderTypesR1V1Response")]
        System.Data.DataSet ReteriveMergedServiceProviderTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyIDLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyIDLOVR1V1Response")]
        System.Data.DataSet ReterivePartyIDLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveFreightCostEnquiryLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveFreightCostEnquiryLOVR1V1Response")]
        System.Data.DataSet ReteriveFreightCostEnquiryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePriceServicePointLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePriceServicePointLOVR1V1Response")]
        System.Data.DataSet ReterivePriceServicePointLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveATTNBankLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveATTNBankLOVR1V1Response")]
        System.Data.DataSet RetrieveATTNBankLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBankID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveARCreditOrderNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveARCreditOrderNoR1V1Response")]
        System.Data.DataSet ReteriveARCreditOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServiceProviderWithCurrencyLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServiceProviderWithCurrencyLOVR1V1Response")]
        System.Data.DataSet ReteriveServiceProviderWithCurrencyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveSysReservedLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveSysReservedLOVR1V1Response")]
        System.Data.DataSet ReteriveSysReservedLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringISNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvWarrantCancelLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvWarrantCancelLOVR1V1Response")]
        System.Data.DataSet ReteriveInvWarrantCancelLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWarrantCancelIDLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWarrantCancelIDLOVR1V1Response")]
        System.Data.DataSet ReteriveWarrantCancelIDLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLMEInvJobNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLMEInvJobNoLOVR1V1Response")]
        System.Data.DataSet ReteriveLMEInvJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransType, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveNonLMEInvJobNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveNonLMEInvJobNoLOVR1V1Response")]
        System.Data.DataSet ReteriveNonLMEInvJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveRentalServiceLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveRentalServiceLOVR1V1Response")]
        System.Data.DataSet ReteriveRentalServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWHRefNoWithBillingLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWHRefNoWithBillingLOVR1V1Response")]
        System.Data.DataSet ReteriveWHRefNoWithBillingLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInJobNoWithBillingLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInJobNoWithBillingLOVR1V1Response")]
        System.Data.DataSet ReteriveInJobNoWithBillingLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGRNProductLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGRNProductLOVR1V1Response")]
        System.Data.DataSet ReteriveGRNProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringInWoID, string stringWhrefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveWarrantItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveWarrantItemLOVR1V1Response")]
        System.Data.DataSet ReteriveWarrantItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGroupLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGroupLOVR1V1Response")]
        System.Data.DataSet ReteriveGroupLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGroupItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGroupItemLOVR1V1Response")]
        System.Data.DataSet ReteriveGroupItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLSPUnitPriceLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLSPUnitPriceLOVR1V1Response")]
        System.Data.DataSet RetrieveLSPUnitPriceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringServiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAddGroupLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAddGroupLOVR1V1Response")]
        System.Data.DataSet ReteriveAddGroupLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyCustomerLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyCustomerLOVR1V1Response")]
        System.Data.DataSet ReterivePartyCustomerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyLSPLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyLSPLOVR1V1Response")]
        System.Data.DataSet ReterivePartyLSPLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyBrokerLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyBrokerLOVR1V1Response")]
        System.Data.DataSet ReterivePartyBrokerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBrandLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBrandLOVR1V1Response")]
        System.Data.DataSet ReteriveBrandLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveProductTypeLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveProductTypeLOVR1V1Response")]
        System.Data.DataSet ReteriveProductTypeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveToCustomerQtnLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveToCustomerQtnLOVR1V1Response")]
        System.Data.DataSet ReteriveToCustomerQtnLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCustomerCtyLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCustomerCtyLOVR1V1Response")]
        System.Data.DataSet ReteriveCustomerCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePdtTypeWarehouseLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePdtTypeWarehouseLOVR1V1Response")]
        System.Data.DataSet ReterivePdtTypeWarehouseLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyBankLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyBankLOVR1V1Response")]
        System.Data.DataSet ReterivePartyBankLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOrderNoFrmASNLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOrderNoFrmASNLOVR1V1Response")]
        System.Data.DataSet ReteriveOrderNoFrmASNLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ApplicationLMECustomersR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ApplicationLMECustomersR1V1Response")]
        System.Data.DataSet ApplicationLMECustomersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePledgingIDLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePledgingIDLOVR1V1Response")]
        System.Data.DataSet ReterivePledgingIDLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvLOTNOLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvLOTNOLOVR1V1Response")]
        System.Data.DataSet ReteriveInvLOTNOLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyAgentLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyAgentLOVR1V1Response")]
        System.Data.DataSet ReterivePartyAgentLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveLMERentalRateLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveLMERentalRateLOVR1V1Response")]
        System.Data.DataSet RetrieveLMERentalRateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveNonLMERentalRateLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveNonLMERentalRateLOVR1V1Response")]
        System.Data.DataSet RetrieveNonLMERentalRateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveAPInvoiceOutJobNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveAPInvoiceOutJobNoLOVR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceOutJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveAPInvoiceJobServiceLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveAPInvoiceJobServiceLOVR1V1Response")]
        System.Data.DataSet RetrieveAPInvoiceJobServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePartyGroupLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePartyGroupLOVR1V1Response")]
        System.Data.DataSet ReterivePartyGroupLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveLSPStrgQtnLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveLSPStrgQtnLOVR1V1Response")]
        System.Data.DataSet ReteriveLSPStrgQtnLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveARInvoiceServiceLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveARInvoiceServiceLOVR1V1Response")]
        System.Data.DataSet RetrieveARInvoiceServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringARIID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInventoryCustomerLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInventoryCustomerLOVR1V1Response")]
        System.Data.DataSet ReteriveInventoryCustomerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInvProductLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInvProductLOVR1V1Response")]
        System.Data.DataSet RetrieveInvProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvWarehouseR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvWarehouseR1V1Response")]
        System.Data.DataSet ReteriveInvWarehouseR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInvBankLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInvBankLOVR1V1Response")]
        System.Data.DataSet ReteriveInvBankLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveBrokerLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveBrokerLOVR1V1Response")]
        System.Data.DataSet ReteriveBrokerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/RetrieveInventoryQtyDetailLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/RetrieveInventoryQtyDetailLOVR1V1Response")]
        System.Data.DataSet RetrieveInventoryQtyDetailLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringISNID, string stringLotNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveOrderNoLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveOrderNoLOVR1V1Response")]
        System.Data.DataSet ReteriveOrderNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveInOrderItemLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveInOrderItemLOVR1V1Response")]
        System.Data.DataSet ReteriveInOrderItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringInORDID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServicePointCodeLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServicePointCodeLOVR1V1Response")]
        System.Data.DataSet ReteriveServicePointCodeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveServicePntTypeLOVR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveServicePntTypeLOVR1V1Response")]
        System.Data.DataSet ReteriveServicePntTypeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGRNRulesR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGRNRulesR1V1Response")]
        System.Data.DataSet ReteriveGRNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePutawayRulesR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePutawayRulesR1V1Response")]
        System.Data.DataSet ReterivePutawayRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReterivePickingRulesR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReterivePickingRulesR1V1Response")]
        System.Data.DataSet ReterivePickingRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveDistrictR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveDistrictR1V1Response")]
        System.Data.DataSet ReteriveDistrictR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveARInvoiceNoR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveARInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveARInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCusID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveCountryLocationProductTypeR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveCountryLocationProductTypeR1V1Response")]
        System.Data.DataSet ReteriveCountryLocationProductTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCountry, string stringCountryLocation, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/LOVSearch", ReplyAction="ListOfValuesService/IListOfValuesService/LOVSearchResponse")]
        System.Data.DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ListReferenceSearch1", ReplyAction="ListOfValuesService/IListOfValuesService/ListReferenceSearch1Response")]
        System.Data.DataTable ListReferenceSearch1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ListReferenceSearchR2V1", ReplyAction="ListOfValuesService/IListOfValuesService/ListReferenceSearchR2V1Response")]
        System.Data.DataTable ListReferenceSearchR2V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ApplicationCustomersR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ApplicationCustomersR1V1Response")]
        System.Data.DataSet ApplicationCustomersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ApplicationProductsR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ApplicationProductsR1V1Response")]
        System.Data.DataSet ApplicationProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ApplicationCustomerConsigneeR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ApplicationCustomerConsigneeR1V1Response")]
        System.Data.DataSet ApplicationCustomerConsigneeR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringConsignee, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ApplicationWarehouseR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ApplicationWarehouseR1V1Response")]
        System.Data.DataSet ApplicationWarehouseR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ListOfValuesService/IListOfValuesService/ReteriveGrnJobOrderR1V1", ReplyAction="ListOfValuesService/IListOfValuesService/ReteriveGrnJobOrderR1V1Response")]
        System.Data.DataSet ReteriveGrnJobOrderR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string stringCurtomer, string stringSupplier, int intRecordFrom, int intRecordTo, string[] stringInfo);
    }
}
