namespace Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;    
    using System.ServiceModel;
    using System.Data; 

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListOfValuesServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService.IListOfValuesService>, Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService.IListOfValuesService
    {
        public ListOfValuesServiceClient()
        {
        }

        public ListOfValuesServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public ListOfValuesServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ListOfValuesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ListOfValuesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }
   
        public System.Data.DataSet ReterivePostalCodeListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePostalCodeListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveAreaListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveAreaListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrievePOSItemListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringWarehouse, string stringCustomer, string stringPricebookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrievePOSItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringCustomer, stringPricebookID, stringType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveAlternateItemsPOSListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrieveAlternateItemsPOSListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPricebookID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveStockTakePurchaseOrderNoListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveStockTakePurchaseOrderNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveParkingBayListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveParkingBayListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveRO_BODetailListsR1V21(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveRO_BODetailListsR1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveYardMgmtDetailListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, System.Nullable<System.DateTime> objDateTimeScheduleDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveYardMgmtDetailListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, objDateTimeScheduleDate, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveAlternateItemList1R1V21(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrieveAlternateItemList1R1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPriceBookID, stringType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveGoodsReceiptNoteListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringGRNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveGoodsReceiptNoteListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGRNID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet RetrieveGrnItemDetailListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringGRNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveGrnItemDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGRNID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet RetrieveMasterPalletBarcodeListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPalletID, string stringProcessStatus, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveMasterPalletBarcodeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPalletID, stringProcessStatus, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet RetrieveScanPickNoListR1V21(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrieveScanPickNoListR1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReterivePackingScanPickNoListR1V21(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePackingScanPickNoListR1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveInvPdtWhseListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveInvPdtWhseListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveJobAllocationListR1V21(out  int intRecordCount, out  decimal decimalTotalQty, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.ReteriveJobAllocationListR1V21(out intRecordCount, out decimalTotalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveProductCodeListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveProductCodeListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReterivePendingJobsOrderGroupListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePendingJobsOrderGroupListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReterivePendingJobOrderPdtListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePendingJobOrderPdtListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveStationPalletDetailsListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveStationPalletDetailsListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickStation, stringLoctype, stringPickingType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveADNProductListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveADNProductListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrievePickingInvNoListR2V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringScanningNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrievePickingInvNoListR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringScanningNo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReterivePO_SONoListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePO_SONoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveTransferSONoListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrieveTransferSONoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReterivePendingRecvPONoListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringExpression_1, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePendingRecvPONoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringExpression_1, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReterivePendingRecvPOItemListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePendingRecvPOItemListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveOrderAssignMentJobListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPickMode, string stringPickStation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveOrderAssignMentJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickMode, stringPickStation, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet RetrieveOrderAssignMentPdtListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPickMode, string stringPickStation, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveOrderAssignMentPdtListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickMode, stringPickStation, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveCustomerReturnPdtListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveCustomerReturnPdtListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrievePackingBoxListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPackingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrievePackingBoxListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPackingID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveInvNonInvPdtListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveInvNonInvPdtListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrievePendingOrderToAllocateListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrievePendingOrderToAllocateListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveInvoiceNoListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveInvoiceNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveARInvoiceItemListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.RetrieveARInvoiceItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveScannedPalletRegItemListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringID1, string stringID2, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveScannedPalletRegItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID1, stringID2, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveProductColorsWithPriceListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringWarehouse, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveProductColorsWithPriceListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringProduct, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveInvNonInvPdtListsR2V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveInvNonInvPdtListsR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveMasterCraneListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveMasterCraneListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveProductLocListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveProductLocListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReterivePOSalesOrderListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPOID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePOSalesOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPOID, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveBECustomerRelationListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveBECustomerRelationListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveProductColorWithQtyListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringWarehouse, string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveProductColorWithQtyListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringProductID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveInvPdtWithQtyListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveInvPdtWithQtyListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveInventoryPalletListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringLocationType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveInventoryPalletListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringLocationType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveProductColorStockTakeListsR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringWarehouse, string stringLocation, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveProductColorStockTakeListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringLocation, stringProduct, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet RetrieveStationPalletDetailsStkTakeListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveStationPalletDetailsStkTakeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickStation, stringLoctype, stringPickingType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public string GetWarehouseMobileLOVR1V1(
            out  string stringLocation, 
            out  string stringLocationDescription, 
            out  string stringStatus, 
            out  string[] stringOutputResult, 
            string stringWarehouse, 
            string[] stringInfo)
        {
            return base.Channel.GetWarehouseMobileLOVR1V1(out stringLocation, out stringLocationDescription, out stringStatus, out stringOutputResult, stringWarehouse, stringInfo);
        }

        public System.Data.DataSet ReteriveJobOrderBarcodesMobileLOVR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringJobNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.ReteriveJobOrderBarcodesMobileLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet GrnWarehouseNoLOVMobileR2V1(out  int intTotal, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.GrnWarehouseNoLOVMobileR2V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ApplicationWarehouseR2V1(out  int intTotalRecord, out  string stringStatus, out  string[] stringOutputResult, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ApplicationWarehouseR2V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCondition, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public string GetApplicationIDMobileR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetApplicationIDMobileR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet ReteriveStockBalanceDetailMobileLOVR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringCustomer, string stringLocation, string stringProduct, string stringPalletID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.ReteriveStockBalanceDetailMobileLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringLocation, stringProduct, stringPalletID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReterivePendingJobOrderLOVMobileR1V1(out  int intTotal, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReterivePendingJobOrderLOVMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveOutJobOrderItemDetailMobileListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringJobID, string stringWorkOrderOrderID, string stringWorkOrderOrderItemID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.ReteriveOutJobOrderItemDetailMobileListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringWorkOrderOrderID, stringWorkOrderOrderItemID, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet RetrievePendingOutJobOrderMobileListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrievePendingOutJobOrderMobileListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet RetrievePutAwayLocationLOVR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringQtnID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrievePutAwayLocationLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringQtnID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet RetrieveOutJobOrderMobileListR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.RetrieveOutJobOrderMobileListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveGRNProductsMobileLOVR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringGRNID, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.ReteriveGRNProductsMobileLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGRNID, stringWarehouse, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveImportTransportListMobileR1V1(out  string stringStatus, out  string[] stringOutputResult, string stringTransID, string[] stringInfo)
        {
            return base.Channel.ReteriveImportTransportListMobileR1V1(out stringStatus, out stringOutputResult, stringTransID, stringInfo);
        }

        public System.Data.DataSet ReteriveImportTransportListMobileR2V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringTransID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveImportTransportListMobileR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ReteriveExportTransportListMobileR1V1(out  int intRecordCount, out  string stringStatus, out  string[] stringOutputResult, string stringTransID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ReteriveExportTransportListMobileR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveRentalAgingByCustomerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveRentalAgingByCustomerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInvoicedSalesOrderListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvoicedSalesOrderListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSOItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSOItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveRentalLogisticsSessionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveRentalLogisticsSessionR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveItemCustomerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveItemCustomerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveStockInwardNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveStockInwardNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSignatureListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSignatureListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInWOGRNSummaryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInWOGRNSummaryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInWOGRNDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInWOGRNDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInWOEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInWOEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveOutWOPickingDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOutWOPickingDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveOutWOAllocDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOutWOAllocDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveOutWOEnqR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOutWOEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARInvoiceNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARInvoiceNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARCreditNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARCreditNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringARInvoiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARDebitNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARDebitNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringARInvoiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveAllSalesOrdersEnquiryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveAllSalesOrdersEnquiryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveJobOrderServiceListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveJobOrderServiceListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStockReservationNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStockReservationNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStockReservationProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStockReservationProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStockReserveID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveRentalContractLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveRentalContractLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSONumberLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSONumberLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSOJobLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSOJobLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveLSPQtnIDR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLSPQtnIDR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGrnNumberLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGrnNumberLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGrnJobLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGrnJobLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAPInvoiceProfileR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringSupplier, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPInvoiceProfileR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringSupplier, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAPGRNNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPGRNNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCostAdjNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCostAdjNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCostAdjProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCostAdjProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveSupplierReturnProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveSupplierReturnProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveSupplierExchangeItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveSupplierExchangeItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBillingSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBillingSupplierR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveAllocationInventoryListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveAllocationInventoryListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARCreditServicesR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringARInvoiceID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARCreditServicesR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringARInvoiceID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveCustomerReturnsNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCustomerReturnsNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCustomerReturnsProductListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCustomerReturnsProductListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveCustomerExchangeListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveCustomerExchangeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveSupplierExchangeListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveSupplierExchangeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveDOCostListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveDOCostListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGRNID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveNewPriceServicePointLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveNewPriceServicePointLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyCountryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyCountryLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCountryFrmPartyCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCountryFrmPartyCtyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCountryLocFrmPartyCountryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCountryLocFrmPartyCountryLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveTerminalFrmPartyCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveTerminalFrmPartyCtyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWarehouseFrmPartyCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWarehouseFrmPartyCtyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveLSPFrmPartyCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCountry, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLSPFrmPartyCtyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCountry, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveDealReceiverLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveDealReceiverLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInvYearLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvYearLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveServicePointLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServicePointLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveActGeneralLedgerListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveActGeneralLedgerListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePdtBusinessUnitLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePdtBusinessUnitLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveLessorLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLessorLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCustomerBankLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCustomerBankLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSplitWhRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSplitWhRefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWOWithServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWOWithServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveJobNoFromStkMgmtR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveJobNoFromStkMgmtR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBusinessUnitListsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTablename, string[] stringInfo) {
            return base.Channel.ReteriveBusinessUnitListsR1V1(out stringStatus, out stringOutputResult, stringID, stringTablename, stringInfo);
        }
        
        public System.Data.DataSet ReteriveExrateBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCurrency, string stringExrateCurrency, System.DateTime objDateTimeWEFDate, string[] stringInfo) {
            return base.Channel.ReteriveExrateBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringID, stringCurrency, stringExrateCurrency, objDateTimeWEFDate, stringInfo);
        }
        
        public System.Data.DataSet ReteriveTaxExrateBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCurrency, string stringExrateCurrency, System.DateTime objDateTimeWEFDate, string[] stringInfo) {
            return base.Channel.ReteriveTaxExrateBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringID, stringCurrency, stringExrateCurrency, objDateTimeWEFDate, stringInfo);
        }
        
        public System.Data.DataSet ReteriveTaxtypeBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeValidDate, string[] stringInfo) {
            return base.Channel.ReteriveTaxtypeBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeValidDate, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSerPackageBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringSerPacServiceID, string stringSerPacID, string[] stringInfo) {
            return base.Channel.ReteriveSerPackageBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringSerPacServiceID, stringSerPacID, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSerProfileBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringSerProfileID, string[] stringInfo) {
            return base.Channel.ReteriveSerProfileBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringSerProfileID, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSerProfileSerBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringSerProfileID, string stringSerProfileSerID, string[] stringInfo) {
            return base.Channel.ReteriveSerProfileSerBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringSerProfileID, stringSerProfileSerID, stringInfo);
        }
        
        public System.Data.DataSet ReteriveCountryLocBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringCountryID, string stringCountryLocID, string[] stringInfo) {
            return base.Channel.ReteriveCountryLocBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringCountryID, stringCountryLocID, stringInfo);
        }
        
        public System.Data.DataSet ReterivePartyRoleBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringPartyID, string stringPartyRoleID, string[] stringInfo) {
            return base.Channel.ReterivePartyRoleBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringPartyID, stringPartyRoleID, stringInfo);
        }
        
        public System.Data.DataSet ReterivePartyRelBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringPartyID, string stringPartyRelID, string[] stringInfo) {
            return base.Channel.ReterivePartyRelBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringPartyID, stringPartyRelID, stringInfo);
        }
        
        public System.Data.DataSet ReteriveDepartmentBusinessUnitLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringDepID, string[] stringInfo) {
            return base.Channel.ReteriveDepartmentBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringDepID, stringInfo);
        }
        
        public System.Data.DataSet ReteriveLoadJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLoadJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGRNJobFileNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGRNJobFileNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWhseRcptIssuePdtLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWhseRcptIssuePdtLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWhseRcptCancelPdtLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWhseRcptCancelPdtLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInventoryItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWHRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInventoryItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWHRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveQtnRentalServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveQtnRentalServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveContractGroupLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveContractGroupLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveContractGroupAggmtLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQtnGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveContractGroupAggmtLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringQtnGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSteamshipLineLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSteamshipLineLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveFiscalYearListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveFiscalYearListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWhseRcptNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWhseRcptNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCarrierServiceProviderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCarrierServiceProviderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveToContractGroupAggmtLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQtnGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveToContractGroupAggmtLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringQtnGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveQtnRentalCostLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveQtnRentalCostLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveQtnPackageCostLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveQtnPackageCostLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveRetailRulesLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveRetailRulesLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveADNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveADNRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSumOfGrpProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string StringBetrntBetrnId, string StringBetrntId, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSumOfGrpProductsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringSupplierID, stringWarehouseID, stringBatchNo, StringBetrntBetrnId, StringBetrntId, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveInvBLNoByWhRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringWhRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvBLNoByWhRefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringWhRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveServicePointPOLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServicePointPOLR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveServicePointPODR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServicePointPODR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveMachineReceiptJobOrderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveMachineReceiptJobOrderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringWarehouse, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public string ReteriveInvItemAvailableQtyR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveInvItemAvailableQtyR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet RetrieveLedgerInventoryListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLedgerInventoryListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyConsumerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyConsumerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveStgeContractR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveStgeContractR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveADNServiceProfileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveADNServiceProfileLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveNonLMEInvLogR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveNonLMEInvLogR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public string RetrieveCustomerQuotationsR1V1(out string stringQutationID, out string stringStrgQutationID, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string[] stringInfo) {
            return base.Channel.RetrieveCustomerQuotationsR1V1(out stringQutationID, out stringStrgQutationID, out stringStatus, out stringOutputResult, stringCustomerID, stringInfo);
        }
        
        public System.Data.DataSet RetrievePurchaseOrderHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievePurchaseOrderHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrievePurchaseHistorySupplierListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievePurchaseHistorySupplierListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet SupplierProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.SupplierProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePONumberLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePONumberLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePOJobLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePOJobLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePriceBookLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePriceBookLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintARInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintARInvoiceNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintARCreditNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintARCreditNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintAPInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintAPInvoiceNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintAPCreditNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintAPCreditNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintGrnNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintGrnNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintCustomerReturnNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintCustomerReturnNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintStockAdjustmentNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintStockAdjustmentNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintARDebitNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintARDebitNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintAPDebitNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintAPDebitNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintSalesOrderNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintSalesOrderNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintPONoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintPONoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveSalesHistoryCustomerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveSalesHistoryCustomerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveSalesOrderHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveSalesOrderHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveNewStockJobProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringStkConID, string stringWorkOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveNewStockJobProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringStkConID, stringWorkOrderID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveSORelatedRuleR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrntID, string stringTransTypeID, string[] stringInfo) {
            return base.Channel.RetrieveSORelatedRuleR1V1(out stringStatus, out stringOutputResult, stringID, stringBetrntID, stringTransTypeID, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSalesQuotationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, System.DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSalesQuotationLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, objDateTimeTransDate, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveOrderPriceBookLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOrderPriceBookLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, objDateTimeTransDate, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInventoryWarehouseRefNoNonLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInventoryWarehouseRefNoNonLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSalesMenLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSalesMenLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrievePickingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievePickingNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBatchARInvNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringInvoiceType, string stringProcessStatus, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBatchARInvNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInvoiceType, stringProcessStatus, objDateTimeFromDate, objDateTimeToDate, stringFromID, stringToID, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveHubProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveHubProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveItemConfigurationR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringProduct, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveItemConfigurationR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringProduct, stringSupplier, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePickingItemListR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringCustomer, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePickingItemListR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringPickingID, stringCustomer, stringWOID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePickLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePickLocationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveTransferProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveTransferProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveTransferProduct1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveTransferProduct1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveConversionLocationR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveConversionLocationR1V1(out intTotal, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveGeneralLedgerR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGeneralLedgerR1V1(out intTotal, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveStockMovementDetailR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringWarehouse, string stringCustomer, string stringProduct, System.DateTime objDateTimeStartDate, System.DateTime objDateTimeEndDate, string stringBrandID, string stringProductType) {
            return base.Channel.ReteriveStockMovementDetailR1V1(out stringStatus, out stringOutputResult, stringInfo, stringWarehouse, stringCustomer, stringProduct, objDateTimeStartDate, objDateTimeEndDate, stringBrandID, stringProductType);
        }
        
        public System.Data.DataSet ReteriveSubLedgerGLCodeR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSubLedgerGLCodeR1V1(out intTotal, out stringStatus, out stringOutputResult, stringSLID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveTransferLocationR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveTransferLocationR1V1(out intTotal, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveSystemReservationQtyListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveSystemReservationQtyListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveProductInventoryGrpByProjectListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveProductInventoryGrpByProjectListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBackOrderEnquiryListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBackOrderEnquiryListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveOnOrderEnquiryListR1V1(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveOnOrderEnquiryListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSalesOrderEnquiryNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrdID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSalesOrderEnquiryNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrdID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveJobAllocationListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveJobAllocationListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAllocatedProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAllocatedProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStockReservationLocationListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStockReservationLocationListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStockReserveID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveWhseRcptNoFromInvListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveWhseRcptNoFromInvListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveWhseRcptProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWhseRcptID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveWhseRcptProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWhseRcptID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveJobOrderItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveJobOrderItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveCostAdjustmentProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveCostAdjustmentProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSRPOProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSRPOProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePutawayGRNNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePutawayGRNNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePutawayGRNProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGrnID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePutawayGRNProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGrnID, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveGeneratedPickingListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveGeneratedPickingListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveLoadingServicePointR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWoID, string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveLoadingServicePointR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringWoID, stringValue, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveLoadingJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveLoadingJobOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveLoadingTruckJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringServicePoID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLoadingTruckJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringServicePoID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInJobContainerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInJobContainerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveReleaseProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveReleaseProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveConversionLocProByISNR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveConversionLocProByISNR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePrintPickingNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePrintPickingNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePickingBatchNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFromPickingID, string stringToPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePickingBatchNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringFromPickingID, stringToPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveCustomerConsigneeDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveCustomerConsigneeDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvProductStockCodeListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvProductStockCodeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBatchPickingDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBatchPickingDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveOutJobNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveOutJobNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveServiceProfileListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveServiceProfileListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveMasterAirwayDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveMasterAirwayDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInvProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrievetAccountPeriodListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievetAccountPeriodListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInventoryWhRcptItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWhseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInventoryWhRcptItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWhseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveADNServiceProfileLOVR1V12(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string stringUserGroups, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveADNServiceProfileLOVR1V12(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringUserGroups, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveContractGroupAggmtListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQtngID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveContractGroupAggmtListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringQtngID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveProjectR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveProjectR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveQtnGroupOfftakerListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAggmtNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveQtnGroupOfftakerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAggmtNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveDOProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveDOProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePrevWhRcptNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePrevWhRcptNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWarrantNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWarrantNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWarrantCancelNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWarrantCancelNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWhseRefNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWhseRefNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePickingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePickingNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePickingItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePickingItemDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveMasterDriverListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveMasterDriverListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveImportTransportHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveImportTransportHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveExportTransportHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveExportTransportHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveMIGTableNameR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveMIGTableNameR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSalesOrderNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobNo, string stringProducttype, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSalesOrderNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobNo, stringProducttype, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveLocationProductQtyListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLocation, string stringCustomer, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLocationProductQtyListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLocation, stringCustomer, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveTransactionNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFromDate, string stringToDate, string stringJobType, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveTransactionNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringFromDate, stringToDate, stringJobType, stringFromID, stringToID, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveGrnPalletLovR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveGrnPalletLovR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvPalletNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringLocation, string stringServiceProvider, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvPalletNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringLocation, stringServiceProvider, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveDOPalletListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringDONumber, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveDOPalletListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringDONumber, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveSumOfSOProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveSumOfSOProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBillingSupplierR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveBillingSupplierR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSupRetInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSupRetInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveOutSupplierReturnListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveOutSupplierReturnListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePONumberLOVR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePONumberLOVR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePOJobLOVR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePOJobLOVR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSalesOrderItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSalesOrderItemsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePriceBookProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePriceBookProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPricebookID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePIProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePIProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSemiAutoJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSemiAutoJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPInvoiceJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSPID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPInvoiceJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringSPID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveQuotationServiceIDR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringQuotationID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveQuotationServiceIDR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringQuotationID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveServiceIDR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveServiceIDR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveDepartmentR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveDepartmentR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveContractR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveContractR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveContryLocationR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveContryLocationR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveCopyContractR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveCopyContractR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveARCreditInvoiceNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARCreditInvoiceNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPCreditInvoiceNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPCreditInvoiceNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPCreditServiceR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringAPIId, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPCreditServiceR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringSupplier, stringAPIId, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string[] ReteriveServerUsersDefault(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveServerUsersDefault(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveServerUsersDefaultR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveServerUsersDefaultR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveServerUsersDefaultR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServerUsersDefaultR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveStockBalancesDetailListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveStockBalancesDetailListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveInvoiceCategoryListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveInvoiceCategoryListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveRejectedDeliveryOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveRejectedDeliveryOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveLoadedDocumentListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveLoadedDocumentListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveProductLocationListsR1V1(out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringExpression1, string stringOrderBy, string stringOrderBy1, int intRecordFrom, int intRecordFrom1, int intRecordTo, int intRecordTo1, string[] stringInfo) {
            return base.Channel.ReteriveProductLocationListsR1V1(out intRecordCount, out intRecordCount1, out stringStatus, out stringOutputResult, stringExpression, stringExpression1, stringOrderBy, stringOrderBy1, intRecordFrom, intRecordFrom1, intRecordTo, intRecordTo1, stringInfo);
        }
        
        public System.Data.DataSet ReteriveTransportOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveTransportOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePONOListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePONOListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveItemDetailListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveItemDetailListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveLedgerInventoryListR1V21(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLedgerInventoryListR1V21(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveDeleiveryOrderNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveDeleiveryOrderNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrievePickingItemNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPickingID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievePickingItemNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveAllocationInventoryListR1V21(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveAllocationInventoryListR1V21(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePendingJobListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePendingJobListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePendingJobsByConsigneeListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePendingJobsByConsigneeListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveCompletedJobListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveCompletedJobListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveRejectedJobListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveRejectedJobListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveOutWorkOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveOutWorkOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveInvLocationListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvLocationListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvLocationProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringSupplierID, string stringLocation, string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvLocationProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringSupplierID, stringLocation, stringCustomer, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveCustomerServiceListR1V1(out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringProduct, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveCustomerServiceListR1V1(out intRecordCount, out intRecordCount1, out stringStatus, out stringOutputResult, stringCustomer, stringProduct, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet GetRawMetitialsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.GetRawMetitialsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet GetFinalGoodsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.GetFinalGoodsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet GetBOMsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.GetBOMsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveServerTechLogR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveServerTechLogR1V1(out intRecordCount, out stringStatus, out stringOutputResult, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServiceNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetServiceNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ReteriveServerAppNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveServerAppNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ReteriveUserNameR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string[] stringInfo) {
            return base.Channel.ReteriveUserNameR1V1(out stringStatus, out stringOutputResult, stringUserID, stringInfo);
        }
        
        public System.Data.DataSet GetReportUserSettingTableR2V1(out string stringAvailability, out string stringStatus, out string[] stringOutputResult, string stringXMLName, string stringModuleName, string[] stringInfo) {
            return base.Channel.GetReportUserSettingTableR2V1(out stringAvailability, out stringStatus, out stringOutputResult, stringXMLName, stringModuleName, stringInfo);
        }
        
        public System.Data.DataTable GetReportingToolArgumentTableR1V1(out string stringStatus, out string[] stringOutputResult, string stringReportId, string[] stringInfo) {
            return base.Channel.GetReportingToolArgumentTableR1V1(out stringStatus, out stringOutputResult, stringReportId, stringInfo);
        }
        
        public System.Data.DataTable GetReportingToolsSettings(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringClientExpression, int intFrom, int intTo, string[] stringInfo) {
            return base.Channel.GetReportingToolsSettings(out intTotal, out stringStatus, out stringOutputResult, stringClientExpression, intFrom, intTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveBusinessUnitR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveBusinessUnitR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ReteriveBusinessUnitNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveBusinessUnitNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReportingToolsAccessSettings(out string stringStatus, out string[] stringOutputResult, string stringClientExpression, string[] stringInfo) {
            return base.Channel.GetReportingToolsAccessSettings(out stringStatus, out stringOutputResult, stringClientExpression, stringInfo);
        }
        
        public void ServerThisMthStartEndDateR1V1(out string stringStartDate, out string stringEndDate, out string stringYear, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            base.Channel.ServerThisMthStartEndDateR1V1(out stringStartDate, out stringEndDate, out stringYear, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string RetrieveStartOfMonthR1V1(out string stringStatus, out string[] stringOutputResult, int intMonth, int intYear, string[] stringInfo) {
            return base.Channel.RetrieveStartOfMonthR1V1(out stringStatus, out stringOutputResult, intMonth, intYear, stringInfo);
        }
        
        public string RetrieveEndOfMonthR1V1(out string stringStatus, out string[] stringOutputResult, int intMonth, int intYear, string[] stringInfo) {
            return base.Channel.RetrieveEndOfMonthR1V1(out stringStatus, out stringOutputResult, intMonth, intYear, stringInfo);
        }
        
        public bool ValidateApprovalUserR1V1(out string stringStatus, out string[] stringOutputResult, string stringApprovalName, string[] stringInfo) {
            return base.Channel.ValidateApprovalUserR1V1(out stringStatus, out stringOutputResult, stringApprovalName, stringInfo);
        }
        
        public string GetReportingToolSettingsChangeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableNewSettings, string stringReportID, string[] stringInfo) {
            return base.Channel.GetReportingToolSettingsChangeR1V1(out stringStatus, out stringOutputResult, objDataTableNewSettings, stringReportID, stringInfo);
        }
        
        public System.Data.DataSet ReteriveNotificationDetailR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveNotificationDetailR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public bool ServerDefaultDateTime(out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ServerDefaultDateTime(out stringNowTime, out stringUtcTime, out stringTimeZone, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string[] GetDefaultWithComponentValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetDefaultWithComponentValues(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public byte[] DownloadExportFileFromServer(out string stringStatus, out string[] stringOutputResult, string stringConfigKey, string stringFilenameWthExtension, string[] stringInfo) {
            return base.Channel.DownloadExportFileFromServer(out stringStatus, out stringOutputResult, stringConfigKey, stringFilenameWthExtension, stringInfo);
        }
        
        public System.Data.DataSet ReteriveGroupsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGroupsR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveApplicationUserR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveApplicationUserR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string StartAndStopServiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo) {
            return base.Channel.StartAndStopServiceR1V1(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);
        }
        
        public string[] ReteriveVersionNoR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveVersionNoR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ReteriveServerAppNameR2V1(out string[] stringVersionInfo, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveServerAppNameR2V1(out stringVersionInfo, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveComponentR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveComponentR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveFreightCostR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveFreightCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveFreightCostItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFRTCSTID, string stringCustomer, string stringFromCurrency, System.DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveFreightCostItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringFRTCSTID, stringCustomer, stringFromCurrency, objDateTime, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveLspQuotationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLspQuotationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveLspQuotationsItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLspQuotationsItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveCostTempLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveCostTempLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveCostTempItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCustomer, System.DateTime objDatetime, string stringCurrency, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveCostTempItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringCustomer, objDatetime, stringCurrency, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveLspStorageLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLspStorageLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveCustomerStorageLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveCustomerStorageLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveServicePackageServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPackageID, string stringCustomer, string stringCurrency, System.DateTime objDatetime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveServicePackageServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPackageID, stringCustomer, stringCurrency, objDatetime, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveQuotationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveQuotationLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveUOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveUOMR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveQuotationServiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string[] stringInfo) {
            return base.Channel.ReteriveQuotationServiceR1V1(out stringStatus, out stringOutputResult, stringCustomerID, stringInfo);
        }
        
        public System.Data.DataSet RetrieveItemLevelNo1LOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveItemLevelNo1LOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveItemLevelNo2LOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringType, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveItemLevelNo2LOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringType, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveLspQuotationDateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLspQuotationDateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, objDateTime, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveTermsLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveTermsLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrievePartyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievePartyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public double RetrieveExrateLOVR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeTransdate, string stringFromCurrency, string stringToCurrency, string[] stringInfo) {
            return base.Channel.RetrieveExrateLOVR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeTransdate, stringFromCurrency, stringToCurrency, stringInfo);
        }
        
        public System.Data.DataSet RetrieveLspFromPricingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringServiceID, string stringFromServicePoint, string stringToServicePoint, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLspFromPricingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringServiceID, stringFromServicePoint, stringToServicePoint, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStorageQtnLmeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrQtnID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStorageQtnLmeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStorageQtnOtherLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrQtnID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStorageQtnOtherLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveLMERateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrQtnID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLMERateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveNonLMERateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStrQtnID, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveNonLMERateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveQuotationNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveQuotationNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUserProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUserProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringCountry, stringCountryLocation, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveGRNWarehouseRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveGRNWarehouseRefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveGRNWarehouseRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveGRNWarehouseRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInventoryWarehouseRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInventoryWarehouseRefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInventoryWarehouseRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInventoryWarehouseRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveOutWorkorderItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveOutWorkorderItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveOutJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveOutJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveWareHouseRefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveWareHouseRefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvProductWarehouseLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvProductWarehouseLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvLocationWarehouseLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvLocationWarehouseLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStockReleaseLocationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringItem, string stringWarehouse, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, int intCVRate, string stringStockCode, string stringLotNo, string stringBatchNo, string stringSerialNo, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStockReleaseLocationLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringItem, stringWarehouse, stringBaseUOM, stringTransUOM, stringWeightUOM, stringVolumeUOM, intCVRate, stringStockCode, stringLotNo, stringBatchNo, stringSerialNo, stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveWarehouseSwordCodeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveWarehouseSwordCodeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvProductLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvProductLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInventoryWarehouseLMERefNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringCountry, string stringCountryLocation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInventoryWarehouseLMERefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringCountry, stringCountryLocation, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInventoryWarehouseRefNoLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInventoryWarehouseRefNoLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvWarehouseRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvWarehouseRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveWareHouseLotGrnR1V1(out string stringStatus, out string[] stringOutputResult, string stringLotID, string[] stringInfo) {
            return base.Channel.RetrieveWareHouseLotGrnR1V1(out stringStatus, out stringOutputResult, stringLotID, stringInfo);
        }
        
        public string ReteriveUsersDesignationEmailR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string[] stringInfo) {
            return base.Channel.ReteriveUsersDesignationEmailR1V1(out stringStatus, out stringOutputResult, stringUserID, stringInfo);
        }
        
        public System.Data.DataSet RetrievePickingDeliveryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievePickingDeliveryLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveJobNoFromPickingLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveJobNoFromPickingLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrievePickingWarehouseRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringPickID, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrievePickingWarehouseRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringPickID, stringWOID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveQtnNoStorageLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveQtnNoStorageLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveOrderProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringPdtType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveOrderProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringORDID, stringPdtType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveQtnPackageLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveQtnPackageLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveQtnPackageServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPackageID, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveQtnPackageServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPackageID, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveATTNBrokerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBroker, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveATTNBrokerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBroker, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveATTNCustomerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveATTNCustomerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveServiceID1R1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveServiceID1R1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveStrQtnLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStrQtnLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStrQtnOthersLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStrQtnOthersLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStrgQtnLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStrgQtnLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveStrgQtnNonLMELOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveStrgQtnNonLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveOrderFromASNLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveOrderFromASNLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveTerminalLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveTerminalLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBLNoFrmASNLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBLNoFrmASNLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveContainerNoFrmBLLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBLNO, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveContainerNoFrmBLLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBLNO, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvWarehouseIssueRefItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvWarehouseIssueRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveQtnServiceCostLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveQtnServiceCostLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveCustomerInventoryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveCustomerInventoryLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBillingCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBillingCustomerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveLottingGRNIDR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLottingGRNIDR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveToTerminalLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveToTerminalLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveToCountryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveToCountryLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveToCountryLocationLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveToCountryLocationLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveToWarehouseLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveToWarehouseLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePledgingCancelLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePledgingCancelLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveMergedServiceProviderTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveMergedServiceProviderTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyIDLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyIDLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveFreightCostEnquiryLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveFreightCostEnquiryLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePriceServicePointLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePriceServicePointLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveATTNBankLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringBankID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveATTNBankLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBankID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARCreditOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARCreditOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveServiceProviderWithCurrencyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServiceProviderWithCurrencyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSysReservedLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringISNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSysReservedLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringISNID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInvWarrantCancelLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvWarrantCancelLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWOID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWarrantCancelIDLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWarrantCancelIDLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveLMEInvJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransType, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLMEInvJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransType, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveNonLMEInvJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveNonLMEInvJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveRentalServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveRentalServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWHRefNoWithBillingLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWHRefNoWithBillingLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInJobNoWithBillingLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInJobNoWithBillingLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGRNProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringInWoID, string stringWhrefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGRNProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInWoID, stringWhrefNo, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWarrantItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveWarrantItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGroupLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGroupLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGroupItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGroupItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveLSPUnitPriceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringServiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLSPUnitPriceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringServiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAddGroupLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAddGroupLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyCustomerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyCustomerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyLSPLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyLSPLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyBrokerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyBrokerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBrandLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBrandLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveProductTypeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveProductTypeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveToCustomerQtnLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveToCustomerQtnLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCustomerCtyLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCustomerCtyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePdtTypeWarehouseLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePdtTypeWarehouseLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyBankLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyBankLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveOrderNoFrmASNLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOrderNoFrmASNLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ApplicationLMECustomersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationLMECustomersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePledgingIDLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePledgingIDLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInvLOTNOLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvLOTNOLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyAgentLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyAgentLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveLMERentalRateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLMERentalRateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveNonLMERentalRateLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringFromCurrency, System.DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveNonLMERentalRateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAPInvoiceOutJobNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPInvoiceOutJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveAPInvoiceJobServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringLSPID, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveAPInvoiceJobServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringWOID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePartyGroupLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePartyGroupLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveLSPStrgQtnLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveLSPStrgQtnLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveARInvoiceServiceLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringARIID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveARInvoiceServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringARIID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInventoryCustomerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInventoryCustomerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInvProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInvProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringCountry, stringCountryLocation, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInvWarehouseR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveInvWarehouseR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveInvBankLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvBankLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBrokerLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBrokerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveInventoryQtyDetailLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringISNID, string stringLotNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveInventoryQtyDetailLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringISNID, stringLotNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveOrderNoLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOrderNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInOrderItemLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringInORDID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInOrderItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInORDID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveServicePointCodeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServicePointCodeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveServicePntTypeLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServicePntTypeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGRNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGRNRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePutawayRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePutawayRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePickingRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePickingRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveDistrictR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveDistrictR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCusID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCusID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCountryLocationProductTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCountry, string stringCountryLocation, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCountryLocationProductTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCountry, stringCountryLocation, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.LOVSearch(out intTotalRecord, out stringStatus, out stringOutputResult, stringColumnName, stringTableName, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataTable ListReferenceSearch1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListReferenceSearch1(out intTotalRecord, out stringStatus, out stringOutputResult, stringTableName, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataTable ListReferenceSearchR2V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListReferenceSearchR2V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringTableName, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ApplicationCustomersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationCustomersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationProductsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationCustomerConsigneeR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringConsignee, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationCustomerConsigneeR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringConsignee, stringCondition, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationWarehouseR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationWarehouseR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveGrnJobOrderR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string stringCurtomer, string stringSupplier, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveGrnJobOrderR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringCurtomer, stringSupplier, intRecordFrom, intRecordTo, stringInfo);
        }
    }
}
