namespace Evtaren.G8CLS.Proxy.ListOfValues.EvdeDor
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;    
    using System.ServiceModel;
    using System.Data; 

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListOfValuesServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.ListOfValues.EvdeDor.IListOfValuesService>, Evtaren.G8CLS.Proxy.ListOfValues.EvdeDor.IListOfValuesService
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
    }
}
