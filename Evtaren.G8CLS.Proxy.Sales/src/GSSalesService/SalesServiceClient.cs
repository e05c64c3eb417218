namespace Evtaren.G8CLS.Proxy.Sales.GSSalesService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SalesServiceClient : System.ServiceModel.ClientBase<ISalesService>, ISalesService
    {
        
        public SalesServiceClient()
        {
        }
        
        public SalesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public SalesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SalesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SalesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }


        public string ForceClosePackingR1V1(out string stringStatus, out string[] stringOutputResult, string stringPackingID, string stringPickingID, string[] stringInfo)
        {
            return base.Channel.ForceClosePackingR1V1(out stringStatus, out stringOutputResult, stringPackingID, stringPickingID, stringInfo);
        }

        public string SwapPackingBoxItemR1V1(out string stringStatus, out string[] stringOutputResult, string stringPackingID, string stringPickingItemID, string stringPickingItemDetailID, string stringNewBoxNo, string[] stringInfo)
        {
            return base.Channel.SwapPackingBoxItemR1V1(out stringStatus, out stringOutputResult, stringPackingID, stringPickingItemID, stringPickingItemDetailID, stringNewBoxNo, stringInfo);
        }

        public string ConfirmPackingBarcodeListR2V1(out string stringMsg, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, System.Nullable<System.DateTime> objDateTimeConfirmDate, string[] stringInfo)
        {
            return base.Channel.ConfirmPackingBarcodeListR2V1(out stringMsg, out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, stringInfo);
        }

        public string GetMaxBoxNoR2V1(out int intBoxNo, out string stringCartonID, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPackingID, string[] stringInfo)
        {
            return base.Channel.GetMaxBoxNoR2V1(out intBoxNo, out stringCartonID, out stringStatus, out stringOutputResult, stringPickingID, stringPackingID, stringInfo);
        }


        public string DataManipulationPackingListR1V20(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPackingListR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationPackingListR1V21(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPackingListR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationProductPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductPriceBooksR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet GetProductPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetProductPriceBooksLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string UpdateSalesPriceStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo)
        {
            return base.Channel.UpdateSalesPriceStatusR1V1(out stringStatus, out stringOutputResult, stringPriceBookID, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringInfo);
        }

        public string UpdateSalesPriceStatusR2V1(out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo)
        {
            return base.Channel.UpdateSalesPriceStatusR2V1(out stringStatus, out stringOutputResult, stringPriceBookID, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringReportArguements, stringReportParameters, stringInfo);
        }

        public System.Data.DataSet GetUnitPriceDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.GetUnitPriceDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public string UpdateUnitPriceDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.UpdateUnitPriceDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationProductPriceBooksR1V20(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductPriceBooksR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationProductPriceBooksR1V21(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductPriceBooksR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListPriceBooksR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }


        public string DataManipulationCustomerPricesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationCustomerPricesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerPricesR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListCustomerPricesR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }


        public System.Data.DataSet GetCustomerPricesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetCustomerPricesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationWebOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationWebOrdersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListOutWebOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListOutWebOrdersR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetWebOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo)
        {
            return base.Channel.GetWebOrdersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringBetrnt_id, stringInfo);
        }

        public string ProcessWebOrderToSOR1V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.ProcessWebOrderToSOR1V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string InsertUpdateWebOrderR1V1(out string stringOrderID, out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string[] stringInfo)
        {
            return base.Channel.InsertUpdateWebOrderR1V1(out stringOrderID, out stringStatus, out stringOutputResult, objDataTable, stringInfo);
        }

        public string WebOrderLogDeleteR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.WebOrderLogDeleteR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string CancelWebOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.CancelWebOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationWebOrdersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationWebOrdersR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet GetWebOrdersLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo)
        {
            return base.Channel.GetWebOrdersLastRecordR2V1(out stringStatus, out stringOutputResult, stringID, stringBetrnt_id, stringInfo);
        }
        
        public string ProcessWebOrderToSOR2V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringDeliverTo, string stringContactPerson, string stringTelephone, string stringEmail, string stringAddress, string stringCountryLoc, string stringPostalCode, System.Nullable<System.DateTime> objDatetTimeDeliveryDate, string stringRemarks, string[] stringInfo)
        {
            return base.Channel.ProcessWebOrderToSOR2V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringDeliverTo, stringContactPerson, stringTelephone, stringEmail, stringAddress, stringCountryLoc, stringPostalCode, objDatetTimeDeliveryDate, stringRemarks, stringInfo);
        }

        public string DataManipulationTariffServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTariffServicesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListTariffServicesR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListTariffServicesR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string UpdateCreditTermsR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCredit, string stringToCredit, string[] stringInfo)
        {
            return base.Channel.UpdateCreditTermsR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringFromCredit, stringToCredit, stringInfo);
        }

        public string UpdateRFIDTagR1V1(out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringRollNo, string stringRFIDTag, string[] stringInfo)
        {
            return base.Channel.UpdateRFIDTagR1V1(out stringStatus, out stringOutputResult, stringProduct, stringRollNo, stringRFIDTag, stringInfo);
        }

        public string UpdateCustomersR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromCus, string stringToCus, string[] stringInfo)
        {
            return base.Channel.UpdateCustomersR1V1(out stringStatus, out stringOutputResult, stringID, stringFromCus, stringToCus, stringInfo);
        }

        public string GetPriceBookIDR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string[] stringInfo)
        {
            return base.Channel.GetPriceBookIDR1V1(out stringStatus, out stringOutputResult, stringWarehouse, stringInfo);
        }

        public System.Data.DataSet ListSalesOrderErrorEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo)
        {
            return base.Channel.ListSalesOrderErrorEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ListOrdersInventoryErrorEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo)
        {
            return base.Channel.ListOrdersInventoryErrorEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ListLedgerInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo)
        {
            return base.Channel.ListLedgerInventories1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public string DataManipulationSalesOrderErrorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationSalesOrderErrorR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string GenerateErrorOutOrderPostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.GenerateErrorOutOrderPostingR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public string GenerateErrorOutOrderPostingR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.GenerateErrorOutOrderPostingR1V2(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }

        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringExportName, stringInfo);
        }



        public string ExportFreightCostToExcel(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetStructure, System.Data.DataSet objDataSetServices, string stringCurrency, string stringExpression, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportFreightCostToExcel(out stringStatus, out stringOutputResult, objDataSetStructure, objDataSetServices, stringCurrency, stringExpression, stringFunctionName, stringValues, stringExportName, stringInfo);
        }

        public string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public string GetRTReport(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo)
        {
            return base.Channel.GetRTReport(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings, stringInfo);
        }

        public string ExportContractDetailToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportContractDetailToExcel(out stringStatus, out stringOutputResult, stringExportName, stringInfo);
        }

        public System.Data.DataSet ImportDataToExcel_FreightCost(out string stringStatus, out string[] stringOutputResult, string stringSourcePath, System.Data.DataSet objUserSettingsDataset, string stringID, string[] stringInfo)
        {
            return base.Channel.ImportDataToExcel_FreightCost(out stringStatus, out stringOutputResult, stringSourcePath, objUserSettingsDataset, stringID, stringInfo);
        }

        public System.Data.DataSet ImportDataToExcel_FreightCost1(out string stringStatus, out string[] stringOutputResult, string stringSourcePath, System.Data.DataTable[] objDataTables, System.Data.DataSet objDataSetToSave, System.Data.DataSet objDatasetUserSettings, string stringID, string[] stringInfo)
        {
            return base.Channel.ImportDataToExcel_FreightCost1(out stringStatus, out stringOutputResult, stringSourcePath, objDataTables, objDataSetToSave, objDatasetUserSettings, stringID, stringInfo);
        }

        public System.Data.DataSet ImportPriceBooks(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo)
        {
            return base.Channel.ImportPriceBooks(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }

        public System.Data.DataSet ImportContractServiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string stringTransType, string[] stringInfo)
        {
            return base.Channel.ImportContractServiceR1V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringTransType, stringInfo);
        }

        public System.Data.DataSet ImportSalesPriceBookR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo)
        {
            return base.Channel.ImportSalesPriceBookR1V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }

        public System.Data.DataSet SalesDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.SalesDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string CopyOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringConsigneeID, string stringTransDate, string[] stringInfo)
        {
            return base.Channel.CopyOrderR1V1(out stringStatus, out stringOutputResult, stringORDID, stringConsigneeID, stringTransDate, stringInfo);
        }

        public string CancelSOStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.CancelSOStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string UpdateOrderStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.UpdateOrderStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string CreditLimitValidationR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringID, string[] stringInfo)
        {
            return base.Channel.CreditLimitValidationR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringCustomer, stringID, stringInfo);
        }

        public string CreditLimitValidationR1V2(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringID, string stringTransDate, string stringCreditTerms, string[] stringInfo)
        {
            return base.Channel.CreditLimitValidationR1V2(out stringProcessStatus, out stringStatus, out stringOutputResult, stringCustomer, stringID, stringTransDate, stringCreditTerms, stringInfo);
        }

        public string UpdateCreditLimitFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrdID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo)
        {
            return base.Channel.UpdateCreditLimitFlagR1V1(out stringStatus, out stringOutputResult, stringOrdID, stringApprovalStatus, stringApprovalRemarks, stringInfo);
        }

        public string UpdateCreditTermFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrdID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo)
        {
            return base.Channel.UpdateCreditTermFlagR1V1(out stringStatus, out stringOutputResult, stringOrdID, stringApprovalStatus, stringApprovalRemarks, stringInfo);
        }

        public string ReteriveMarginCostR1V1(out string stringMsg, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringActualCost, string[] stringInfo)
        {
            return base.Channel.ReteriveMarginCostR1V1(out stringMsg, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringActualCost, stringInfo);
        }

        public string ValidateSalesDownloadLogR1V1(out string stringStatus, out string[] stringOutputResult, string stringFileName, string stringLocation, string stringTransDate, string stringMachineNo, string[] stringInfo)
        {
            return base.Channel.ValidateSalesDownloadLogR1V1(out stringStatus, out stringOutputResult, stringFileName, stringLocation, stringTransDate, stringMachineNo, stringInfo);
        }

        public System.Data.DataSet ListSOItemCostR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListSOItemCostR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringORDID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DeletePOSLogR1V1(out string stringStatus, out string[] stringOutputResult, string stringFileName, string stringSalesLocation, string[] stringInfo)
        {
            return base.Channel.DeletePOSLogR1V1(out stringStatus, out stringOutputResult, stringFileName, stringSalesLocation, stringInfo);
        }

        public System.Nullable<System.DateTime> GetSPDateR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringStockCode, string stringProduct, string stringCRDDate, double doubleCPDPercentage, string[] stringInfo)
        {
            return base.Channel.GetSPDateR1V1(out stringStatus, out stringOutputResult, stringWarehouse, stringStockCode, stringProduct, stringCRDDate, doubleCPDPercentage, stringInfo);
        }

        public System.Data.DataSet UpdateOrderStatusR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.UpdateOrderStatusR2V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string OrdersProcessOutJobOrderR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.OrdersProcessOutJobOrderR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet OrderSendToAllocationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.OrderSendToAllocationR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string OrderCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.OrderCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListSalesHistoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListSalesHistoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string OrdersProductSellPriceR1V10(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, System.DateTime objDateTimeTransDate, string stringQtnNo, string[] stringInfo)
        {
            return base.Channel.OrdersProductSellPriceR1V10(out stringDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringInfo);
        }

        public System.Data.DataSet SendOutJobOrderToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.SendOutJobOrderToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string AutoCheckCusCreditLmtR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string[] stringInfo)
        {
            return base.Channel.AutoCheckCusCreditLmtR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
        }

        public string UpdateOrderItemR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.UpdateOrderItemR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string GenerateMRBItemR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringPalletID, string stringLotNo, string[] stringInfo)
        {
            return base.Channel.GenerateMRBItemR1V1(out stringStatus, out stringOutputResult, stringID, stringPalletID, stringLotNo, stringInfo);
        }

        public System.Data.DataSet UpdateMRBStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.UpdateMRBStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string OrderSendToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.OrderSendToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string UpdateCustomerDueAmtR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, System.Nullable<System.DateTime> objDateTimeTransDate, string[] stringInfo)
        {
            return base.Channel.UpdateCustomerDueAmtR1V1(out stringStatus, out stringOutputResult, stringCustomer, objDateTimeTransDate, stringInfo);
        }

        public System.Data.DataSet SendToRequestOrderR1V1(out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo)
        {
            return base.Channel.SendToRequestOrderR1V1(out stringReturnID, out stringMessage, out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
        }

        public string SOApproveStatusUpdateR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrdID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string[] stringInfo)
        {
            return base.Channel.SOApproveStatusUpdateR1V1(out stringStatus, out stringOutputResult, stringOrdID, stringApprovalStatus, stringApprovalReason, stringApprovalRemarks, stringInfo);
        }

        public string SendToRequestOrderR2V1(out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo)
        {
            return base.Channel.SendToRequestOrderR2V1(out stringReturnID, out stringMessage, out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
        }

        public string GetCustomerPricebookR1V1(out string stringPricebookID, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string[] stringInfo)
        {
            return base.Channel.GetCustomerPricebookR1V1(out stringPricebookID, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringInfo);
        }

        public string UpdateConsigneeDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringConsignee, string[] stringInfo)
        {
            return base.Channel.UpdateConsigneeDetailR1V1(out stringStatus, out stringOutputResult, stringOrderID, stringConsignee, stringInfo);
        }

        public System.Data.DataSet GetOrdersApprovalLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo)
        {
            return base.Channel.GetOrdersApprovalLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringBetrnt_id, stringInfo);
        }

        public string GetTaxPercentageR1V1(out double doubleTaxPercentage, out string stringTaxAllowed, out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTime, string[] stringInfo)
        {
            return base.Channel.GetTaxPercentageR1V1(out doubleTaxPercentage, out stringTaxAllowed, out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
        }

        public string GenerateCostCenterR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GenerateCostCenterR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string SendToTransferFromSOR1V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string stringFromWarehouse, string stringToWarehouse, string[] stringInfo)
        {
            return base.Channel.SendToTransferFromSOR1V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringType, stringFromWarehouse, stringToWarehouse, stringInfo);
        }

        public string GetSOPartialDeliverCheckR1V1(out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string[] stringInfo)
        {
            return base.Channel.GetSOPartialDeliverCheckR1V1(out intRecordCount, out intRecordCount1, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringInfo);
        }

        public string UpdateSOPrintStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringPrintStatus, string[] stringInfo)
        {
            return base.Channel.UpdateSOPrintStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringPrintStatus, stringInfo);
        }

        public string AutoAllocateOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string[] stringInfo)
        {
            return base.Channel.AutoAllocateOrderR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
        }

        public string OrdersProductSellPriceR2V10(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, System.DateTime objDateTimeTransDate, string stringQtnNo, string[] stringInfo)
        {
            return base.Channel.OrdersProductSellPriceR2V10(out stringDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringInfo);
        }
        
        
        public string DataManipulationOrdersR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }


        public System.Data.DataSet ListSOItemCostR1V20(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListSOItemCostR1V20(out intRecordcount, out stringStatus, out stringOutputResult, stringORDID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationOrdersR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet GetOrdersLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo)
        {
            return base.Channel.GetOrdersLastRecordR1V21(out stringStatus, out stringOutputResult, stringID, stringBetrnt_id, stringInfo);
        }

        public string OrdersProductSellPriceR1V21(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, System.DateTime objDateTimeTransDate, string stringQtnNo, string stringStockCode, string stringColorID, string[] stringInfo)
        {
            return base.Channel.OrdersProductSellPriceR1V21(out stringDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringStockCode, stringColorID, stringInfo);
        }

        public string UpdateOrderStatusR1V21(out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.UpdateOrderStatusR1V21(out stringApprovalStatus, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string SOApproveStatusUpdateR1V21(out string stringStatus, out string[] stringOutputResult, string stringOrdID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string stringPartialDeliverFalg, string[] stringInfo)
        {
            return base.Channel.SOApproveStatusUpdateR1V21(out stringStatus, out stringOutputResult, stringOrdID, stringApprovalStatus, stringApprovalReason, stringApprovalRemarks, stringPartialDeliverFalg, stringInfo);
        }

        public string DataManipulationOrdersR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string UpdateOrderStatusR2V21(out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringPartialDeliverFalg, string[] stringInfo)
        {
            return base.Channel.UpdateOrderStatusR2V21(out stringApprovalStatus, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringPartialDeliverFalg, stringInfo);
        }

        public string DataManipulationOrdersR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR3V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR4V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR5V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR6V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR7V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR7V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationPOS_OrdersR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOS_OrdersR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR8V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR8V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationPOS_OrdersR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOS_OrdersR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR9V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR9V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationPOS_OrdersR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOS_OrdersR3V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR10V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR10V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationPOS_OrdersR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOS_OrdersR4V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR11V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR11V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationPOS_OrdersR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOS_OrdersR5V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR12V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR12V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationPOS_OrdersR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOS_OrdersR6V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrdersR13V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR13V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationPOS_OrdersR7V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOS_OrdersR7V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationOrderQuotationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrderQuotationsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet GetOrderQuotationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo)
        {
            return base.Channel.GetOrderQuotationsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringBetrnt_id, stringInfo);
        }

        public System.Data.DataSet ListOrderQuotationsR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListOrderQuotationsR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string ProcessOrderQuotationToSOR1V1(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, string[] stringInfo)
        {
            return base.Channel.ProcessOrderQuotationToSOR1V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringCustomer, stringInfo);
        }

        public string GetOrderQtnSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetOrderQtnSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetOrderQtnItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetOrderQtnItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string UpdateOrderQtnProcessStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo)
        {
            return base.Channel.UpdateOrderQtnProcessStatusR1V1(out stringStatus, out stringOutputResult, stringId, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringPriceBookID, stringInfo);
        }

        public string CopyOrderQtnForCustomerR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo)
        {
            return base.Channel.CopyOrderQtnForCustomerR1V1(out stringStatus, out stringOutputResult, stringID, stringFromCustomer, stringToCustomer, stringInfo);
        }

        public string DataManipulationCustomerPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationCustomerPriceBooksR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCustomerPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListCustomerPriceBooksR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCustomerPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProjectID, string[] stringInfo)
        {
            return base.Channel.GetCustomerPriceBooksLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringProjectID, stringInfo);
        }

        public System.Data.DataSet ListCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListCustomerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCustomerPriceBooksAssignR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.GetCustomerPriceBooksAssignR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string InsDelCustomerPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, string stringBecusID, string stringPriceBookID, string stringdelmark, string stringDMLIndicator, string[] stringInfo)
        {
            return base.Channel.InsDelCustomerPriceBooksR1V1(out stringStatus, out stringOutputResult, stringBecusID, stringPriceBookID, stringdelmark, stringDMLIndicator, stringInfo);
        }

        public string DataManipulationSupplierPricesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierPricesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListSupplierPricesR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListSupplierPricesR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetSupplierPricesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetSupplierPricesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationAllocationHistoryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationAllocationHistoryR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet GetAllocationHistoryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetAllocationHistoryLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet ListAllocationHistoryR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListAllocationHistoryR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DeleteAllocationHistoryR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.DeleteAllocationHistoryR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet ListGeneratedPickingR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListGeneratedPickingR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string ListGeneratePickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringType, string stringConfirmDate, string[] stringInfo)
        {
            return base.Channel.ListGeneratePickingR1V1(out stringStatus, out stringOutputResult, stringType, stringConfirmDate, stringInfo);
        }

        public string DataManipulationPOSGrnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOSGrnR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet GetPOSGRNLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTrans_id, string[] stringInfo)
        {
            return base.Channel.GetPOSGRNLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringTrans_id, stringInfo);
        }

        public System.Data.DataSet ListPOSGRNR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListPOSGRNR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string ConfirmPOSGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo)
        {
            return base.Channel.ConfirmPOSGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
        }

        public string GetPOSGRNSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPOSGRNSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetPOSGRNSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPOSGRNSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetPOSGRNItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPOSGRNItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetPOSGRNItemDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPOSGRNItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string SendTojobOrderR1V1(out string stringReturnValue, out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string stringType, string[] stringInfo)
        {
            return base.Channel.SendTojobOrderR1V1(out stringReturnValue, out stringStatus, out stringOutputResult, stringID, stringID1, stringType, stringInfo);
        }

        public string UnConfirmPOSGRNR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.UnConfirmPOSGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationAllocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationAllocationR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet GetAllocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetAllocationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet ListAllocationR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListAllocationR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string AllocationProcessSummaryOutOrderR1V10(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo)
        {
            return base.Channel.AllocationProcessSummaryOutOrderR1V10(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringInfo);
        }

        public string GenerateAllocationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GenerateAllocationR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string AllocationSendToPickingR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.AllocationSendToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string ProcessPickListGenerationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo)
        {
            return base.Channel.ProcessPickListGenerationR1V1(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringInfo);
        }

        public string UpdateAllocationItemDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.UpdateAllocationItemDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string AllocationProcessSummaryOutOrderR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string stringRemarks, string stringInstruction, string[] stringInfo)
        {
            return base.Channel.AllocationProcessSummaryOutOrderR1V14(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringRemarks, stringInstruction, stringInfo);
        }

        public string DataManipulationAllocationR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationAllocationR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListAllocationR1V20(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListAllocationR1V20(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string AllocationProcessSummaryOutOrderR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo)
        {
            return base.Channel.AllocationProcessSummaryOutOrderR1V21(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringInfo);
        }

        public string ProcessPickListGenerationR1V21(out string stringReturnID, out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo)
        {
            return base.Channel.ProcessPickListGenerationR1V21(out stringReturnID, out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringInfo);
        }

        public string DataManipulationPackingListR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationPackingListR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetPackingListLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetPackingListLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListPackingListR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListPackingListR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }

        public string ConfirmPackigR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmDate, string[] stringInfo)
        {
            return base.Channel.ConfirmPackigR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
        }

        public string GetPackingListSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPackingListSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetPackingListItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPackingListItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetPackingListSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPackingListSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetPackingListItemsDetailsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPackingListItemsDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet ListPackigTruckJobR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.ListPackigTruckJobR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string UpdateInvoiceNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPackingID, string[] stringInfo)
        {
            return base.Channel.UpdateInvoiceNoR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPackingID, stringInfo);
        }

        public System.Data.DataSet GetAlocItemsDetail1R1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.GetAlocItemsDetail1R1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ListPackingBarcodeScanR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo)
        {
            return base.Channel.ListPackingBarcodeScanR1V1(out stringStatus, out stringOutputResult, stringID, stringProduct, stringBarcode, stringWarehouse, stringInfo);
        }

        public string ConfirmPackingBarcodeDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringPackingID, string stringPackingItemID, string stringPackingItemDetailID, string stringCartonNo, double doublePackedQty, System.Nullable<System.DateTime> objDateTimeConfirmDate, string[] stringInfo)
        {
            return base.Channel.ConfirmPackingBarcodeDetailR1V1(out stringStatus, out stringOutputResult, stringPackingID, stringPackingItemID, stringPackingItemDetailID, stringCartonNo, doublePackedQty, objDateTimeConfirmDate, stringInfo);
        }

        public string GetPackingCartonSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetPackingCartonSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string ConfirmPackingBarcodeListR1V1(out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, System.Nullable<System.DateTime> objDateTimeConfirmDate, string[] stringInfo)
        {
            return base.Channel.ConfirmPackingBarcodeListR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, stringInfo);
        }

        public string GetMaxBoxNoR1V1(out int intBoxNo, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPackingID, string[] stringInfo)
        {
            return base.Channel.GetMaxBoxNoR1V1(out intBoxNo, out stringStatus, out stringOutputResult, stringPickingID, stringPackingID, stringInfo);
        }


        public string ConfirmPackingListR1V1(out string stringMsg, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, System.Nullable<System.DateTime> objDateTimeConfirmDate, int intNoOfBoxes, string[] stringInfo)
        {
            return base.Channel.ConfirmPackingListR1V1(out stringMsg, out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, intNoOfBoxes, stringInfo);
        }

        public string DataManipulationFreightCostR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationFreightCostR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListFreightCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListFreightCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }


        public System.Data.DataSet GetFreightCostLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetFreightCostLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetFreightCostSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetFreightCostSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetFreightCostItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetFreightCostItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet ListEnquiryFreightCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListEnquiryFreightCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }


        public string DataManipulationLSPQuotationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationLSPQuotationsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

  
        public System.Data.DataSet ListLSPQuotationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListLSPQuotationsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

 
        public System.Data.DataSet GetLSPQuotationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetLSPQuotationsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetLSPQuotationsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetLSPQuotationsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetLSPQuotationItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetLSPQuotationItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string CopyLSPQtnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo)
        {
            return base.Channel.CopyLSPQtnR1V1(out stringStatus, out stringOutputResult, stringID, objFromDate, objToDate, stringInfo);
        }

        public string ConfirmLSPQuotationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.ConfirmLSPQuotationR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string CopyLSPQtnByLocR1V1(out string stringNewID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCountry, string stringCountryLoc, string stringToCountry, string stringToCountryLoc, string[] stringInfo)
        {
            return base.Channel.CopyLSPQtnByLocR1V1(out stringNewID, out stringStatus, out stringOutputResult, stringID, stringCountry, stringCountryLoc, stringToCountry, stringToCountryLoc, stringInfo);
        }

        public string UnConfirmLSPQuotationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo)
        {
            return base.Channel.UnConfirmLSPQuotationR1V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }

        public string DataManipulationLSPQuotationsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationLSPQuotationsR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

    
        public System.Data.DataSet GetLSPQuotationsLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetLSPQuotationsLastRecordR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationLSPQuotationsR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationLSPQuotationsR1V12(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationLSPQuotationsR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationLSPQuotationsR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet GetLSPQuotationsLastRecordR1V14(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetLSPQuotationsLastRecordR1V14(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationStorageQuotationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationStorageQuotationsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListStorageQuotationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListStorageQuotationsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string CopyStorageQuotationwithCountryR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringToCountryLocation, string[] stringInfo)
        {
            return base.Channel.CopyStorageQuotationwithCountryR1V1(out stringStatus, out stringOutputResult, stringID, stringToCountryLocation, stringInfo);
        }

        public string CopyStorageQuotationwithProductR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCountryLocation, string[] stringInfo)
        {
            return base.Channel.CopyStorageQuotationwithProductR1V1(out stringStatus, out stringOutputResult, stringID, stringCountryLocation, stringInfo);
        }

        public System.Data.DataSet GetStorageQuotationsLMELastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetStorageQuotationsLMELastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet GetStorageQuotationsNONLMELastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetStorageQuotationsNONLMELastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet GetStorageQuotationsFOTLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetStorageQuotationsFOTLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet GetStorageQuotationsOthersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetStorageQuotationsOthersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetStorageQuotationsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetStorageQuotationsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetStorageQuotationItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetStorageQuotationItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string CopyRentalRatesR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo)
        {
            return base.Channel.CopyRentalRatesR1V1(out stringStatus, out stringOutputResult, stringID, objFromDate, objToDate, stringInfo);
        }

        public string DataManipulationQuotationCostTemplatesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationQuotationCostTemplatesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListQuotationCostTemplatesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListQuotationCostTemplatesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetQuotationCostTemplatesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetQuotationCostTemplatesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string UpdateCostTempUnitPriceR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo)
        {
            return base.Channel.UpdateCostTempUnitPriceR1V1(out stringStatus, out stringOutputResult, stringId, stringInfo);
        }

        public string GetQuotationCostTemplatesSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetQuotationCostTemplatesSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetQuotationCostTemplateItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetQuotationCostTemplateItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string CopyCostTemplatesR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringName, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo)
        {
            return base.Channel.CopyCostTemplatesR1V1(out stringStatus, out stringOutputResult, stringID, stringName, objFromDate, objToDate, stringInfo);
        }

        public string DataManipulationCostPriceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationCostPriceR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationLogisticsAndRentalR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationLogisticsAndRentalR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListCostPricesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListCostPricesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ListStorageContractR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListStorageContractR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ListNonStorageContractR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListNonStorageContractR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ListCostPriceDealR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListCostPriceDealR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCostPriceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetCostPriceLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet GetQuotationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetQuotationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet GetNonStorageLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetNonStorageLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string UpdateProcessStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.UpdateProcessStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo);
        }

        public string ConfirmContractR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo)
        {
            return base.Channel.ConfirmContractR1V1(out stringStatus, out stringOutputResult, stringId, stringInfo);
        }

        public string UpdateDealStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringRemarks, string[] stringInfo)
        {
            return base.Channel.UpdateDealStatusR1V1(out stringStatus, out stringOutputResult, stringId, stringRemarks, stringInfo);
        }

        public string CopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransType, string[] stringInfo)
        {
            return base.Channel.CopyContractR1V1(out stringStatus, out stringOutputResult, stringID, stringTransType, stringInfo);
        }

        public string CopyContractR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransType, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.CopyContractR2V1(out stringStatus, out stringOutputResult, stringID, stringTransType, stringProcessStatus, stringInfo);
        }

        public string CopyContractR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransType, string stringType, string stringCustomer, string[] stringInfo)
        {
            return base.Channel.CopyContractR1V2(out stringStatus, out stringOutputResult, stringID, stringTransType, stringType, stringCustomer, stringInfo);
        }

        public string GetContractSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetContractServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string UpdateServiceContractStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.UpdateServiceContractStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo);
        }

        public string CopyQtnMultiPdtTypeR1V1(out string stringStatus, out string[] stringOutputResult, string stringQtnID, string stringType, string stringProductType, string[] stringInfo)
        {
            return base.Channel.CopyQtnMultiPdtTypeR1V1(out stringStatus, out stringOutputResult, stringQtnID, stringType, stringProductType, stringInfo);
        }

        public string ConfirmContractR1V9(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo)
        {
            return base.Channel.ConfirmContractR1V9(out stringStatus, out stringOutputResult, stringId, stringInfo);
        }

        public string UpdateRentalContractStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.UpdateRentalContractStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo);
        }

        public string CopyPOSContractR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo)
        {
            return base.Channel.CopyPOSContractR1V1(out stringStatus, out stringOutputResult, stringID, stringFromCustomer, stringToCustomer, stringInfo);
        }

        public string CopyContractForCustomerR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo)
        {
            return base.Channel.CopyContractForCustomerR1V1(out stringStatus, out stringOutputResult, stringID, stringFromCustomer, stringToCustomer, stringInfo);
        }

        public string UpdateQtnServiceCostR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.UpdateQtnServiceCostR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationCostPriceR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationCostPriceR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationLogisticsAndRentalR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationLogisticsAndRentalR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string ConfirmContractR1V2(out string stringStatus, out string[] stringOutputResult, string stringId, string stringPdtType, string[] stringInfo)
        {
            return base.Channel.ConfirmContractR1V2(out stringStatus, out stringOutputResult, stringId, stringPdtType, stringInfo);
        }

        public string DataManipulationCostPriceR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationCostPriceR3V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationLogisticsAndRentalR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationLogisticsAndRentalR3V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationQtnR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationQtnR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet GetShimsQtnLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetShimsQtnLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet GetStgeQtnLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetStgeQtnLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet GetRevenueQtnLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetRevenueQtnLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string CancelContractR1V9(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo)
        {
            return base.Channel.CancelContractR1V9(out stringStatus, out stringOutputResult, stringId, stringInfo);
        }

        public string CopyContractsR1V9(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomerID, string[] stringInfo)
        {
            return base.Channel.CopyContractsR1V9(out stringDatas, out stringStatus, out stringOutputResult, stringID, stringCustomerID, stringInfo);
        }

        public string CopyContracts1R1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string stringOldQutationID, string[] stringInfo)
        {
            return base.Channel.CopyContracts1R1V9(out stringStatus, out stringOutputResult, stringID, stringOldQutationID, stringInfo);
        }

        public string GetContractSequenceR1V9(out string status, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractSequenceR1V9(out status, out stringOutputResult, stringInfo);
        }

        public string GetContractSequence1R1V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractSequence1R1V9(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetContractServiceSequenceR1V9(out string status, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractServiceSequenceR1V9(out status, out stringOutputResult, stringInfo);
        }

        public string GetContractServiceCostSequenceR1V9(out string status, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractServiceCostSequenceR1V9(out status, out stringOutputResult, stringInfo);
        }

        public string GetContractTermSequenceR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractTermSequenceR1V9(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetContractIremSequenceR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractIremSequenceR1V9(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetContractDocumentSequenceR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetContractDocumentSequenceR1V9(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string UnConfirmContractR1V9(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.UnConfirmContractR1V9(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public System.Data.DataSet ListContractsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListContractsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string InsertProductPriceBookR1V1(out string stringStatus, out string[] stringOutputResult, string stringFromBookID, string stringToBookID, string[] stringInfo)
        {
            return base.Channel.InsertProductPriceBookR1V1(out stringStatus, out stringOutputResult, stringFromBookID, stringToBookID, stringInfo);
        }

        public string DataManipulationPOSQtnR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOSQtnR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet GetPOSQtnLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetPOSQtnLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet ListPOSQtnR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListPOSQtnR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string UpdatePOSQtnStatusR1V1(out string stringReverseID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringInfo)
        {
            return base.Channel.UpdatePOSQtnStatusR1V1(out stringReverseID, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringApprovalRemarks, stringApprovalReasons, stringInfo);
        }

        public string UpdatePOSQtnStatusR2V1(out string stringReverseID, out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo)
        {
            return base.Channel.UpdatePOSQtnStatusR2V1(out stringReverseID, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringApprovalRemarks, stringApprovalReasons, stringReportArguements, stringReportParameters, stringInfo);
        }

        public string DataManipulationPOSQtnR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationPOSQtnR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet GetRevenueQtnLastRecordR1V14(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetRevenueQtnLastRecordR1V14(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationCostPriceR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationCostPriceR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet GetContractsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetContractsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string ConfirmContractR1V20(out string stringStatus, out string[] stringOutputResult, string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo)
        {
            return base.Channel.ConfirmContractR1V20(out stringStatus, out stringOutputResult, stringId, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringInfo);
        }

        public string DataManipulationCostPriceR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationCostPriceR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string ConfirmContractR1V21(out string stringStatus, out string[] stringOutputResult, string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo)
        {
            return base.Channel.ConfirmContractR1V21(out stringStatus, out stringOutputResult, stringId, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringPriceBookID, stringInfo);
        }

        public string DataManipulationQuotationsGroupR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationQuotationsGroupR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public System.Data.DataSet ListQuotationsGroupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListQuotationsGroupR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetQuotationsGroupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetQuotationsGroupLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetQuotationsGroupSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetQuotationsGroupSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetQuotationsGroupAggmtSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetQuotationsGroupAggmtSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string ConfirmQuotationsGroupR1V1(out string stringStatus, out string[] stringOutputResult, string stringQtnGroupID, string stringProcessStatus, string[] stringInfo)
        {
            return base.Channel.ConfirmQuotationsGroupR1V1(out stringStatus, out stringOutputResult, stringQtnGroupID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationQuotationsGroupR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationQuotationsGroupR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationQuotationsGroupR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationQuotationsGroupR3V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationOrdersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet GetOrdersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_id, string[] stringInfo)
        {
            return base.Channel.GetOrdersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringBetrnt_id, stringInfo);
        }

        public string ApprovalOrdersTriggerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, bool boolApprovalResult, string[] stringInfo)
        {
            return base.Channel.ApprovalOrdersTriggerR1V1(out stringStatus, out stringOutputResult, objDataset, boolApprovalResult, stringInfo);
        }

        public string ApprovalsOrderTriggerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, bool boolApprovalResult, string stringApprovalNo, string[] stringInfo)
        {
            return base.Channel.ApprovalsOrderTriggerR1V1(out stringStatus, out stringOutputResult, objDataset, boolApprovalResult, stringApprovalNo, stringInfo);
        }

        public System.Data.DataSet ListOutOrdersR1V1(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListOutOrdersR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ListOutOrdersR1V2(out int intRecordcount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListOutOrdersR1V2(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string SendToJobOrdersR1V1(out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo)
        {
            return base.Channel.SendToJobOrdersR1V1(out stringGeneratedStatus, out stringStatus, out stringOutputResult, strinInput, stringInfo);
        }

        public string GenerateInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo)
        {
            return base.Channel.GenerateInvoiceR1V1(out stringStatus, out stringOutputResult, strinInput, stringInfo);
        }

        public string OrdersProductSellPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringPriceBookID, string stringWareHouseID, string[] stringInfo)
        {
            return base.Channel.OrdersProductSellPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringInfo);
        }

        public string ReteriveOrdersQty2AvailableR1V1(out string stringAvailQty2, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringWareHouseID, string[] stringInfo)
        {
            return base.Channel.ReteriveOrdersQty2AvailableR1V1(out stringAvailQty2, out stringStatus, out stringOutputResult, stringProductID, stringWareHouseID, stringInfo);
        }

        public string OrderPickingStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.OrderPickingStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string ProcessPurchaseOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringSUPID, string[] stringInfo)
        {
            return base.Channel.ProcessPurchaseOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringSUPID, stringInfo);
        }

        public System.Data.DataSet ListProductInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo)
        {
            return base.Channel.ListProductInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ListProductInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringProductID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo)
        {
            return base.Channel.ListProductInventories1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringProductID, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ListPhysicalInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo)
        {
            return base.Channel.ListPhysicalInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ListLocationInventoriesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.ListLocationInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ListLocationInventories1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringLocationID, string stringExpression, System.Nullable<int> intRecordFrom, System.Nullable<int> intRecordTo)
        {
            return base.Channel.ListLocationInventories1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringLocationID, stringExpression, intRecordFrom, intRecordTo);
        }

        public string GetOrderSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetOrderSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetOrderSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetOrderItemsSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetOrderPaymentDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetOrderPaymentDetailSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GeneratePOSInterfaceR1V1(out string stringStatus, out string[] stringOutputResult, string[] strinInput, string[] stringInfo)
        {
            return base.Channel.GeneratePOSInterfaceR1V1(out stringStatus, out stringOutputResult, strinInput, stringInfo);
        }

        public string OrdersSendToCustomerReturnR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo)
        {
            return base.Channel.OrdersSendToCustomerReturnR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
        }

        public string OrdersApprovalStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCusID, string stringCrditTerms, string stringTransDate, string[] stringInfo)
        {
            return base.Channel.OrdersApprovalStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringCusID, stringCrditTerms, stringTransDate, stringInfo);
        }
    }
}
