namespace Evtaren.G8CLS.Proxy.Sales.GSSalesService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="SalesService", ConfigurationName="GSSalesService.ISalesService")]
    public interface ISalesService {

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ForceClosePackingR1V1", ReplyAction="SalesService/ISalesService/ForceClosePackingR1V1Response")]
        string ForceClosePackingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPackingID, string stringPickingID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SwapPackingBoxItemR1V1", ReplyAction="SalesService/ISalesService/SwapPackingBoxItemR1V1Response")]
        string SwapPackingBoxItemR1V1(out string stringStatus, out string[] stringOutputResult, string stringPackingID, string stringPickingItemID, string stringPickingItemDetailID, string stringNewBoxNo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmPackingBarcodeListR2V1", ReplyAction="SalesService/ISalesService/ConfirmPackingBarcodeListR2V1Response")]
        string ConfirmPackingBarcodeListR2V1(out string stringMsg, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, System.Nullable<System.DateTime> objDateTimeConfirmDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetMaxBoxNoR2V1", ReplyAction="SalesService/ISalesService/GetMaxBoxNoR2V1Response")]
        string GetMaxBoxNoR2V1(out int intBoxNo, out string stringCartonID, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPackingID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPackingListR1V20", ReplyAction="SalesService/ISalesService/DataManipulationPackingListR1V20Response")]
        string DataManipulationPackingListR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPackingListR1V21", ReplyAction="SalesService/ISalesService/DataManipulationPackingListR1V21Response")]
        string DataManipulationPackingListR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationProductPriceBooksR1V1", ReplyAction="SalesService/ISalesService/DataManipulationProductPriceBooksR1V1Response")]
        string DataManipulationProductPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetProductPriceBooksLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetProductPriceBooksLastRecordR1V1Response")]
        System.Data.DataSet GetProductPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateSalesPriceStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateSalesPriceStatusR1V1Response")]
        string UpdateSalesPriceStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateSalesPriceStatusR2V1", ReplyAction="SalesService/ISalesService/UpdateSalesPriceStatusR2V1Response")]
        string UpdateSalesPriceStatusR2V1(out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetUnitPriceDetailR1V1", ReplyAction="SalesService/ISalesService/GetUnitPriceDetailR1V1Response")]
        System.Data.DataSet GetUnitPriceDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateUnitPriceDetailR1V1", ReplyAction="SalesService/ISalesService/UpdateUnitPriceDetailR1V1Response")]
        string UpdateUnitPriceDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationProductPriceBooksR1V20", ReplyAction="SalesService/ISalesService/DataManipulationProductPriceBooksR1V20Response")]
        string DataManipulationProductPriceBooksR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationProductPriceBooksR1V21", ReplyAction="SalesService/ISalesService/DataManipulationProductPriceBooksR1V21Response")]
        string DataManipulationProductPriceBooksR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListPriceBooksR1V1", ReplyAction="SalesService/ISalesService/ListPriceBooksR1V1Response")]
        System.Data.DataSet ListPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationCustomerPricesR1V1", ReplyAction="SalesService/ISalesService/DataManipulationCustomerPricesR1V1Response")]
        string DataManipulationCustomerPricesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListCustomerPricesR1V1", ReplyAction="SalesService/ISalesService/ListCustomerPricesR1V1Response")]
        System.Data.DataSet ListCustomerPricesR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetCustomerPricesLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetCustomerPricesLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerPricesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationWebOrdersR1V1", ReplyAction="SalesService/ISalesService/DataManipulationWebOrdersR1V1Response")]
        string DataManipulationWebOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListOutWebOrdersR1V1", ReplyAction="SalesService/ISalesService/ListOutWebOrdersR1V1Response")]
        System.Data.DataSet ListOutWebOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetWebOrdersLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetWebOrdersLastRecordR1V1Response")]
        System.Data.DataSet GetWebOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ProcessWebOrderToSOR1V1", ReplyAction="SalesService/ISalesService/ProcessWebOrderToSOR1V1Response")]
        string ProcessWebOrderToSOR1V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/InsertUpdateWebOrderR1V1", ReplyAction="SalesService/ISalesService/InsertUpdateWebOrderR1V1Response")]
        string InsertUpdateWebOrderR1V1(out string stringOrderID, out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/WebOrderLogDeleteR1V1", ReplyAction="SalesService/ISalesService/WebOrderLogDeleteR1V1Response")]
        string WebOrderLogDeleteR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CancelWebOrderR1V1", ReplyAction="SalesService/ISalesService/CancelWebOrderR1V1Response")]
        string CancelWebOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationWebOrdersR2V1", ReplyAction="SalesService/ISalesService/DataManipulationWebOrdersR2V1Response")]
        string DataManipulationWebOrdersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetWebOrdersLastRecordR2V1", ReplyAction="SalesService/ISalesService/GetWebOrdersLastRecordR2V1Response")]
        System.Data.DataSet GetWebOrdersLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ProcessWebOrderToSOR2V1", ReplyAction="SalesService/ISalesService/ProcessWebOrderToSOR2V1Response")]
        string ProcessWebOrderToSOR2V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringDeliverTo, string stringContactPerson, string stringTelephone, string stringEmail, string stringAddress, string stringCountryLoc, string stringPostalCode, System.Nullable<System.DateTime> objDatetTimeDeliveryDate, string stringRemarks, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationTariffServicesR1V1", ReplyAction="SalesService/ISalesService/DataManipulationTariffServicesR1V1Response")]
        string DataManipulationTariffServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListTariffServicesR1V1", ReplyAction="SalesService/ISalesService/ListTariffServicesR1V1Response")]
        System.Data.DataSet ListTariffServicesR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateCreditTermsR1V1", ReplyAction="SalesService/ISalesService/UpdateCreditTermsR1V1Response")]
        string UpdateCreditTermsR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCredit, string stringToCredit, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateRFIDTagR1V1", ReplyAction="SalesService/ISalesService/UpdateRFIDTagR1V1Response")]
        string UpdateRFIDTagR1V1(out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringRollNo, string stringRFIDTag, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateCustomersR1V1", ReplyAction="SalesService/ISalesService/UpdateCustomersR1V1Response")]
        string UpdateCustomersR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromCus, string stringToCus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPriceBookIDR1V1", ReplyAction="SalesService/ISalesService/GetPriceBookIDR1V1Response")]
        string GetPriceBookIDR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListSalesOrderErrorEnquiryR1V1", ReplyAction="SalesService/ISalesService/ListSalesOrderErrorEnquiryR1V1Response")]
        System.Data.DataSet ListSalesOrderErrorEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListOrdersInventoryErrorEnquiryR1V1", ReplyAction="SalesService/ISalesService/ListOrdersInventoryErrorEnquiryR1V1Response")]
        System.Data.DataSet ListOrdersInventoryErrorEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListLedgerInventories1R1V1", ReplyAction="SalesService/ISalesService/ListLedgerInventories1R1V1Response")]
        System.Data.DataSet ListLedgerInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationSalesOrderErrorR1V1", ReplyAction="SalesService/ISalesService/DataManipulationSalesOrderErrorR1V1Response")]
        string DataManipulationSalesOrderErrorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GenerateErrorOutOrderPostingR1V1", ReplyAction="SalesService/ISalesService/GenerateErrorOutOrderPostingR1V1Response")]
        string GenerateErrorOutOrderPostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GenerateErrorOutOrderPostingR1V2", ReplyAction="SalesService/ISalesService/GenerateErrorOutOrderPostingR1V2Response")]
        string GenerateErrorOutOrderPostingR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ExportSearchToExcel", ReplyAction="SalesService/ISalesService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ExportLastRecordToExcel", ReplyAction="SalesService/ISalesService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ExportFreightCostToExcel", ReplyAction="SalesService/ISalesService/ExportFreightCostToExcelResponse")]
        string ExportFreightCostToExcel(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetStructure, System.Data.DataSet objDataSetServices, string stringCurrency, string stringExpression, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ExportCommonWindowToExcel", ReplyAction="SalesService/ISalesService/ExportCommonWindowToExcelResponse")]
        string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetRTReport", ReplyAction="SalesService/ISalesService/GetRTReportResponse")]
        string GetRTReport(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ExportContractDetailToExcel", ReplyAction="SalesService/ISalesService/ExportContractDetailToExcelResponse")]
        string ExportContractDetailToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ImportDataToExcel_FreightCost", ReplyAction="SalesService/ISalesService/ImportDataToExcel_FreightCostResponse")]
        System.Data.DataSet ImportDataToExcel_FreightCost(out string stringStatus, out string[] stringOutputResult, string stringSourcePath, System.Data.DataSet objUserSettingsDataset, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ImportDataToExcel_FreightCost1", ReplyAction="SalesService/ISalesService/ImportDataToExcel_FreightCost1Response")]
        System.Data.DataSet ImportDataToExcel_FreightCost1(out string stringStatus, out string[] stringOutputResult, string stringSourcePath, System.Data.DataTable[] objDataTables, System.Data.DataSet objDataSetToSave, System.Data.DataSet objDatasetUserSettings, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ImportPriceBooks", ReplyAction="SalesService/ISalesService/ImportPriceBooksResponse")]
        System.Data.DataSet ImportPriceBooks(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ImportContractServiceR1V1", ReplyAction="SalesService/ISalesService/ImportContractServiceR1V1Response")]
        System.Data.DataSet ImportContractServiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringTransType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ImportSalesPriceBookR1V1", ReplyAction="SalesService/ISalesService/ImportSalesPriceBookR1V1Response")]
        System.Data.DataSet ImportSalesPriceBookR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SalesDefaultStructure", ReplyAction="SalesService/ISalesService/SalesDefaultStructureResponse")]
        System.Data.DataSet SalesDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CompomentDefaultStructure", ReplyAction="SalesService/ISalesService/CompomentDefaultStructureResponse")]
        System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyOrderR1V1", ReplyAction="SalesService/ISalesService/CopyOrderR1V1Response")]
        string CopyOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringConsigneeID, string stringTransDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CancelSOStatusR1V1", ReplyAction="SalesService/ISalesService/CancelSOStatusR1V1Response")]
        string CancelSOStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateOrderStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateOrderStatusR1V1Response")]
        string UpdateOrderStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CreditLimitValidationR1V1", ReplyAction="SalesService/ISalesService/CreditLimitValidationR1V1Response")]
        string CreditLimitValidationR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CreditLimitValidationR1V2", ReplyAction="SalesService/ISalesService/CreditLimitValidationR1V2Response")]
        string CreditLimitValidationR1V2(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringID, string stringTransDate, string stringCreditTerms, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateCreditLimitFlagR1V1", ReplyAction="SalesService/ISalesService/UpdateCreditLimitFlagR1V1Response")]
        string UpdateCreditLimitFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrdID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateCreditTermFlagR1V1", ReplyAction="SalesService/ISalesService/UpdateCreditTermFlagR1V1Response")]
        string UpdateCreditTermFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrdID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ReteriveMarginCostR1V1", ReplyAction="SalesService/ISalesService/ReteriveMarginCostR1V1Response")]
        string ReteriveMarginCostR1V1(out string stringMsg, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringActualCost, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ValidateSalesDownloadLogR1V1", ReplyAction="SalesService/ISalesService/ValidateSalesDownloadLogR1V1Response")]
        string ValidateSalesDownloadLogR1V1(out string stringStatus, out string[] stringOutputResult, string stringFileName, string stringLocation, string stringTransDate, string stringMachineNo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListSOItemCostR1V1", ReplyAction="SalesService/ISalesService/ListSOItemCostR1V1Response")]
        System.Data.DataSet ListSOItemCostR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DeletePOSLogR1V1", ReplyAction="SalesService/ISalesService/DeletePOSLogR1V1Response")]
        string DeletePOSLogR1V1(out string stringStatus, out string[] stringOutputResult, string stringFileName, string stringSalesLocation, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetSPDateR1V1", ReplyAction="SalesService/ISalesService/GetSPDateR1V1Response")]
        System.Nullable<System.DateTime> GetSPDateR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringStockCode, string stringProduct, string stringCRDDate, double doubleCPDPercentage, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateOrderStatusR2V1", ReplyAction="SalesService/ISalesService/UpdateOrderStatusR2V1Response")]
        System.Data.DataSet UpdateOrderStatusR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrdersProcessOutJobOrderR1V1", ReplyAction="SalesService/ISalesService/OrdersProcessOutJobOrderR1V1Response")]
        string OrdersProcessOutJobOrderR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrderSendToAllocationR1V1", ReplyAction="SalesService/ISalesService/OrderSendToAllocationR1V1Response")]
        System.Data.DataSet OrderSendToAllocationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrderCopyContractR1V1", ReplyAction="SalesService/ISalesService/OrderCopyContractR1V1Response")]
        string OrderCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListSalesHistoryR1V1", ReplyAction="SalesService/ISalesService/ListSalesHistoryR1V1Response")]
        System.Data.DataSet ListSalesHistoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrdersProductSellPriceR1V10", ReplyAction="SalesService/ISalesService/OrdersProductSellPriceR1V10Response")]
        string OrdersProductSellPriceR1V10(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, System.DateTime objDateTimeTransDate, string stringQtnNo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SendOutJobOrderToPickingR1V1", ReplyAction="SalesService/ISalesService/SendOutJobOrderToPickingR1V1Response")]
        System.Data.DataSet SendOutJobOrderToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/AutoCheckCusCreditLmtR1V1", ReplyAction="SalesService/ISalesService/AutoCheckCusCreditLmtR1V1Response")]
        string AutoCheckCusCreditLmtR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateOrderItemR1V1", ReplyAction="SalesService/ISalesService/UpdateOrderItemR1V1Response")]
        string UpdateOrderItemR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GenerateMRBItemR1V1", ReplyAction="SalesService/ISalesService/GenerateMRBItemR1V1Response")]
        string GenerateMRBItemR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringPalletID, string stringLotNo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateMRBStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateMRBStatusR1V1Response")]
        System.Data.DataSet UpdateMRBStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrderSendToPickingR1V1", ReplyAction="SalesService/ISalesService/OrderSendToPickingR1V1Response")]
        string OrderSendToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateCustomerDueAmtR1V1", ReplyAction="SalesService/ISalesService/UpdateCustomerDueAmtR1V1Response")]
        string UpdateCustomerDueAmtR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, System.Nullable<System.DateTime> objDateTimeTransDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SendToRequestOrderR1V1", ReplyAction="SalesService/ISalesService/SendToRequestOrderR1V1Response")]
        System.Data.DataSet SendToRequestOrderR1V1(out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SOApproveStatusUpdateR1V1", ReplyAction="SalesService/ISalesService/SOApproveStatusUpdateR1V1Response")]
        string SOApproveStatusUpdateR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrdID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SendToRequestOrderR2V1", ReplyAction="SalesService/ISalesService/SendToRequestOrderR2V1Response")]
        string SendToRequestOrderR2V1(out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetCustomerPricebookR1V1", ReplyAction="SalesService/ISalesService/GetCustomerPricebookR1V1Response")]
        string GetCustomerPricebookR1V1(out string stringPricebookID, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateConsigneeDetailR1V1", ReplyAction="SalesService/ISalesService/UpdateConsigneeDetailR1V1Response")]
        string UpdateConsigneeDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringConsignee, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrdersApprovalLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetOrdersApprovalLastRecordR1V1Response")]
        System.Data.DataSet GetOrdersApprovalLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetTaxPercentageR1V1", ReplyAction="SalesService/ISalesService/GetTaxPercentageR1V1Response")]
        string GetTaxPercentageR1V1(out double doubleTaxPercentage, out string stringTaxAllowed, out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GenerateCostCenterR1V1", ReplyAction="SalesService/ISalesService/GenerateCostCenterR1V1Response")]
        string GenerateCostCenterR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SendToTransferFromSOR1V1", ReplyAction="SalesService/ISalesService/SendToTransferFromSOR1V1Response")]
        string SendToTransferFromSOR1V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string stringFromWarehouse, string stringToWarehouse, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetSOPartialDeliverCheckR1V1", ReplyAction="SalesService/ISalesService/GetSOPartialDeliverCheckR1V1Response")]
        string GetSOPartialDeliverCheckR1V1(out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateSOPrintStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateSOPrintStatusR1V1Response")]
        string UpdateSOPrintStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringPrintStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/AutoAllocateOrderR1V1", ReplyAction="SalesService/ISalesService/AutoAllocateOrderR1V1Response")]
        string AutoAllocateOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrdersProductSellPriceR2V10", ReplyAction="SalesService/ISalesService/OrdersProductSellPriceR2V10Response")]
        string OrdersProductSellPriceR2V10(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, System.DateTime objDateTimeTransDate, string stringQtnNo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR1V20", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR1V20Response")]
        string DataManipulationOrdersR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListSOItemCostR1V20", ReplyAction="SalesService/ISalesService/ListSOItemCostR1V20Response")]
        System.Data.DataSet ListSOItemCostR1V20(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR1V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR1V21Response")]
        string DataManipulationOrdersR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrdersLastRecordR1V21", ReplyAction="SalesService/ISalesService/GetOrdersLastRecordR1V21Response")]
        System.Data.DataSet GetOrdersLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrdersProductSellPriceR1V21", ReplyAction="SalesService/ISalesService/OrdersProductSellPriceR1V21Response")]
        string OrdersProductSellPriceR1V21(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, System.DateTime objDateTimeTransDate, string stringQtnNo, string stringStockCode, string stringColorID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateOrderStatusR1V21", ReplyAction="SalesService/ISalesService/UpdateOrderStatusR1V21Response")]
        string UpdateOrderStatusR1V21(out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SOApproveStatusUpdateR1V21", ReplyAction="SalesService/ISalesService/SOApproveStatusUpdateR1V21Response")]
        string SOApproveStatusUpdateR1V21(out string stringStatus, out string[] stringOutputResult, string stringOrdID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string stringPartialDeliverFalg, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR2V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR2V21Response")]
        string DataManipulationOrdersR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateOrderStatusR2V21", ReplyAction="SalesService/ISalesService/UpdateOrderStatusR2V21Response")]
        string UpdateOrderStatusR2V21(out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringPartialDeliverFalg, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR3V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR3V21Response")]
        string DataManipulationOrdersR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR4V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR4V21Response")]
        string DataManipulationOrdersR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR5V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR5V21Response")]
        string DataManipulationOrdersR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR6V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR6V21Response")]
        string DataManipulationOrdersR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR7V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR7V21Response")]
        string DataManipulationOrdersR7V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOS_OrdersR1V21", ReplyAction="SalesService/ISalesService/DataManipulationPOS_OrdersR1V21Response")]
        string DataManipulationPOS_OrdersR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR8V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR8V21Response")]
        string DataManipulationOrdersR8V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOS_OrdersR2V21", ReplyAction="SalesService/ISalesService/DataManipulationPOS_OrdersR2V21Response")]
        string DataManipulationPOS_OrdersR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR9V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR9V21Response")]
        string DataManipulationOrdersR9V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOS_OrdersR3V21", ReplyAction="SalesService/ISalesService/DataManipulationPOS_OrdersR3V21Response")]
        string DataManipulationPOS_OrdersR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR10V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR10V21Response")]
        string DataManipulationOrdersR10V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOS_OrdersR4V21", ReplyAction="SalesService/ISalesService/DataManipulationPOS_OrdersR4V21Response")]
        string DataManipulationPOS_OrdersR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR11V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR11V21Response")]
        string DataManipulationOrdersR11V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOS_OrdersR5V21", ReplyAction="SalesService/ISalesService/DataManipulationPOS_OrdersR5V21Response")]
        string DataManipulationPOS_OrdersR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR12V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR12V21Response")]
        string DataManipulationOrdersR12V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOS_OrdersR6V21", ReplyAction="SalesService/ISalesService/DataManipulationPOS_OrdersR6V21Response")]
        string DataManipulationPOS_OrdersR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR13V21", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR13V21Response")]
        string DataManipulationOrdersR13V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOS_OrdersR7V21", ReplyAction="SalesService/ISalesService/DataManipulationPOS_OrdersR7V21Response")]
        string DataManipulationPOS_OrdersR7V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrderQuotationsR1V1", ReplyAction="SalesService/ISalesService/DataManipulationOrderQuotationsR1V1Response")]
        string DataManipulationOrderQuotationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrderQuotationsLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetOrderQuotationsLastRecordR1V1Response")]
        System.Data.DataSet GetOrderQuotationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListOrderQuotationsR1V1", ReplyAction="SalesService/ISalesService/ListOrderQuotationsR1V1Response")]
        System.Data.DataSet ListOrderQuotationsR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ProcessOrderQuotationToSOR1V1", ReplyAction="SalesService/ISalesService/ProcessOrderQuotationToSOR1V1Response")]
        string ProcessOrderQuotationToSOR1V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrderQtnSequence", ReplyAction="SalesService/ISalesService/GetOrderQtnSequenceResponse")]
        string GetOrderQtnSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrderQtnItemsSequence", ReplyAction="SalesService/ISalesService/GetOrderQtnItemsSequenceResponse")]
        string GetOrderQtnItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateOrderQtnProcessStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateOrderQtnProcessStatusR1V1Response")]
        string UpdateOrderQtnProcessStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyOrderQtnForCustomerR1V1", ReplyAction="SalesService/ISalesService/CopyOrderQtnForCustomerR1V1Response")]
        string CopyOrderQtnForCustomerR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationCustomerPriceBooksR1V1", ReplyAction="SalesService/ISalesService/DataManipulationCustomerPriceBooksR1V1Response")]
        string DataManipulationCustomerPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListCustomerPriceBooksR1V1", ReplyAction="SalesService/ISalesService/ListCustomerPriceBooksR1V1Response")]
        System.Data.DataSet ListCustomerPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetCustomerPriceBooksLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetCustomerPriceBooksLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProjectID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListCustomerR1V1", ReplyAction="SalesService/ISalesService/ListCustomerR1V1Response")]
        System.Data.DataSet ListCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetCustomerPriceBooksAssignR1V1", ReplyAction="SalesService/ISalesService/GetCustomerPriceBooksAssignR1V1Response")]
        System.Data.DataSet GetCustomerPriceBooksAssignR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/InsDelCustomerPriceBooksR1V1", ReplyAction="SalesService/ISalesService/InsDelCustomerPriceBooksR1V1Response")]
        string InsDelCustomerPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, string stringBecusID, string stringPriceBookID, string stringdelmark, string stringDMLIndicator, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationSupplierPricesR1V1", ReplyAction="SalesService/ISalesService/DataManipulationSupplierPricesR1V1Response")]
        string DataManipulationSupplierPricesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListSupplierPricesR1V1", ReplyAction="SalesService/ISalesService/ListSupplierPricesR1V1Response")]
        System.Data.DataSet ListSupplierPricesR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetSupplierPricesLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetSupplierPricesLastRecordR1V1Response")]
        System.Data.DataSet GetSupplierPricesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationAllocationHistoryR1V1", ReplyAction="SalesService/ISalesService/DataManipulationAllocationHistoryR1V1Response")]
        string DataManipulationAllocationHistoryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetAllocationHistoryLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetAllocationHistoryLastRecordR1V1Response")]
        System.Data.DataSet GetAllocationHistoryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListAllocationHistoryR1V1", ReplyAction="SalesService/ISalesService/ListAllocationHistoryR1V1Response")]
        System.Data.DataSet ListAllocationHistoryR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DeleteAllocationHistoryR1V1", ReplyAction="SalesService/ISalesService/DeleteAllocationHistoryR1V1Response")]
        string DeleteAllocationHistoryR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListGeneratedPickingR1V1", ReplyAction="SalesService/ISalesService/ListGeneratedPickingR1V1Response")]
        System.Data.DataSet ListGeneratedPickingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListGeneratePickingR1V1", ReplyAction="SalesService/ISalesService/ListGeneratePickingR1V1Response")]
        string ListGeneratePickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringType, string stringConfirmDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOSGrnR1V1", ReplyAction="SalesService/ISalesService/DataManipulationPOSGrnR1V1Response")]
        string DataManipulationPOSGrnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPOSGRNLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetPOSGRNLastRecordR1V1Response")]
        System.Data.DataSet GetPOSGRNLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListPOSGRNR1V1", ReplyAction="SalesService/ISalesService/ListPOSGRNR1V1Response")]
        System.Data.DataSet ListPOSGRNR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmPOSGRNR1V1", ReplyAction="SalesService/ISalesService/ConfirmPOSGRNR1V1Response")]
        string ConfirmPOSGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPOSGRNSequence", ReplyAction="SalesService/ISalesService/GetPOSGRNSequenceResponse")]
        string GetPOSGRNSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPOSGRNSequence1", ReplyAction="SalesService/ISalesService/GetPOSGRNSequence1Response")]
        string GetPOSGRNSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPOSGRNItemsSequence", ReplyAction="SalesService/ISalesService/GetPOSGRNItemsSequenceResponse")]
        string GetPOSGRNItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPOSGRNItemDetailsSequence", ReplyAction="SalesService/ISalesService/GetPOSGRNItemDetailsSequenceResponse")]
        string GetPOSGRNItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SendTojobOrderR1V1", ReplyAction="SalesService/ISalesService/SendTojobOrderR1V1Response")]
        string SendTojobOrderR1V1(out string stringReturnValue, out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UnConfirmPOSGRNR1V1", ReplyAction="SalesService/ISalesService/UnConfirmPOSGRNR1V1Response")]
        string UnConfirmPOSGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationAllocationR1V1", ReplyAction="SalesService/ISalesService/DataManipulationAllocationR1V1Response")]
        string DataManipulationAllocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetAllocationLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetAllocationLastRecordR1V1Response")]
        System.Data.DataSet GetAllocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListAllocationR1V1", ReplyAction="SalesService/ISalesService/ListAllocationR1V1Response")]
        System.Data.DataSet ListAllocationR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/AllocationProcessSummaryOutOrderR1V10", ReplyAction="SalesService/ISalesService/AllocationProcessSummaryOutOrderR1V10Response")]
        string AllocationProcessSummaryOutOrderR1V10(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GenerateAllocationR1V1", ReplyAction="SalesService/ISalesService/GenerateAllocationR1V1Response")]
        string GenerateAllocationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/AllocationSendToPickingR1V1", ReplyAction="SalesService/ISalesService/AllocationSendToPickingR1V1Response")]
        string AllocationSendToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ProcessPickListGenerationR1V1", ReplyAction="SalesService/ISalesService/ProcessPickListGenerationR1V1Response")]
        string ProcessPickListGenerationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateAllocationItemDetailR1V1", ReplyAction="SalesService/ISalesService/UpdateAllocationItemDetailR1V1Response")]
        string UpdateAllocationItemDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/AllocationProcessSummaryOutOrderR1V14", ReplyAction="SalesService/ISalesService/AllocationProcessSummaryOutOrderR1V14Response")]
        string AllocationProcessSummaryOutOrderR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string stringRemarks, string stringInstruction, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationAllocationR1V20", ReplyAction="SalesService/ISalesService/DataManipulationAllocationR1V20Response")]
        string DataManipulationAllocationR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListAllocationR1V20", ReplyAction="SalesService/ISalesService/ListAllocationR1V20Response")]
        System.Data.DataSet ListAllocationR1V20(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/AllocationProcessSummaryOutOrderR1V21", ReplyAction="SalesService/ISalesService/AllocationProcessSummaryOutOrderR1V21Response")]
        string AllocationProcessSummaryOutOrderR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ProcessPickListGenerationR1V21", ReplyAction="SalesService/ISalesService/ProcessPickListGenerationR1V21Response")]
        string ProcessPickListGenerationR1V21(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPackingListR1V1", ReplyAction="SalesService/ISalesService/DataManipulationPackingListR1V1Response")]
        string DataManipulationPackingListR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPackingListLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetPackingListLastRecordR1V1Response")]
        System.Data.DataSet GetPackingListLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListPackingListR1V1", ReplyAction="SalesService/ISalesService/ListPackingListR1V1Response")]
        System.Data.DataSet ListPackingListR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmPackigR1V1", ReplyAction="SalesService/ISalesService/ConfirmPackigR1V1Response")]
        string ConfirmPackigR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPackingListSequence", ReplyAction="SalesService/ISalesService/GetPackingListSequenceResponse")]
        string GetPackingListSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPackingListItemsSequence", ReplyAction="SalesService/ISalesService/GetPackingListItemsSequenceResponse")]
        string GetPackingListItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPackingListSequence1", ReplyAction="SalesService/ISalesService/GetPackingListSequence1Response")]
        string GetPackingListSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPackingListItemsDetailsSequence", ReplyAction="SalesService/ISalesService/GetPackingListItemsDetailsSequenceResponse")]
        string GetPackingListItemsDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListPackigTruckJobR1V1", ReplyAction="SalesService/ISalesService/ListPackigTruckJobR1V1Response")]
        System.Data.DataSet ListPackigTruckJobR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateInvoiceNoR1V1", ReplyAction="SalesService/ISalesService/UpdateInvoiceNoR1V1Response")]
        string UpdateInvoiceNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPackingID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetAlocItemsDetail1R1V1", ReplyAction="SalesService/ISalesService/GetAlocItemsDetail1R1V1Response")]
        System.Data.DataSet GetAlocItemsDetail1R1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListPackingBarcodeScanR1V1", ReplyAction="SalesService/ISalesService/ListPackingBarcodeScanR1V1Response")]
        System.Data.DataSet ListPackingBarcodeScanR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmPackingBarcodeDetailR1V1", ReplyAction="SalesService/ISalesService/ConfirmPackingBarcodeDetailR1V1Response")]
        string ConfirmPackingBarcodeDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPackingID, string stringPackingItemID, string stringPackingItemDetailID, string stringCartonNo, double doublePackedQty, System.Nullable<System.DateTime> objDateTimeConfirmDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPackingCartonSequence", ReplyAction="SalesService/ISalesService/GetPackingCartonSequenceResponse")]
        string GetPackingCartonSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmPackingBarcodeListR1V1", ReplyAction="SalesService/ISalesService/ConfirmPackingBarcodeListR1V1Response")]
        string ConfirmPackingBarcodeListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, System.Nullable<System.DateTime> objDateTimeConfirmDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetMaxBoxNoR1V1", ReplyAction="SalesService/ISalesService/GetMaxBoxNoR1V1Response")]
        string GetMaxBoxNoR1V1(out int intBoxNo, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPackingID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmPackingListR1V1", ReplyAction="SalesService/ISalesService/ConfirmPackingListR1V1Response")]
        string ConfirmPackingListR1V1(out string stringMsg, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, System.Nullable<System.DateTime> objDateTimeConfirmDate, int intNoOfBoxes, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationFreightCostR1V1", ReplyAction="SalesService/ISalesService/DataManipulationFreightCostR1V1Response")]
        string DataManipulationFreightCostR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListFreightCostR1V1", ReplyAction="SalesService/ISalesService/ListFreightCostR1V1Response")]
        System.Data.DataSet ListFreightCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetFreightCostLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetFreightCostLastRecordR1V1Response")]
        System.Data.DataSet GetFreightCostLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetFreightCostSequenceR1V1", ReplyAction="SalesService/ISalesService/GetFreightCostSequenceR1V1Response")]
        string GetFreightCostSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetFreightCostItemSequenceR1V1", ReplyAction="SalesService/ISalesService/GetFreightCostItemSequenceR1V1Response")]
        string GetFreightCostItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListEnquiryFreightCostR1V1", ReplyAction="SalesService/ISalesService/ListEnquiryFreightCostR1V1Response")]
        System.Data.DataSet ListEnquiryFreightCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationLSPQuotationsR1V1", ReplyAction="SalesService/ISalesService/DataManipulationLSPQuotationsR1V1Response")]
        string DataManipulationLSPQuotationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListLSPQuotationsR1V1", ReplyAction="SalesService/ISalesService/ListLSPQuotationsR1V1Response")]
        System.Data.DataSet ListLSPQuotationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetLSPQuotationsLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetLSPQuotationsLastRecordR1V1Response")]
        System.Data.DataSet GetLSPQuotationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetLSPQuotationsSequenceR1V1", ReplyAction="SalesService/ISalesService/GetLSPQuotationsSequenceR1V1Response")]
        string GetLSPQuotationsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetLSPQuotationItemSequenceR1V1", ReplyAction="SalesService/ISalesService/GetLSPQuotationItemSequenceR1V1Response")]
        string GetLSPQuotationItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyLSPQtnR1V1", ReplyAction="SalesService/ISalesService/CopyLSPQtnR1V1Response")]
        string CopyLSPQtnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmLSPQuotationR1V1", ReplyAction="SalesService/ISalesService/ConfirmLSPQuotationR1V1Response")]
        string ConfirmLSPQuotationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyLSPQtnByLocR1V1", ReplyAction="SalesService/ISalesService/CopyLSPQtnByLocR1V1Response")]
        string CopyLSPQtnByLocR1V1(out string stringNewID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCountry, string stringCountryLoc, string stringToCountry, string stringToCountryLoc, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UnConfirmLSPQuotationR1V1", ReplyAction="SalesService/ISalesService/UnConfirmLSPQuotationR1V1Response")]
        string UnConfirmLSPQuotationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationLSPQuotationsR2V1", ReplyAction="SalesService/ISalesService/DataManipulationLSPQuotationsR2V1Response")]
        string DataManipulationLSPQuotationsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetLSPQuotationsLastRecordR2V1", ReplyAction="SalesService/ISalesService/GetLSPQuotationsLastRecordR2V1Response")]
        System.Data.DataSet GetLSPQuotationsLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationLSPQuotationsR1V12", ReplyAction="SalesService/ISalesService/DataManipulationLSPQuotationsR1V12Response")]
        string DataManipulationLSPQuotationsR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationLSPQuotationsR1V14", ReplyAction="SalesService/ISalesService/DataManipulationLSPQuotationsR1V14Response")]
        string DataManipulationLSPQuotationsR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetLSPQuotationsLastRecordR1V14", ReplyAction="SalesService/ISalesService/GetLSPQuotationsLastRecordR1V14Response")]
        System.Data.DataSet GetLSPQuotationsLastRecordR1V14(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationStorageQuotationsR1V1", ReplyAction="SalesService/ISalesService/DataManipulationStorageQuotationsR1V1Response")]
        string DataManipulationStorageQuotationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListStorageQuotationsR1V1", ReplyAction="SalesService/ISalesService/ListStorageQuotationsR1V1Response")]
        System.Data.DataSet ListStorageQuotationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyStorageQuotationwithCountryR1V1", ReplyAction="SalesService/ISalesService/CopyStorageQuotationwithCountryR1V1Response")]
        string CopyStorageQuotationwithCountryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringToCountryLocation, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyStorageQuotationwithProductR1V1", ReplyAction="SalesService/ISalesService/CopyStorageQuotationwithProductR1V1Response")]
        string CopyStorageQuotationwithProductR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCountryLocation, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetStorageQuotationsLMELastRecordR1V1", ReplyAction="SalesService/ISalesService/GetStorageQuotationsLMELastRecordR1V1Response")]
        System.Data.DataSet GetStorageQuotationsLMELastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetStorageQuotationsNONLMELastRecordR1V1", ReplyAction="SalesService/ISalesService/GetStorageQuotationsNONLMELastRecordR1V1Response")]
        System.Data.DataSet GetStorageQuotationsNONLMELastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetStorageQuotationsFOTLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetStorageQuotationsFOTLastRecordR1V1Response")]
        System.Data.DataSet GetStorageQuotationsFOTLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetStorageQuotationsOthersLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetStorageQuotationsOthersLastRecordR1V1Response")]
        System.Data.DataSet GetStorageQuotationsOthersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetStorageQuotationsSequenceR1V1", ReplyAction="SalesService/ISalesService/GetStorageQuotationsSequenceR1V1Response")]
        string GetStorageQuotationsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetStorageQuotationItemSequenceR1V1", ReplyAction="SalesService/ISalesService/GetStorageQuotationItemSequenceR1V1Response")]
        string GetStorageQuotationItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyRentalRatesR1V1", ReplyAction="SalesService/ISalesService/CopyRentalRatesR1V1Response")]
        string CopyRentalRatesR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationQuotationCostTemplatesR1V1", ReplyAction="SalesService/ISalesService/DataManipulationQuotationCostTemplatesR1V1Response")]
        string DataManipulationQuotationCostTemplatesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListQuotationCostTemplatesR1V1", ReplyAction="SalesService/ISalesService/ListQuotationCostTemplatesR1V1Response")]
        System.Data.DataSet ListQuotationCostTemplatesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetQuotationCostTemplatesLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetQuotationCostTemplatesLastRecordR1V1Response")]
        System.Data.DataSet GetQuotationCostTemplatesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateCostTempUnitPriceR1V1", ReplyAction="SalesService/ISalesService/UpdateCostTempUnitPriceR1V1Response")]
        string UpdateCostTempUnitPriceR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetQuotationCostTemplatesSequenceR1V1", ReplyAction="SalesService/ISalesService/GetQuotationCostTemplatesSequenceR1V1Response")]
        string GetQuotationCostTemplatesSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetQuotationCostTemplateItemSequenceR1V1", ReplyAction="SalesService/ISalesService/GetQuotationCostTemplateItemSequenceR1V1Response")]
        string GetQuotationCostTemplateItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyCostTemplatesR1V1", ReplyAction="SalesService/ISalesService/CopyCostTemplatesR1V1Response")]
        string CopyCostTemplatesR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringName, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationCostPriceR1V1", ReplyAction="SalesService/ISalesService/DataManipulationCostPriceR1V1Response")]
        string DataManipulationCostPriceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationLogisticsAndRentalR1V1", ReplyAction="SalesService/ISalesService/DataManipulationLogisticsAndRentalR1V1Response")]
        string DataManipulationLogisticsAndRentalR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListCostPricesR1V1", ReplyAction="SalesService/ISalesService/ListCostPricesR1V1Response")]
        System.Data.DataSet ListCostPricesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListStorageContractR1V1", ReplyAction="SalesService/ISalesService/ListStorageContractR1V1Response")]
        System.Data.DataSet ListStorageContractR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListNonStorageContractR1V1", ReplyAction="SalesService/ISalesService/ListNonStorageContractR1V1Response")]
        System.Data.DataSet ListNonStorageContractR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListCostPriceDealR1V1", ReplyAction="SalesService/ISalesService/ListCostPriceDealR1V1Response")]
        System.Data.DataSet ListCostPriceDealR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetCostPriceLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetCostPriceLastRecordR1V1Response")]
        System.Data.DataSet GetCostPriceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetQuotationLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetQuotationLastRecordR1V1Response")]
        System.Data.DataSet GetQuotationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetNonStorageLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetNonStorageLastRecordR1V1Response")]
        System.Data.DataSet GetNonStorageLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateProcessStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateProcessStatusR1V1Response")]
        string UpdateProcessStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmContractR1V1", ReplyAction="SalesService/ISalesService/ConfirmContractR1V1Response")]
        string ConfirmContractR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateDealStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateDealStatusR1V1Response")]
        string UpdateDealStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringRemarks, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyContractR1V1", ReplyAction="SalesService/ISalesService/CopyContractR1V1Response")]
        string CopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyContractR2V1", ReplyAction="SalesService/ISalesService/CopyContractR2V1Response")]
        string CopyContractR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransType, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyContractR1V2", ReplyAction="SalesService/ISalesService/CopyContractR1V2Response")]
        string CopyContractR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransType, string stringType, string stringCustomer, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractSequence", ReplyAction="SalesService/ISalesService/GetContractSequenceResponse")]
        string GetContractSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractServiceSequence", ReplyAction="SalesService/ISalesService/GetContractServiceSequenceResponse")]
        string GetContractServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateServiceContractStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateServiceContractStatusR1V1Response")]
        string UpdateServiceContractStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyQtnMultiPdtTypeR1V1", ReplyAction="SalesService/ISalesService/CopyQtnMultiPdtTypeR1V1Response")]
        string CopyQtnMultiPdtTypeR1V1(out string stringStatus, out string[] stringOutputResult, string stringQtnID, string stringType, string stringProductType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmContractR1V9", ReplyAction="SalesService/ISalesService/ConfirmContractR1V9Response")]
        string ConfirmContractR1V9(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateRentalContractStatusR1V1", ReplyAction="SalesService/ISalesService/UpdateRentalContractStatusR1V1Response")]
        string UpdateRentalContractStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyPOSContractR1V1", ReplyAction="SalesService/ISalesService/CopyPOSContractR1V1Response")]
        string CopyPOSContractR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyContractForCustomerR1V1", ReplyAction="SalesService/ISalesService/CopyContractForCustomerR1V1Response")]
        string CopyContractForCustomerR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdateQtnServiceCostR1V1", ReplyAction="SalesService/ISalesService/UpdateQtnServiceCostR1V1Response")]
        string UpdateQtnServiceCostR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationCostPriceR2V1", ReplyAction="SalesService/ISalesService/DataManipulationCostPriceR2V1Response")]
        string DataManipulationCostPriceR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationLogisticsAndRentalR2V1", ReplyAction="SalesService/ISalesService/DataManipulationLogisticsAndRentalR2V1Response")]
        string DataManipulationLogisticsAndRentalR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmContractR1V2", ReplyAction="SalesService/ISalesService/ConfirmContractR1V2Response")]
        string ConfirmContractR1V2(out string stringStatus, out string[] stringOutputResult, string stringId, string stringPdtType, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationCostPriceR3V1", ReplyAction="SalesService/ISalesService/DataManipulationCostPriceR3V1Response")]
        string DataManipulationCostPriceR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationLogisticsAndRentalR3V1", ReplyAction="SalesService/ISalesService/DataManipulationLogisticsAndRentalR3V1Response")]
        string DataManipulationLogisticsAndRentalR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationQtnR1V9", ReplyAction="SalesService/ISalesService/DataManipulationQtnR1V9Response")]
        string DataManipulationQtnR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetShimsQtnLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetShimsQtnLastRecordR1V1Response")]
        System.Data.DataSet GetShimsQtnLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetStgeQtnLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetStgeQtnLastRecordR1V1Response")]
        System.Data.DataSet GetStgeQtnLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetRevenueQtnLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetRevenueQtnLastRecordR1V1Response")]
        System.Data.DataSet GetRevenueQtnLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CancelContractR1V9", ReplyAction="SalesService/ISalesService/CancelContractR1V9Response")]
        string CancelContractR1V9(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyContractsR1V9", ReplyAction="SalesService/ISalesService/CopyContractsR1V9Response")]
        string CopyContractsR1V9(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomerID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/CopyContracts1R1V9", ReplyAction="SalesService/ISalesService/CopyContracts1R1V9Response")]
        string CopyContracts1R1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string stringOldQutationID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractSequenceR1V9", ReplyAction="SalesService/ISalesService/GetContractSequenceR1V9Response")]
        string GetContractSequenceR1V9(out string status, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractSequence1R1V9", ReplyAction="SalesService/ISalesService/GetContractSequence1R1V9Response")]
        string GetContractSequence1R1V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractServiceSequenceR1V9", ReplyAction="SalesService/ISalesService/GetContractServiceSequenceR1V9Response")]
        string GetContractServiceSequenceR1V9(out string status, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractServiceCostSequenceR1V9", ReplyAction="SalesService/ISalesService/GetContractServiceCostSequenceR1V9Response")]
        string GetContractServiceCostSequenceR1V9(out string status, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractTermSequenceR1V9", ReplyAction="SalesService/ISalesService/GetContractTermSequenceR1V9Response")]
        string GetContractTermSequenceR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractIremSequenceR1V9", ReplyAction="SalesService/ISalesService/GetContractIremSequenceR1V9Response")]
        string GetContractIremSequenceR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractDocumentSequenceR1V9", ReplyAction="SalesService/ISalesService/GetContractDocumentSequenceR1V9Response")]
        string GetContractDocumentSequenceR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UnConfirmContractR1V9", ReplyAction="SalesService/ISalesService/UnConfirmContractR1V9Response")]
        string UnConfirmContractR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListContractsR1V1", ReplyAction="SalesService/ISalesService/ListContractsR1V1Response")]
        System.Data.DataSet ListContractsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/InsertProductPriceBookR1V1", ReplyAction="SalesService/ISalesService/InsertProductPriceBookR1V1Response")]
        string InsertProductPriceBookR1V1(out string stringStatus, out string[] stringOutputResult, string stringFromBookID, string stringToBookID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOSQtnR1V1", ReplyAction="SalesService/ISalesService/DataManipulationPOSQtnR1V1Response")]
        string DataManipulationPOSQtnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetPOSQtnLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetPOSQtnLastRecordR1V1Response")]
        System.Data.DataSet GetPOSQtnLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListPOSQtnR1V1", ReplyAction="SalesService/ISalesService/ListPOSQtnR1V1Response")]
        System.Data.DataSet ListPOSQtnR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdatePOSQtnStatusR1V1", ReplyAction="SalesService/ISalesService/UpdatePOSQtnStatusR1V1Response")]
        string UpdatePOSQtnStatusR1V1(out string stringReverseID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/UpdatePOSQtnStatusR2V1", ReplyAction="SalesService/ISalesService/UpdatePOSQtnStatusR2V1Response")]
        string UpdatePOSQtnStatusR2V1(out string stringReverseID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationPOSQtnR2V1", ReplyAction="SalesService/ISalesService/DataManipulationPOSQtnR2V1Response")]
        string DataManipulationPOSQtnR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetRevenueQtnLastRecordR1V14", ReplyAction="SalesService/ISalesService/GetRevenueQtnLastRecordR1V14Response")]
        System.Data.DataSet GetRevenueQtnLastRecordR1V14(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationCostPriceR1V20", ReplyAction="SalesService/ISalesService/DataManipulationCostPriceR1V20Response")]
        string DataManipulationCostPriceR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetContractsLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetContractsLastRecordR1V1Response")]
        System.Data.DataSet GetContractsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmContractR1V20", ReplyAction="SalesService/ISalesService/ConfirmContractR1V20Response")]
        string ConfirmContractR1V20(out string stringStatus, out string[] stringOutputResult, string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationCostPriceR1V21", ReplyAction="SalesService/ISalesService/DataManipulationCostPriceR1V21Response")]
        string DataManipulationCostPriceR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmContractR1V21", ReplyAction="SalesService/ISalesService/ConfirmContractR1V21Response")]
        string ConfirmContractR1V21(out string stringStatus, out string[] stringOutputResult, string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationQuotationsGroupR1V1", ReplyAction="SalesService/ISalesService/DataManipulationQuotationsGroupR1V1Response")]
        string DataManipulationQuotationsGroupR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListQuotationsGroupR1V1", ReplyAction="SalesService/ISalesService/ListQuotationsGroupR1V1Response")]
        System.Data.DataSet ListQuotationsGroupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetQuotationsGroupLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetQuotationsGroupLastRecordR1V1Response")]
        System.Data.DataSet GetQuotationsGroupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetQuotationsGroupSequenceR1V1", ReplyAction="SalesService/ISalesService/GetQuotationsGroupSequenceR1V1Response")]
        string GetQuotationsGroupSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetQuotationsGroupAggmtSequenceR1V1", ReplyAction="SalesService/ISalesService/GetQuotationsGroupAggmtSequenceR1V1Response")]
        string GetQuotationsGroupAggmtSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ConfirmQuotationsGroupR1V1", ReplyAction="SalesService/ISalesService/ConfirmQuotationsGroupR1V1Response")]
        string ConfirmQuotationsGroupR1V1(out string stringStatus, out string[] stringOutputResult, string stringQtnGroupID, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationQuotationsGroupR2V1", ReplyAction="SalesService/ISalesService/DataManipulationQuotationsGroupR2V1Response")]
        string DataManipulationQuotationsGroupR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationQuotationsGroupR3V1", ReplyAction="SalesService/ISalesService/DataManipulationQuotationsGroupR3V1Response")]
        string DataManipulationQuotationsGroupR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/DataManipulationOrdersR1V1", ReplyAction="SalesService/ISalesService/DataManipulationOrdersR1V1Response")]
        string DataManipulationOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrdersLastRecordR1V1", ReplyAction="SalesService/ISalesService/GetOrdersLastRecordR1V1Response")]
        System.Data.DataSet GetOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ApprovalOrdersTriggerR1V1", ReplyAction="SalesService/ISalesService/ApprovalOrdersTriggerR1V1Response")]
        string ApprovalOrdersTriggerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, bool boolApprovalResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ApprovalsOrderTriggerR1V1", ReplyAction="SalesService/ISalesService/ApprovalsOrderTriggerR1V1Response")]
        string ApprovalsOrderTriggerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, bool boolApprovalResult, string stringApprovalNo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListOutOrdersR1V1", ReplyAction="SalesService/ISalesService/ListOutOrdersR1V1Response")]
        System.Data.DataSet ListOutOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListOutOrdersR1V2", ReplyAction="SalesService/ISalesService/ListOutOrdersR1V2Response")]
        System.Data.DataSet ListOutOrdersR1V2(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/SendToJobOrdersR1V1", ReplyAction="SalesService/ISalesService/SendToJobOrdersR1V1Response")]
        string SendToJobOrdersR1V1(out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GenerateInvoiceR1V1", ReplyAction="SalesService/ISalesService/GenerateInvoiceR1V1Response")]
        string GenerateInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrdersProductSellPriceR1V1", ReplyAction="SalesService/ISalesService/OrdersProductSellPriceR1V1Response")]
        string OrdersProductSellPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ReteriveOrdersQty2AvailableR1V1", ReplyAction="SalesService/ISalesService/ReteriveOrdersQty2AvailableR1V1Response")]
        string ReteriveOrdersQty2AvailableR1V1(out string stringAvailQty2, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringWareHouseID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrderPickingStatusR1V1", ReplyAction="SalesService/ISalesService/OrderPickingStatusR1V1Response")]
        string OrderPickingStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ProcessPurchaseOrderR1V1", ReplyAction="SalesService/ISalesService/ProcessPurchaseOrderR1V1Response")]
        string ProcessPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringSUPID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListProductInventoriesR1V1", ReplyAction="SalesService/ISalesService/ListProductInventoriesR1V1Response")]
        System.Data.DataSet ListProductInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListProductInventories1R1V1", ReplyAction="SalesService/ISalesService/ListProductInventories1R1V1Response")]
        System.Data.DataSet ListProductInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringProductID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListPhysicalInventoriesR1V1", ReplyAction="SalesService/ISalesService/ListPhysicalInventoriesR1V1Response")]
        System.Data.DataSet ListPhysicalInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListLocationInventoriesR1V1", ReplyAction="SalesService/ISalesService/ListLocationInventoriesR1V1Response")]
        System.Data.DataSet ListLocationInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/ListLocationInventories1R1V1", ReplyAction="SalesService/ISalesService/ListLocationInventories1R1V1Response")]
        System.Data.DataSet ListLocationInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringLocationID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrderSequence1", ReplyAction="SalesService/ISalesService/GetOrderSequence1Response")]
        string GetOrderSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrderSequence", ReplyAction="SalesService/ISalesService/GetOrderSequenceResponse")]
        string GetOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrderItemsSequence", ReplyAction="SalesService/ISalesService/GetOrderItemsSequenceResponse")]
        string GetOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GetOrderPaymentDetailSequence", ReplyAction="SalesService/ISalesService/GetOrderPaymentDetailSequenceResponse")]
        string GetOrderPaymentDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/GeneratePOSInterfaceR1V1", ReplyAction="SalesService/ISalesService/GeneratePOSInterfaceR1V1Response")]
        string GeneratePOSInterfaceR1V1(out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrdersSendToCustomerReturnR1V1", ReplyAction="SalesService/ISalesService/OrdersSendToCustomerReturnR1V1Response")]
        string OrdersSendToCustomerReturnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="SalesService/ISalesService/OrdersApprovalStatusR1V1", ReplyAction="SalesService/ISalesService/OrdersApprovalStatusR1V1Response")]
        string OrdersApprovalStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCusID, string stringCrditTerms, string stringTransDate, string[] stringInfo);
    }
}
