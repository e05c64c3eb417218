using System;
using System.Data;

namespace Evtaren.G8CLS.BusinessLayer.ListOfValues
{
    public partial class ListOfValuesService
    {
        public DataSet ApplicationCustomerConsigneeR1V1(string stringCustomer, string stringConsignee, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringConsignee, stringCondition, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ApplicationCustomerConsigneeR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ApplicationCustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ApplicationCustomersR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ApplicationLMECustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ApplicationLMECustomersR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ApplicationProductsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ApplicationProductsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ApplicationWarehouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ApplicationWarehouseR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ApplicationWarehouseR1V21(string stringWhseRestrictionFlag, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCondition, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ApplicationWarehouseR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ApplicationWarehouseR2V1(string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCondition, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ApplicationWarehouseR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public byte[] DownloadExportFileFromServer(string stringConfigKey, string stringFilenameWthExtension, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringConfigKey, stringFilenameWthExtension, stringInfo, null, null };
            return Call<byte[]>("DownloadExportFileFromServer", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ExportLOVToExcel(string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string stringLevelName, string stringExpression, string stringOrderBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringFunctionName, stringValues, stringExportName, stringFlag, stringLevelName, stringExpression, stringOrderBy, stringInfo, null, null };
            return Call<string>("ExportLOVToExcel", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ExportLOVToExcelR1V21(string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string[] stringExpression, string[] stringOrderBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringFunctionName, stringValues, stringExportName, stringFlag, stringLevelNames, stringExpression, stringOrderBy, stringInfo, null, null };
            return Call<string>("ExportLOVToExcelR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ExportLOVToExcelR1V9(string[] stringFunctionNames, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string stringExpression, string stringOrderBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringFunctionNames, stringValues, stringExportName, stringFlag, stringLevelNames, stringExpression, stringOrderBy, stringInfo, null, null };
            return Call<string>("ExportLOVToExcelR1V9", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string GetApplicationIDMobileR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<string>("GetApplicationIDMobileR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet GetBOMsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("GetBOMsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet GetFinalGoodsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("GetFinalGoodsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet GetRawMetitialsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("GetRawMetitialsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet GetReportUserSettingTableR2V1(string stringXMLName, string stringModuleName, string[] stringInfo, out string stringAvailability, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringXMLName, stringModuleName, stringInfo, null, null, null };
            DataSet objResult = Call<DataSet>("GetReportUserSettingTableR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            stringAvailability = Out<string>(objParameter, 3);
            return objResult;
        }

        public DataTable GetReportingToolArgumentTableR1V1(string stringReportId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringReportId, stringInfo, null, null };
            return Call<DataTable>("GetReportingToolArgumentTableR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string GetReportingToolSettingsChangeR1V1(DataTable objDataTableNewSettings, string stringReportID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { objDataTableNewSettings, stringReportID, stringInfo, null, null };
            return Call<string>("GetReportingToolSettingsChangeR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string GetReportingToolsAccessSettings(string stringClientExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringClientExpression, stringInfo, null, null };
            return Call<string>("GetReportingToolsAccessSettings", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataTable GetReportingToolsSettings(string stringClientExpression, int intFrom, int intTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringClientExpression, intFrom, intTo, null, stringInfo, null, null };
            DataTable objResult = Call<DataTable>("GetReportingToolsSettings", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 3);
            return objResult;
        }

        public DataSet GetServiceNameR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<DataSet>("GetServiceNameR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string GetWarehouseMobileLOVR1V1(string stringWarehouse, string[] stringInfo, out string stringLocation, out string stringLocationDescription, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringInfo, null, null, null, null };
            string objResult = Call<string>("GetWarehouseMobileLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            stringLocation = Out<string>(objParameter, 2);
            stringLocationDescription = Out<string>(objParameter, 3);
            return objResult;
        }

        public DataSet GrnWarehouseNoLOVMobileR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("GrnWarehouseNoLOVMobileR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringColumnName, stringTableName, stringCondition, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("LOVSearch", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataTable ListReferenceSearch1(string stringTableName, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTableName, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataTable objResult = Call<DataTable>("ListReferenceSearch1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataTable ListReferenceSearchR2V1(string stringTableName, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTableName, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataTable objResult = Call<DataTable>("ListReferenceSearchR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveADNProductListsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringOrderID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveADNProductListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveADNRulesR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveADNRulesR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveADNServiceProfileLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveADNServiceProfileLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveADNServiceProfileLOVR1V12(string stringID, string stringExpression, string stringOrderBy, string stringUserGroups, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringUserGroups, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveADNServiceProfileLOVR1V12", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveAPCreditInvoiceNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAPCreditInvoiceNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveAPCreditServiceR1V1(string stringSupplier, string stringAPIId, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSupplier, stringAPIId, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAPCreditServiceR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveAPGRNNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAPGRNNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveAPInvoiceJobNoR1V1(string stringSPID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSPID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAPInvoiceJobNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveAPInvoiceOutJobNoLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAPInvoiceOutJobNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveAPInvoiceProfileR1V1(string stringID, string stringSupplier, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringSupplier, stringExpression, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAPInvoiceProfileR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveARCreditInvoiceNoR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveARCreditInvoiceNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveARCreditNoListR1V1(string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringARInvoiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveARCreditNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveARCreditOrderNoR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveARCreditOrderNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveARCreditServicesR1V1(string stringCustomerID, string stringARInvoiceID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringARInvoiceID, stringExpression, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveARCreditServicesR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveARDebitNoListR1V1(string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringARInvoiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveARDebitNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveARInvoiceItemR1V1(string stringARItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringARItemID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveARInvoiceItemR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveARInvoiceNoListR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveARInvoiceNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveARInvoiceNoR1V1(string stringCusID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringCusID, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveARInvoiceNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveActGeneralLedgerListsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveActGeneralLedgerListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveAddGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAddGroupLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveAllocatedProductR1V1(string stringProductID, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProductID, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAllocatedProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveAllocationProductListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAllocationProductListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveAllocationSalesOrderNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAllocationSalesOrderNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveApplicationUserR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<DataSet>("ReteriveApplicationUserR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveAreaListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveAreaListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveBECustomerRelationListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBECustomerRelationListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveBackOrderSORepOrderItemDetailR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBackOrderSORepOrderItemDetailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveBatchARInvNoR1V1(string stringInvoiceType, string stringProcessStatus, DateTime? objDateTimeFromDate, DateTime? objDateTimeToDate, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInvoiceType, stringProcessStatus, objDateTimeFromDate, objDateTimeToDate, stringFromID, stringToID, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBatchARInvNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 11);
            return objResult;
        }

        public DataSet ReteriveBatchPickingDetailListR1V1(string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBatchPickingDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveBillingCustomerR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBillingCustomerR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveBillingSupplierR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBillingSupplierR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveBillingSupplierR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBillingSupplierR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveBrandItemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringInfo, null, null };
            return Call<DataSet>("ReteriveBrandItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveBrandLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBrandLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveLspStorageLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLspStorageLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrievePartyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePartyLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveBrokerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveBrokerLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveBusinessUnitListsR1V1(string stringID, string stringTablename, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringTablename, stringInfo, null, null };
            return Call<DataSet>("ReteriveBusinessUnitListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ReteriveBusinessUnitNameR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<string>("ReteriveBusinessUnitNameR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveBusinessUnitR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<DataSet>("ReteriveBusinessUnitR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveCarrierServiceProviderR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCarrierServiceProviderR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveCat13ListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCat13ListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveCategory5ItemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringInfo, null, null };
            return Call<DataSet>("ReteriveCategory5ItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveCategory6ItemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringInfo, null, null };
            return Call<DataSet>("ReteriveCategory6ItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveCompletedJobListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCompletedJobListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveComponentR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveComponentR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveContractGroupAggmtLOVR1V1(string stringQtnGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringQtnGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveContractGroupAggmtLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveContractGroupAggmtListR1V1(string stringQtngID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringQtngID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveContractGroupAggmtListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveContractGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveContractGroupLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveContractR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveContractR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveContryLocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveContryLocationR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveConversionLocProByISNR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInputValues, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveConversionLocProByISNR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveConversionLocationR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveConversionLocationR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveCopyContractR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCopyContractR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveCostAdjNoListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCostAdjNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveCostAdjProductListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCostAdjProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveCountryFrmPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCountryFrmPartyCtyLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveCountryLocBusinessUnitLOVR1V1(string stringCountryID, string stringCountryLocID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCountryID, stringCountryLocID, stringInfo, null, null };
            return Call<DataSet>("ReteriveCountryLocBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveCountryLocFrmPartyCountryLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCountryLocFrmPartyCountryLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveCountryLocationProductTypeR1V1(string stringCountry, string stringCountryLocation, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringCountry, stringCountryLocation, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCountryLocationProductTypeR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveCusRetInvoiceNoR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCusRetInvoiceNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveCustomerBankLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCustomerBankLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveCustomerCtyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCustomerCtyLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveCustomerReturnPdtListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCustomerReturnPdtListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveCustomerReturnsNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCustomerReturnsNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveCustomerReturnsProductListsR1V1(string stringID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveCustomerReturnsProductListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveDOProductListR1V1(string stringOrderNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringOrderNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveDOProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveDealReceiverLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveDealReceiverLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveDepartmentBusinessUnitLOVR1V1(string stringDepID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringDepID, stringInfo, null, null };
            return Call<DataSet>("ReteriveDepartmentBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveDepartmentR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveDepartmentR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveDistrictR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveDistrictR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveExportTransportHistoryListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveExportTransportHistoryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveExportTransportListMobileR1V1(string stringTransID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTransID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveExportTransportListMobileR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveExrateBusinessUnitLOVR1V1(string stringID, string stringCurrency, string stringExrateCurrency, DateTime objDateTimeWEFDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringCurrency, stringExrateCurrency, objDateTimeWEFDate, stringInfo, null, null };
            return Call<DataSet>("ReteriveExrateBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveFreightCostEnquiryLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveFreightCostEnquiryLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet ReteriveFreightCostR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveFreightCostR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveGRNJobFileNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGRNJobFileNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveGRNPONoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGRNPONoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveGRNProductLOVR1V1(string stringInWoID, string stringWhrefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInWoID, stringWhrefNo, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGRNProductLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet ReteriveGRNProductsMobileLOVR1V1(string stringGRNID, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringGRNID, stringWarehouse, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGRNProductsMobileLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet ReteriveGRNRQPickingNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGRNRQPickingNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveGRNRulesR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGRNRulesR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveGeneralLedgerR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGeneralLedgerR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveGrnJobLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGrnJobLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveGrnJobOrderR1V1(string stringExpression, string stringOrderBy, string stringCurtomer, string stringSupplier, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGrnJobOrderR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveGrnNumberLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGrnNumberLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveGroupItemLOVR1V1(string stringGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGroupItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGroupLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveGroupsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveGroupsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveHoldingCertificateListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveHoldingCertificateListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveHubProductR1V1(string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringValue, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveHubProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveINVProductColorR1V1(string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProductID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveINVProductColorR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveImportTransportHistoryListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveImportTransportHistoryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveImportTransportListMobileR1V1(string stringTransID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTransID, stringInfo, null, null };
            return Call<DataSet>("ReteriveImportTransportListMobileR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveImportTransportListMobileR2V1(string stringTransID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTransID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveImportTransportListMobileR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInJobNoWithBillingLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInJobNoWithBillingLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInOrderItemLOVR1V1(string stringInORDID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInORDID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInOrderItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInWOEnqR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInWOEnqR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveInWOGRNDetailR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInWOGRNDetailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInWOGRNSummaryR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInWOGRNSummaryR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInvBLNoByWhRefNoLOVR1V1(string stringCustomerID, string stringWhRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringWhRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvBLNoByWhRefNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveInvBankLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvBankLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public string ReteriveInvItemAvailableQtyR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringInfo, null, null };
            return Call<string>("ReteriveInvItemAvailableQtyR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveInvLOTNOLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvLOTNOLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveInvNonInvPdtListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvNonInvPdtListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveInvNonInvPdtListsR2V1(string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvNonInvPdtListsR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInvPalletDetailListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvPalletDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveInvPalletListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvPalletListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveInvPdtWhseListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvPdtWhseListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveInvPdtWithQtyListsR1V1(string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvPdtWithQtyListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInvProductLOVR1V1(string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvProductLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInvProductListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveInvWarehouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvWarehouseR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveInvWarrantCancelLOVR1V1(string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWOID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvWarrantCancelLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInvYearLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvYearLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveInventoryCustomerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInventoryCustomerLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveInventoryPalletListsR1V1(string stringCustomer, string stringWarehouse, string stringLocationType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringLocationType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInventoryPalletListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet ReteriveInventoryWhRcptItemListR1V1(string stringWhseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWhseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInventoryWhRcptItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveInvoiceCategoryListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvoiceCategoryListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveInvoiceNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvoiceNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveInvoicedSalesOrderListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveInvoicedSalesOrderListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveItemConfigurationR1V1(string stringCustomer, string stringProduct, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringProduct, stringSupplier, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveItemConfigurationR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveItemCustomerListR1V1(string stringProductID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProductID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveItemCustomerListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveItemDetailListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveItemDetailListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveJobAllocationListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveJobAllocationListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveJobAllocationListR1V21(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalTotalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveJobAllocationListR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            decimalTotalQty = Out<decimal>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveJobNoFromStkMgmtR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveJobNoFromStkMgmtR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveJobOrderBarcodesMobileLOVR1V1(string stringJobNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveJobOrderBarcodesMobileLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveJobOrderItemListR1V1(string stringJobID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveJobOrderItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveJobQtnDetailListR1V1(string stringCustomer, string stringDepartment, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringDepartment, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveJobQtnDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet ReteriveLMEInvJobNoLOVR1V1(string stringTransType, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTransType, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLMEInvJobNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveLSPFrmPartyCtyLOVR1V1(string stringCountry, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCountry, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLSPFrmPartyCtyLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveLSPQtnIDR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLSPQtnIDR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveLSPStrgQtnLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLSPStrgQtnLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveLessorLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLessorLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveLoadJobNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLoadJobNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveLoadedDocumentListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLoadedDocumentListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveLoadingJobOrdersR1V1(string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringValue, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLoadingJobOrdersR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveLoadingServicePointR1V1(string stringWoID, string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWoID, stringValue, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLoadingServicePointR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveLoadingTruckJobListR1V1(string stringJobID, string stringServicePoID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringServicePoID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLoadingTruckJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveLottingGRNIDR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLottingGRNIDR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveLoyaltyPointListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLoyaltyPointListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveLspQuotationR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveLspQuotationR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveMIGTableNameR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveMIGTableNameR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveMachineReceiptJobOrderR1V1(string stringCustomerID, string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringWarehouse, stringExpression, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveMachineReceiptJobOrderR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveMasterAirwayDetailListR1V1(string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveMasterAirwayDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveMasterCraneListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveMasterCraneListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveMasterDriverListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveMasterDriverListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveMergedServiceProviderTypesR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveMergedServiceProviderTypesR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveNewPriceServicePointLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveNewPriceServicePointLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveNonInventoryPdtListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveNonInventoryPdtListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveNonLMEInvJobNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveNonLMEInvJobNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveNonLMEInvLogR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveNonLMEInvLogR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveNonPackagingItemListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveNonPackagingItemListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveNotificationDetailR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<DataSet>("ReteriveNotificationDetailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveOpenTransportOrderListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intJobCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOpenTransportOrderListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            intJobCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveOracleProductListR1V1(string stringConnectionstring, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringConnectionstring, stringInfo, null, null };
            return Call<DataSet>("ReteriveOracleProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveOrderNoFrmASNLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOrderNoFrmASNLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveOrderNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOrderNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveOrderNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOrderNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveOrderNoR1V1(string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOrderNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveOrderPriceBookLOVR1V1(DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { objDateTimeTransDate, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOrderPriceBookLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveOutJobOrderItemDetailMobileListR1V1(string stringJobID, string stringWorkOrderOrderID, string stringWorkOrderOrderItemID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringWorkOrderOrderID, stringWorkOrderOrderItemID, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOutJobOrderItemDetailMobileListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet ReteriveOutWOAllocDetailR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOutWOAllocDetailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveOutWOEnqR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOutWOEnqR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveOutWOPickingDetailR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOutWOPickingDetailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveOutWorkOrderListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveOutWorkOrderListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePIProductR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReterivePIProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePOJobLOVR1V1(string stringID, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePOJobLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePOJobLOVR2V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePOJobLOVR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePONOListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePONOListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePONumberLOVR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePONumberLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReterivePONumberLOVR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePONumberLOVR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePOSProductLOVR1V1(string stringPriceBookID, string stringWarehouse, string stringType, string stringWarehouseType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPriceBookID, stringWarehouse, stringType, stringWarehouseType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePOSProductLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet ReterivePOSalesOrderListsR1V1(string stringPOID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPOID, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePOSalesOrderListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReterivePO_SONoListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePO_SONoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePackedPickingNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePackedPickingNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePackingFormatListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePackingFormatListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePackingListPickingNoListsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePackingListPickingNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePackingScanPickNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePackingScanPickNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePackingScanPickNoListR1V21(string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePackingScanPickNoListR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePackingTruckSalesProductR1V1(string stringORDID, string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringORDID, stringPILID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePackingTruckSalesProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveParameterDetailR1V1(string stringPackageName, string stringfunctionName, string[] stringInfo, out string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPackageName, stringfunctionName, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveParameterDetailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            stringType = Out<string>(objParameter, 2);
            return objResult;
        }

        public DataSet ReteriveParkingBayListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveParkingBayListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyAgentLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyAgentLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyBankLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyBankLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyBrokerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyBrokerLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyConsumerR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyConsumerR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyCountryLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyCountryLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePartyCustomerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyCustomerLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyGroupLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyIDLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyLSPLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePartyLSPLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePartyRelBusinessUnitLOVR1V1(string stringPartyID, string stringPartyRelID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPartyID, stringPartyRelID, stringInfo, null, null };
            return Call<DataSet>("ReterivePartyRelBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReterivePartyRoleBusinessUnitLOVR1V1(string stringPartyID, string stringPartyRoleID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPartyID, stringPartyRoleID, stringInfo, null, null };
            return Call<DataSet>("ReterivePartyRoleBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReterivePdtBusinessUnitLOVR1V1(string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePdtBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePdtDetailByBarcodeListMobileR1V1(string stringBarcode, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringBarcode, stringInfo, null, null };
            return Call<DataSet>("ReterivePdtDetailByBarcodeListMobileR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReterivePdtTypeWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePdtTypeWarehouseLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePendingJobListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePendingJobListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePendingJobOrderLOVMobileR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePendingJobOrderLOVMobileR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePendingJobOrderListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intJobCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePendingJobOrderListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            intJobCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePendingJobOrderPdtListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePendingJobOrderPdtListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePendingJobsByConsigneeListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePendingJobsByConsigneeListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePendingJobsOrderGroupListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePendingJobsOrderGroupListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePendingRecvPOItemListsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePendingRecvPOItemListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReterivePendingRecvPONoListsR1V1(string stringExpression, string stringExpression_1, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringExpression_1, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePendingRecvPONoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePettyCashGLIDListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePettyCashGLIDListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePickLocationR1V1(string[] stringInputValues, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInputValues, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickLocationR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePickingBatchNoListR1V1(string stringFromPickingID, string stringToPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringFromPickingID, stringToPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickingBatchNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReterivePickingInvoicenoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickingInvoicenoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePickingItemDetailListR1V1(string stringPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickingItemDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePickingItemListR1V1(string stringPickingID, string stringCustomer, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickingID, stringCustomer, stringWOID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickingItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReterivePickingItemR1V1(string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPILID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickingItemR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePickingNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickingNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReterivePickingNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickingNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePickingRulesR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePickingRulesR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePledgingCancelLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePledgingCancelLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePledgingIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePledgingIDLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePostalCodeListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePostalCodeListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePrevWhRcptNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePrevWhRcptNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePriceBookLOVR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePriceBookLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReterivePriceBookProductR1V1(string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPricebookID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePriceBookProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReterivePriceServicePointLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePriceServicePointLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePrintPickingNoListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePrintPickingNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveProductCodeListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProductCodeListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveProductColorStockTakeListsR1V1(string stringWarehouse, string stringLocation, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringLocation, stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProductColorStockTakeListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet ReteriveProductColorWithQtyListsR1V1(string stringWarehouse, string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringProductID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProductColorWithQtyListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveProductColorsWithPriceListsR1V1(string stringWarehouse, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProductColorsWithPriceListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveProductColourListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProductColourListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveProductLocListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProductLocListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveProductLocationListsR1V1(string stringExpression, string stringExpression1, string stringOrderBy, string stringOrderBy1, int intRecordFrom, int intRecordFrom1, int intRecordTo, int intRecordTo1, out int intRecordCount, out int intRecordCount1, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringExpression1, stringOrderBy, stringOrderBy1, stringInfo, intRecordFrom, intRecordFrom1, intRecordTo, intRecordTo1, null, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProductLocationListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            intRecordCount1 = Out<int>(objParameter, 10);
            return objResult;
        }

        public DataSet ReteriveProductTypeBrandListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringInfo, null, null };
            return Call<DataSet>("ReteriveProductTypeBrandListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveProductTypeCatListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringInfo, null, null };
            return Call<DataSet>("ReteriveProductTypeCatListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveProductTypeItemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringInfo, null, null };
            return Call<DataSet>("ReteriveProductTypeItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveProductTypeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProductTypeLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveProjectR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveProjectR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePutawayGRNNoListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePutawayGRNNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReterivePutawayGRNProductListR1V1(string stringGrnID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringGrnID, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePutawayGRNProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReterivePutawayRulesR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReterivePutawayRulesR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveQtnGroupOfftakerListR1V1(string stringAggmtNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringAggmtNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveQtnGroupOfftakerListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveQtnPackageCostLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveQtnPackageCostLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveQtnRentalCostLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveQtnRentalCostLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveQuotationServiceIDR1V1(string stringQuotationID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringQuotationID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveQuotationServiceIDR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveQuotationServiceR1V1(string stringCustomerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringInfo, null, null };
            return Call<DataSet>("ReteriveQuotationServiceR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveRO_BODetailListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRO_BODetailListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveRO_BODetailListsR1V21(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringOrderID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRO_BODetailListsR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveReOrderDetailListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveReOrderDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveRejectedDeliveryOrderListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRejectedDeliveryOrderListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveRejectedJobListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRejectedJobListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveReleaseProductR1V1(string stringCustomer, string stringValue, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringValue, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveReleaseProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveRentalAgingByCustomerListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRentalAgingByCustomerListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveRentalContractLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRentalContractLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveRentalLogisticsSessionR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRentalLogisticsSessionR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveRentalServiceLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRentalServiceLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveReplenishNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveReplenishNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveRequestOrderListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveRequestOrderListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSOItemR1V1(string stringOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringOrderID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSOItemR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveSOJobLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSOJobLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveSONumberLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSONumberLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSOProductListR1V1(string stringWarehouse, string stringCustomer, string stringPriceBookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringCustomer, stringPriceBookID, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSOProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet ReteriveSRPOProductR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSRPOProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSalesMenLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSalesMenLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSalesOrderEnquiryNoListsR1V1(string stringOrdID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringOrdID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSalesOrderEnquiryNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSalesOrderItemsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringOrderID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSalesOrderItemsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveSalesOrderNoLOVR1V1(string stringJobNo, string stringProducttype, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobNo, stringProducttype, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSalesOrderNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveSalesOrderNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSalesOrderNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSalesOrderProductR1V1(string stringID, string stringID1, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringID1, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSalesOrderProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveSalesQuotationLOVR1V1(string stringCustomer, DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, objDateTimeTransDate, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSalesQuotationLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveSearchListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringInfo, null, null };
            return Call<DataSet>("ReteriveSearchListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveSearchListR2V1(string stringID, string stringID1, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringID1, stringInfo, null, null };
            return Call<DataSet>("ReteriveSearchListR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveSemiAutoJobNoR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSemiAutoJobNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSerPackageBusinessUnitLOVR1V1(string stringSerPacServiceID, string stringSerPacID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSerPacServiceID, stringSerPacID, stringInfo, null, null };
            return Call<DataSet>("ReteriveSerPackageBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveSerProfileBusinessUnitLOVR1V1(string stringSerProfileID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSerProfileID, stringInfo, null, null };
            return Call<DataSet>("ReteriveSerProfileBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveSerProfileSerBusinessUnitLOVR1V1(string stringSerProfileID, string stringSerProfileSerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSerProfileID, stringSerProfileSerID, stringInfo, null, null };
            return Call<DataSet>("ReteriveSerProfileSerBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ReteriveServerAppNameR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<string>("ReteriveServerAppNameR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ReteriveServerAppNameR2V1(string[] stringInfo, out string[] stringVersionInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null, null };
            string objResult = Call<string>("ReteriveServerAppNameR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            stringVersionInfo = Out<string[]>(objParameter, 1);
            return objResult;
        }

        public DataSet ReteriveServerTechLogR1V1(int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServerTechLogR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 2);
            return objResult;
        }

        public string[] ReteriveServerUsersDefault(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<string[]>("ReteriveServerUsersDefault", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveServerUsersDefaultR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<DataSet>("ReteriveServerUsersDefaultR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveServerUsersDefaultR2V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, stringExpression, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServerUsersDefaultR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveServiceGroups1ListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServiceGroups1ListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveServiceGroups2ListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServiceGroups2ListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveServiceID1R1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServiceID1R1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveServiceIDR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServiceIDR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet ReteriveServicePntTypeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServicePntTypeLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveServicePointCodeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServicePointCodeLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveServicePointLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServicePointLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveServicePointPODR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServicePointPODR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveServicePointPOLR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServicePointPOLR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveServiceProviderWithCurrencyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveServiceProviderWithCurrencyLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSharedCusPriceBookListsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSharedCusPriceBookListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveSignatureListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSignatureListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSplitWhRefNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSplitWhRefNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSteamshipLineLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSteamshipLineLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveStgeContractR1V1(string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringCustomer, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStgeContractR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveStockBalanceDetailMobileLOVR1V1(string stringCustomer, string stringLocation, string stringProduct, string stringPalletID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringLocation, stringProduct, stringPalletID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStockBalanceDetailMobileLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet ReteriveStockBalanceSummaryListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStockBalanceSummaryListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveStockBalancesDetailListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStockBalancesDetailListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveStockInwardNoR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStockInwardNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveStockMovementDetailR1V1(string[] stringInfo, string stringWarehouse, string stringCustomer, string stringProduct, DateTime objDateTimeStartDate, DateTime objDateTimeEndDate, string stringBrandID, string stringProductType, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringCustomer, stringProduct, objDateTimeStartDate, objDateTimeEndDate, stringBrandID, stringProductType, stringInfo, null, null };
            return Call<DataSet>("ReteriveStockMovementDetailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveStockTakeGRNNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStockTakeGRNNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveStockTakeLocMobileLOVR1V1(string stringStockCountID, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringStockCountID, stringWarehouse, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStockTakeLocMobileLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet ReteriveStockTakeLocPdtMobileLOVR1V1(string stringStockCountID, string stringWarehouse, string stringCustomer, string stringLocation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringStockCountID, stringWarehouse, stringCustomer, stringLocation, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStockTakeLocPdtMobileLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet ReteriveStockTakePurchaseOrderNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveStockTakePurchaseOrderNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSubLedgerGLCodeR1V1(string stringSLID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSLID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSubLedgerGLCodeR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveSumOfGrpProductsR1V1(string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string StringBetrntBetrnId, string StringBetrntId, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringSupplierID, stringWarehouseID, stringBatchNo, StringBetrntBetrnId, StringBetrntId, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSumOfGrpProductsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 10);
            return objResult;
        }

        public DataSet ReteriveSupRetInvoiceNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSupRetInvoiceNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveSysReservedLOVR1V1(string stringISNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringISNID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveSysReservedLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveTariffServiceListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTariffServiceListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveTaxExrateBusinessUnitLOVR1V1(string stringID, string stringCurrency, string stringExrateCurrency, DateTime objDateTimeWEFDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringCurrency, stringExrateCurrency, objDateTimeWEFDate, stringInfo, null, null };
            return Call<DataSet>("ReteriveTaxExrateBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveTaxtypeBusinessUnitLOVR1V1(string stringID, DateTime objDateTimeValidDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, objDateTimeValidDate, stringInfo, null, null };
            return Call<DataSet>("ReteriveTaxtypeBusinessUnitLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveTerminalFrmPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTerminalFrmPartyCtyLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveToContractGroupAggmtLOVR1V1(string stringQtnGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringQtnGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveToContractGroupAggmtLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveToCountryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveToCountryLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveToCountryLocationLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveToCountryLocationLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveToCustomerQtnLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveToCustomerQtnLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveToTerminalLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveToTerminalLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveToWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveToWarehouseLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveTransactionNoListR1V1(string stringFromDate, string stringToDate, string stringJobType, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringFromDate, stringToDate, stringJobType, stringFromID, stringToID, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTransactionNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 11);
            return objResult;
        }

        public DataSet ReteriveTransferLocationR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInputValues, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTransferLocationR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveTransferLocationR1V20(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInputValues, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTransferLocationR1V20", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveTransferNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTransferNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveTransferOutListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTransferOutListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveTransferProduct1R1V1(string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTransferProduct1R1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveTransferProductR1V1(string stringCustomer, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTransferProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet ReteriveTransportOrderListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTransportOrderListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveTruckListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTruckListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveTruckNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveTruckNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveUOMR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveUOMR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveUserBrandAllR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveUserBrandAllR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotalRecord = Out<int>(objParameter, 5);
            return objResult;
        }

        public string ReteriveUserNameR1V1(string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringUserID, stringInfo, null, null };
            return Call<string>("ReteriveUserNameR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ReteriveUsersDesignationEmailR1V1(string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringUserID, stringInfo, null, null };
            return Call<string>("ReteriveUsersDesignationEmailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string[] ReteriveVersionNoR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<string[]>("ReteriveVersionNoR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ReteriveWHRefNoWithBillingLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWHRefNoWithBillingLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveWOWithServiceLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWOWithServiceLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveWarehouseFrmPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWarehouseFrmPartyCtyLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveWarrantCancelIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWarrantCancelIDLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveWarrantCancelNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWarrantCancelNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveWarrantItemLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWarrantItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveWarrantNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWarrantNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveWebOrderIDListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWebOrderIDListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveWhseRcptCancelPdtLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWhseRcptCancelPdtLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveWhseRcptIssuePdtLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWhseRcptIssuePdtLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveWhseRcptNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWhseRcptNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet ReteriveWhseRefNoListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveWhseRefNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet ReteriveYardMgmtDetailListsR1V1(DateTime? objDateTimeScheduleDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { objDateTimeScheduleDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("ReteriveYardMgmtDetailListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveAPInvoiceJobServiceLOVR1V1(string stringLSPID, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringWOID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAPInvoiceJobServiceLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveARDeliveryOrderNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveARDeliveryOrderNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveARInvoiceItemListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveARInvoiceItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveARInvoiceServiceLOVR1V1(string stringCustomer, string stringARIID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringARIID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveARInvoiceServiceLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveARPickingProductListR1V1(string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPILID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveARPickingProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveATTNBankLOVR1V1(string stringBankID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringBankID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveATTNBankLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveATTNBrokerLOVR1V1(string stringBroker, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringBroker, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveATTNBrokerLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveATTNCustomerLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveATTNCustomerLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveAllSalesOrdersEnquiryListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAllSalesOrdersEnquiryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveAllocationInventoryListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAllocationInventoryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            decimalQty = Out<decimal>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveAllocationInventoryListR1V21(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAllocationInventoryListR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            decimalQty = Out<decimal>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveAlternateItemList1R1V1(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPriceBookID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAlternateItemList1R1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 10);
            return objResult;
        }

        public DataSet RetrieveAlternateItemList1R1V21(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPriceBookID, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAlternateItemList1R1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 11);
            return objResult;
        }

        public DataSet RetrieveAlternateItemListR1V1(string stringProduct, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out double doubleQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAlternateItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            doubleQty = Out<double>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveAlternateItemListR1V21(string stringProduct, string stringWarehouse, string stringStockCode, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out double doubleQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringWarehouse, stringStockCode, stringColorID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAlternateItemListR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            doubleQty = Out<double>(objParameter, 10);
            return objResult;
        }

        public DataSet RetrieveAlternateItemsPOSListR1V1(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPricebookID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveAlternateItemsPOSListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 10);
            return objResult;
        }

        public DataSet RetrieveBLNoFrmASNLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBLNoFrmASNLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveBackOrderEnquiryListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBackOrderEnquiryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            decimalQty = Out<decimal>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveBackOrderSORepOrderDetailR1V1(string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringColorID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBackOrderSORepOrderDetailR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveBackOrderSORepOrderDetailR2V1(string stringProduct, string stringColorID, string stringOrderType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringColorID, stringOrderType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBackOrderSORepOrderDetailR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveBarcodePackingItemDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBarcodePackingItemDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveBarcodePackingNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBarcodePackingNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintAPCreditNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintAPCreditNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintAPDebitNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintAPDebitNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintAPInvoiceNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintAPInvoiceNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintARCreditNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintARCreditNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintARDebitNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintARDebitNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintARInvoiceNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintARInvoiceNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintCustomerReturnNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintCustomerReturnNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintGrnNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintGrnNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintPONoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintPONoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintSalesOrderNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintSalesOrderNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveBatchPrintStockAdjustmentNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveBatchPrintStockAdjustmentNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveCartItemListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCartItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet RetrieveCartonNoByInvoiceListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCartonNoByInvoiceListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveColorProductListR1V1(string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSupplier, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveColorProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveContainerNoFrmBLLOVR1V1(string stringBLNO, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringBLNO, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveContainerNoFrmBLLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveCostAdjustmentProductListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCostAdjustmentProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveCostTempItemLOVR1V1(string stringID, string stringCustomer, DateTime objDatetime, string stringCurrency, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringCustomer, objDatetime, stringCurrency, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCostTempItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveCostTempLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCostTempLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveCustomerConsigneeDetailListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCustomerConsigneeDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveCustomerCostCenterListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCustomerCostCenterListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveCustomerExchangeListR1V1(string stringID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCustomerExchangeListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveCustomerInventoryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCustomerInventoryLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public string RetrieveCustomerQuotationsR1V1(string stringCustomerID, string[] stringInfo, out string stringQutationID, out string stringStrgQutationID, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomerID, stringInfo, null, null, null, null };
            string objResult = Call<string>("RetrieveCustomerQuotationsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            stringQutationID = Out<string>(objParameter, 2);
            stringStrgQutationID = Out<string>(objParameter, 3);
            return objResult;
        }

        public DataSet RetrieveCustomerServiceListR1V1(string stringCustomer, string stringProduct, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringProduct, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCustomerServiceListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            intRecordCount1 = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveCustomerStorageLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveCustomerStorageLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveDOCostListR1V1(string stringGRNID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringGRNID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveDOCostListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveDOPalletListR1V1(string stringDONumber, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringDONumber, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveDOPalletListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveDeleiveryOrderNoListR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveDeleiveryOrderNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveDynamicSearchListR1V1(string stringID, string stringID1, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringID1, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveDynamicSearchListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public string RetrieveEndOfMonthR1V1(int intMonth, int intYear, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { intMonth, intYear, stringInfo, null, null };
            return Call<string>("RetrieveEndOfMonthR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public double RetrieveExrateLOVR1V1(string stringID, DateTime objDateTimeTransdate, string stringFromCurrency, string stringToCurrency, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, objDateTimeTransdate, stringFromCurrency, stringToCurrency, stringInfo, null, null };
            return Call<double>("RetrieveExrateLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet RetrieveFiscalYearListR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveFiscalYearListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet RetrieveFreightCostItemLOVR1V1(string stringFRTCSTID, string stringCustomer, string stringFromCurrency, DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringFRTCSTID, stringCustomer, stringFromCurrency, objDateTime, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveFreightCostItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveGHExportBilledJobListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGHExportBilledJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveGHExportUnBilledJobListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGHExportUnBilledJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveGHImportBilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGHImportBilledJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveGHImportUnbilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGHImportUnbilledJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveGRNRQPickingDetailListR1V1(string stringID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGRNRQPickingDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveGRNTruckPOOrderListsR1V1(string stringID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringWarehouseID, stringBetrnt_Betrn_ID, stringBetrnt_ID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGRNTruckPOOrderListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveGRNWarehouseRefItemLOVR1V1(string stringWarehouse, string stringRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGRNWarehouseRefItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveGRNWarehouseRefNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGRNWarehouseRefNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveGeneratedPickingListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGeneratedPickingListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveGeneratedPickingListR1V20(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGeneratedPickingListR1V20", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveGoodsReceiptNoteListR1V1(string stringGRNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringGRNID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGoodsReceiptNoteListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveGrnItemDetailListR1V1(string stringGRNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringGRNID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGrnItemDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveGrnPalletLovR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveGrnPalletLovR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public string[] RetrieveImageListR1V1(string stringProductID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProductID, stringInfo, null, null };
            return Call<string[]>("RetrieveImageListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet RetrieveInJobContainerListR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInJobContainerListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveInvLocationListR1V1(string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvLocationListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveInvLocationProductListR1V1(string stringWarehouse, string stringSupplierID, string stringLocation, string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringSupplierID, stringLocation, stringCustomer, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvLocationProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveInvLocationWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvLocationWarehouseLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveInvPalletNoListsR1V1(string stringWarehouse, string stringLocation, string stringServiceProvider, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringLocation, stringServiceProvider, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvPalletNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveInvProductLMELOVR1V1(string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouseRefNo, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvProductLMELOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveInvProductLOVR1V1(string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringCountry, stringCountryLocation, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvProductLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveInvProductStockCodeListR1V1(string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvProductStockCodeListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveInvProductWarehouseLOVR1V1(string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouseRefNo, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvProductWarehouseLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveInvWarehouseIssueRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvWarehouseIssueRefItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveInvWarehouseRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInvWarehouseRefItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveInventoryItemLOVR1V1(string stringWHRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWHRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInventoryItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveInventoryQtyDetailLOVR1V1(string stringISNID, string stringLotNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringISNID, stringLotNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInventoryQtyDetailLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveInventoryWarehouseLMERefNoLOVR1V1(string stringCustomer, string stringWarehouse, string stringCountry, string stringCountryLocation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringCountry, stringCountryLocation, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInventoryWarehouseLMERefNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveInventoryWarehouseRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInventoryWarehouseRefItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveInventoryWarehouseRefNoLMELOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInventoryWarehouseRefNoLMELOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveInventoryWarehouseRefNoLOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInventoryWarehouseRefNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveInventoryWarehouseRefNoNonLMELOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveInventoryWarehouseRefNoNonLMELOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveItemLevelNo1LOVR1V1(string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveItemLevelNo1LOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveItemLevelNo2LOVR1V1(string stringType, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringType, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveItemLevelNo2LOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveJobNoFromPickingLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveJobNoFromPickingLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveJobOrderServiceListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveJobOrderServiceListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveLMERateLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLMERateLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveLMERentalRateLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLMERentalRateLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveLSPUnitPriceLOVR1V1(string stringLSPID, string stringServiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringServiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLSPUnitPriceLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveLedgerInventoryListR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLedgerInventoryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            decimalQty = Out<decimal>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveLedgerInventoryListR1V21(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLedgerInventoryListR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            decimalQty = Out<decimal>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveLoadingDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLoadingDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveLoadingTruckNoListMobileR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLoadingTruckNoListMobileR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveLocationProductQtyListR1V1(string stringLocation, string stringCustomer, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLocation, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLocationProductQtyListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveLspFromPricingR1V1(string stringLSPID, string stringServiceID, string stringFromServicePoint, string stringToServicePoint, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringServiceID, stringFromServicePoint, stringToServicePoint, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLspFromPricingR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveLspQuotationDateLOVR1V1(DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { objDateTime, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLspQuotationDateLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveLspQuotationsItemLOVR1V1(string stringLSPID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLSPID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveLspQuotationsItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveMRBDeliveryPendingListR1V1(string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringMRB, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveMRBDeliveryPendingListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveMRBPalletListR1V1(string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringMRB, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveMRBPalletListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveMasterPalletBarcodeListR1V1(string stringPalletID, string stringProcessStatus, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPalletID, stringProcessStatus, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveMasterPalletBarcodeListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveNewStockJobProductR1V1(string stringWarehouse, string stringStkConID, string stringWorkOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringStkConID, stringWorkOrderID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveNewStockJobProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveNonLMERateLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveNonLMERateLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveNonLMERentalRateLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveNonLMERentalRateLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveOnOrderEnquiryListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOnOrderEnquiryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            decimalQty = Out<decimal>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveOrderAssignMentJobListR1V1(string stringPickMode, string stringPickStation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickStation, stringPickMode, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOrderAssignMentJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveOrderAssignMentPdtListR1V1(string stringPickMode, string stringPickStation, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickStation, stringPickMode, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOrderAssignMentPdtListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveOrderFromASNLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOrderFromASNLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveOrderProductLOVR1V1(string stringORDID, string stringPdtType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringORDID, stringPdtType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOrderProductLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveOutJobNoLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOutJobNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveOutJobNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOutJobNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveOutJobOrderMobileListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOutJobOrderMobileListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveOutSupplierReturnListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOutSupplierReturnListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveOutWorkorderItemLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveOutWorkorderItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePOSItemListR1V1(string stringWarehouse, string stringCustomer, string stringPricebookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringCustomer, stringPricebookID, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePOSItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrievePOSOrderNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePOSOrderNosListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrievePOSSalesOrderItemListsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringOrderID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePOSSalesOrderItemListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePackedCartonNoListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePackedCartonNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePackingBoxListR1V1(string stringPackingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPackingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePackingBoxListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePackingListDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePackingListDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePackingTransferoutListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePackingTransferoutListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePendingOrderToAllocateListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePendingOrderToAllocateListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePendingOutJobOrderMobileListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePendingOutJobOrderMobileListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrievePendingSOListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePendingSOListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrievePendingStockTakeListMobileR1V1(string stringCustomer, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePendingStockTakeListMobileR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrievePickOrderListR1V1(string stringExpression, string stringExpression1, string stringOrderBy, string stringOrderBy1, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intRecordCount1, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringExpression1, stringOrderBy, stringOrderBy1, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePickOrderListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            intRecordCount1 = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrievePickingDeliveryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePickingDeliveryLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrievePickingDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePickingDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePickingInvNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePickingInvNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrievePickingInvNoListR2V1(string stringScanningNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringScanningNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePickingInvNoListR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePickingItemNoListR1V1(string stringPickingID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickingID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePickingItemNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePickingNoListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePickingNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrievePickingWarehouseRefItemLOVR1V1(string stringWarehouse, string stringPickID, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringPickID, stringWOID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePickingWarehouseRefItemLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveProductAllocEnqList1R1V1(string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveProductAllocEnqList1R1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveProductInventoryGrpByProjectListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveProductInventoryGrpByProjectListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            decimalQty = Out<decimal>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveProductInventoryGrpByProjectListR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveProductInventoryGrpByProjectListR1V20", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            decimalQty = Out<decimal>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveProductQtyListR1V1(string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPricebookID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveProductQtyListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievePurchaseHistorySupplierListR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePurchaseHistorySupplierListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet RetrievePurchaseOrderHistoryListR1V1(string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSupplier, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePurchaseOrderHistoryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrievePutAwayLocationLOVR1V1(string stringQtnID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringQtnID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievePutAwayLocationLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveQtnNoStorageLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveQtnNoStorageLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveQtnPackageLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveQtnPackageLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveQtnPackageServiceLOVR1V1(string stringPackageID, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPackageID, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveQtnPackageServiceLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveQtnRentalServiceLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveQtnRentalServiceLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveQtnServiceCostLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveQtnServiceCostLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveQuotationLOVR1V1(string stringTransType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTransType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveQuotationLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveQuotationNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveQuotationNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveROProductDetailListR1V1(string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSupplier, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveROProductDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveReOrderWhseDetailListR1V1(string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringProduct, stringColorID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveReOrderWhseDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveRecurAndNonRecurQtnListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveRecurAndNonRecurQtnListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveReplenishPdtListR1V1(string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSupplier, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveReplenishPdtListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intTotal = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveRequestOrderProductListR1V1(string stringROID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringROID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveRequestOrderProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveRetailRulesLOVEmptyR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null };
            return Call<DataSet>("RetrieveRetailRulesLOVEmptyR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet RetrieveSONOHistoryListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSONOHistoryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveSORelatedRuleR1V1(string stringID, string stringBetrntID, string stringTransTypeID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringBetrntID, stringTransTypeID, stringInfo, null, null };
            return Call<DataSet>("RetrieveSORelatedRuleR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet RetrieveSalesHistoryCustomerListR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSalesHistoryCustomerListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet RetrieveSalesOrderHistoryListR1V1(string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSalesOrderHistoryListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveScanPackingItemDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveScanPackingItemDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveScanPackingItemDetailListR2V1(string stringID, string stringBarcode, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringBarcode, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveScanPackingItemDetailListR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveScanPickNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveScanPickNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveScanPickNoListR1V21(string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveScanPickNoListR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveScanPickingItemDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveScanPickingItemDetailListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveScannedPalletRegItemListR1V1(string stringID1, string stringID2, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID1, stringID2, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveScannedPalletRegItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveServicePackageServiceLOVR1V1(string stringPackageID, string stringCustomer, string stringCurrency, DateTime objDatetime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPackageID, stringCustomer, stringCurrency, objDatetime, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveServicePackageServiceLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveServiceProfileListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveServiceProfileListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public string RetrieveStartOfMonthR1V1(int intMonth, int intYear, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { intMonth, intYear, stringInfo, null, null };
            return Call<string>("RetrieveStartOfMonthR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet RetrieveStationPalletDetailsListR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickStation, stringLoctype, stringPickingType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStationPalletDetailsListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveStationPalletDetailsStkTakeListR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringPickStation, stringLoctype, stringPickingType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStationPalletDetailsStkTakeListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 8);
            return objResult;
        }

        public DataSet RetrieveStockReleaseLocationLOVR1V1(string stringCustomer, string stringItem, string stringWarehouse, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, int intCVRate, string stringStockCode, string stringLotNo, string stringBatchNo, string stringSerialNo, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringCustomer, stringItem, stringWarehouse, stringBaseUOM, stringTransUOM, stringWeightUOM, stringVolumeUOM, intCVRate, stringStockCode, stringLotNo, stringBatchNo, stringSerialNo, stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStockReleaseLocationLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 18);
            return objResult;
        }

        public DataSet RetrieveStockReservationLocationListR1V1(string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringStockReserveID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStockReservationLocationListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveStockReservationNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStockReservationNoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveStockReservationProductListR1V1(string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringStockReserveID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStockReservationProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveStorageQtnLmeLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStorageQtnLmeLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveStorageQtnOtherLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStorageQtnOtherLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveStrQtnLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStrQtnLMELOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveStrQtnOthersLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStrQtnOthersLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveStrgQtnLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStrgQtnLMELOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveStrgQtnNonLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveStrgQtnNonLMELOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveSumOfSOProductListR1V1(string stringOrderID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringOrderID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSumOfSOProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveSupProductListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSupProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveSupplierExchangeItemListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSupplierExchangeItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveSupplierExchangeListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSupplierExchangeListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet RetrieveSupplierExchangeListR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSupplierExchangeListR1V20", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveSupplierProductListR1V1(string stringSuplierID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringSuplierID, stringWarehouseID, stringBetrnt_Betrn_ID, stringBetrnt_ID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSupplierProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveSupplierReturnNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSupplierReturnNoListsR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveSupplierReturnProductListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSupplierReturnProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveSystemReservationQtyListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveSystemReservationQtyListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            decimalQty = Out<decimal>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveTerminalLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTerminalLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveTermsLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTermsLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveTransExportBilledJobListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTransExportBilledJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveTransExportUnBilledJobListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTransExportUnBilledJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveTransImportBilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTransImportBilledJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveTransImportUnbilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringJobType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTransImportUnbilledJobListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveTransferSONoListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTransferSONoListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveTransportOrderListR1V1(string stringTransportID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTransportID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTransportOrderListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveTransportServiceListR1V1(string stringTransportID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringTransportID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveTransportServiceListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrieveUserProductLOVR1V1(string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringID, stringCountry, stringCountryLocation, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveUserProductLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 9);
            return objResult;
        }

        public DataSet RetrieveWareHouseLotGrnR1V1(string stringLotID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringLotID, stringInfo, null, null };
            return Call<DataSet>("RetrieveWareHouseLotGrnR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet RetrieveWareHouseRefNoLOVR1V1(string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWarehouse, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveWareHouseRefNoLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public DataSet RetrieveWarehouseSwordCodeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveWarehouseSwordCodeLOVR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveWebItemListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("RetrieveWebItemListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet RetrieveWebItemListR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("RetrieveWebItemListR2V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet RetrieveWebItemSupListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = Call<DataSet>("RetrieveWebItemSupListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 4);
            return objResult;
        }

        public DataSet RetrieveWhseRcptNoFromInvListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveWhseRcptNoFromInvListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet RetrieveWhseRcptProductListR1V1(string stringWhseRcptID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringWhseRcptID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrieveWhseRcptProductListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet RetrievetAccountPeriodListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("RetrievetAccountPeriodListR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public bool ServerDefaultDateTime(string[] stringInfo, out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null, null, null, null };
            bool objResult = Call<bool>("ServerDefaultDateTime", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            stringNowTime = Out<string>(objParameter, 1);
            stringUtcTime = Out<string>(objParameter, 2);
            stringTimeZone = Out<string>(objParameter, 3);
            return objResult;
        }

        public void ServerThisMthStartEndDateR1V1(string[] stringInfo, out string stringStartDate, out string stringEndDate, out string stringYear, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringInfo, null, null, null, null, null };
            Call<object>("ServerThisMthStartEndDateR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            stringStartDate = Out<string>(objParameter, 1);
            stringEndDate = Out<string>(objParameter, 2);
            stringYear = Out<string>(objParameter, 3);
        }

        public string StartAndStopServiceR1V1(string stringFilePath, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringFilePath, stringInfo, null, null };
            return Call<string>("StartAndStopServiceR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet SupplierProductR1V1(string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringSupplier, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("SupplierProductR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 5);
            return objResult;
        }

        public DataSet SupplierProductR1V20(string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringSupplier, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("SupplierProductR1V20", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 6);
            return objResult;
        }

        public DataSet SupplierProductR1V21(string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringExpression, stringOrderBy, stringSupplier, stringWarehouse, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = Call<DataSet>("SupplierProductR1V21", objParameter, stringInfo, out stringStatus, out stringOutputResult);
            intRecordCount = Out<int>(objParameter, 7);
            return objResult;
        }

        public bool ValidateApprovalUserR1V1(string stringApprovalName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameter = { stringApprovalName, stringInfo, null, null };
            return Call<bool>("ValidateApprovalUserR1V1", objParameter, stringInfo, out stringStatus, out stringOutputResult);
        }
    }
}
