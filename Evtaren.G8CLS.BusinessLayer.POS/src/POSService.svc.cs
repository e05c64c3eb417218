//*****************************************************************
//*  	File Name		: POSService.SVC.CS
//*     System Name     : G8 CLS
//*     Description     : Service file for POS Business operations.
 //*                    It will be exposed to services. 
//*     Date of Creation: 28-Jan-2011
//*****************************************************************

using System;
using System.Data;

namespace Evtaren.G8CLS.BusinessLayer.POS
{
    /// <summary>
    /// Service Contact for the service to hold the list of service methods exposed
    /// </summary>
    [System.ServiceModel.ServiceContract(Namespace = "POSService")]
    public interface IPOSService
    {
        //*****************************************
        // SERVICE METHODS
        //*****************************************

        //*************************************************************
        //  METHOD : DataManipulationPOSOrdersR1V1()
        //  CREATED ON: 29-JAN-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        string DataManipulationPOSOrdersR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : GetPOSOrdersLastRecordR1V1()
        //  CREATED ON: 30-JAN-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet GetPOSOrdersLastRecordR1V1(
                String stringID, String stringBetrnt_id,
                String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        //*************************************************************
        //  METHOD: ListPOSOrdersR1V1()
        //  CREATED ON: 21-JAN-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet ListPOSOrdersR1V1(String stringExpression, String stringOrderby,
                                        int intRecordFrom, int intRecordTo, out int intRecordcount,
                                        String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ConfirmPOSOrderStatusR1V1()
        //  CREATED ON: 29-JAN-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        string ConfirmPOSOrderStatusR1V1( 
            String stringID,String stringCompleteFlag, String[] stringInfo,
            out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSOrdersequence()
        //  CREATED ON: 29-JAN-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSOrdersequence(String[] stringInfo, out String stringStatus, out string[] stringOutputResult);


        //*************************************************************
        //  METHOD: GetPOSOrderItemsSequence()
        //  CREATED ON: 30-JAN-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSOrderItemsSequence(String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSOrderPaymentDetailSequence()
        //  CREATED ON: 30-JAN-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSOrderPaymentDetailSequence(String[] stringInfo,out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : POSSendToPickingR1V1
        //  CREATED ON: 18-FEB-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String POSSendToPickingR1V1(string stringID, String stringWarehouse, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: POSGenerateInvoiceR1V1()
        //  CREATED ON: 19-FEB-2011
        //*************************************************************

        [System.ServiceModel.OperationContract]
        String POSGenerateInvoiceR1V1(String stringID,String stringCustomer, String stringSupplier, String stringCutOffDate, String stringBillingOption,String stringWarehouse,String stringMachineNo, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ProcessGeneratePOR1V1
        //  CREATED ON: 05-04-2011
        //*************************************************************

        [System.ServiceModel.OperationContract]
        String ProcessGeneratePOR1V1(String stringID, String stringSUPID, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ProcessPosOrderToCusretR1V1
        //  CREATED ON: 28-03-2011
        //*************************************************************

        /// <summary>
        /// Represents ProcessPosOrderToCusretR1V1
        /// </summary>
        [System.ServiceModel.OperationContract]
        string ProcessPosOrderToCusretR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : CancelPOSOrderR1V1()
        //  CREATED ON: 11-03-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String CancelPOSOrderR1V1(String stringID, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ListPOSItemCostR1V1()
        //  CREATED ON: 09-03-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet ListPOSItemCostR1V1(
            String stringPOSID, String stringExpression, String stringOrderby,
            int intRecordFrom, int intRecordTo, out int intRecordcount,
             String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : GetPOSUnitPriceR1V1()
        //  CREATED ON: 07-03-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSUnitPriceR1V1(
            String stringPriceBookID, String stringProduct, String stringQty,
             String[] stringInfo, out double doubleUnitPrice, out string stringMessage,
             out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ValidateReturnOrderR1V1()
        //  CREATED ON: 08-03-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ValidateReturnOrderR1V1(String stringID, String stringProduct, Double doubleQty,
               String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ValidateBatchCodeR1V1()
        //  CREATED ON:12-03-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ValidateBatchCodeR1V1(String stringBatchID,
                String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSOrderWarehouseSequence()
        //  CREATED ON: 12-08-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSOrderWarehouseSequence(String stringWarehouse,String stringType,String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSDetailListR1V1()
        //  CREATED ON: 27-07-2012
        //*************************************************************

        [System.ServiceModel.OperationContract]
        DataSet GetPOSDetailListR1V1(String stringPOSID, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSItemListR1V1()
        //  CREATED ON: 27-07-2012
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet GetPOSItemListR1V1(String stringPOSID, String stringProduct, String stringColorID, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        
        //*************************************************************
        //  METHOD: GetBarcodeforCorporateSOListR1V1()
        //  CREATED ON: 27-08-2011
        //*************************************************************
      
        [System.ServiceModel.OperationContract]
        DataSet GetBarcodeforCorporateSOListR1V1(String stringPriceBookID,
                String stringProduct, String stringCustomer, String stringBarcode, Double doubleQty,String stringWarehouse, String stringType,
                String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: UpdatePrintStatusR1V1()
        //  CREATED ON: 06-10-2011
        //*************************************************************

        [System.ServiceModel.OperationContract]
        String UpdatePrintStatusR1V1(
           String stringID, String stringPrintStatus, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: AutoAllocatePOSR1V1
        //  CREATED ON: 16-05-2012
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String AutoAllocatePOSR1V1(DateTime objDateTimeTransDate,
        String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GLReceiptPostingR1V1
        //  CREATED ON: 07-Jan-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GLReceiptPostingR1V1(DataSet objDataset, string stringTransDate, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GLReceiptUnPostingR1V1
        //  CREATED ON: 08-Jan-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GLReceiptUnPostingR1V1(string stringPOSID, string stringPOSOrdPaymentID, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: DataManipulationPOSOrdersR1V21()
        //  CREATED ON: 27-Sep-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        string DataManipulationPOSOrdersR1V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: ValidateReturnOrderR1V21()
        //  CREATED ON: 25-Oct-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ValidateReturnOrderR1V21(String stringID, String stringProduct, Double doubleQty, String stringColorID,
               String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: DataManipulationPOSOrdersR1V21_Test()
        //  CREATED ON: 08-Nov-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        string DataManipulationPOSOrdersR1V21_Test(DataSet objDataset, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);


        /// <summary>
        /// Data Manipulation POS Orders R2V21
        /// </summary>
        [System.ServiceModel.OperationContract]
        string DataManipulationPOSOrdersR2V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: DataManipulationPOSPickingR1V1()
        //  CREATED ON: 25-Sep-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        string DataManipulationPOSPickingR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSPickingLastRecordR1V1()
        //  CREATED ON: 25-Sep-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet GetPOSPickingLastRecordR1V1(
                String stringID, String stringTrans_id,
                String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        //*************************************************************
        //  METHOD: ListPOSPickingR1V1()
        //  CREATED ON: 25-Sep-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet ListPOSPickingR1V1(String stringExpression,
                                        int intRecordFrom, int intRecordTo, out int intRecordcount,
                                        String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : POSOrderSendToPickingR1V1()
        //  CREATED ON: 18-02-2011
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String POSOrderSendToPickingR1V1(string stringID, string stringDate, string stringType, ref string stringBatchNo, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSPickingSequence()
        //  CREATED ON: 26-Sep-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSPickingSequence(String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSPickingSequence1()
        //  CREATED ON: 23-Dec-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSPickingSequence1(String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSPickingItemsSequence()
        //  CREATED ON: 26-Sep-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSPickingItemsSequence(String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSPickingItemDetailsSequence()
        //  CREATED ON: 26-Sep-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSPickingItemDetailsSequence(String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ProductFrmBarcodeListR1V1()
        //  CREATED ON: 01-Oct-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet ProductFrmBarcodeListR1V1(
            String stringPriceBookID, String stringProduct, String stringBarcode, String stringQty, String stringWarehouse, String stringType,
             String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : GetProductUnitPriceR1V1()
        //  CREATED ON: 16-Oct-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetProductUnitPriceR1V1(
            String stringProduct, String stringPriceBookID,
             String[] stringInfo, out double doubleUnitPrice,
             out double doubleDiscAmt, out double doubleRetailCost,
             out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ConfirmPOSPickingR1V1()
        //  CREATED ON: 05-10-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet ConfirmPOSPickingR1V1(
            String stringID, String stringConfirmDate, String[] stringInfo,
            out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : BatchProductDetailListR1V1()
        //  CREATED ON: 25-NOV-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet BatchProductDetailListR1V1(String stringFromProduct, String stringToProduct, String stringBrandID, String stringproductType,
 String stringCategory1, String stringCategory2, String stringCategory5, String stringCategory6, String stringCategory11,
String stringBarcode, String stringSupplier, String stringRef1, String stringRef2, String stringColorID, String stringInternalBarcode,
String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intTotal,
String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : GenerateInvoiceFromPickingR1V1()
        //  CREATED ON: 31-Dec-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GenerateInvoiceFromPickingR1V1(String stringID, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : GeneratePickLocations1R1V1()
        //  CREATED ON: 31-Dec-2013
        //*************************************************************

        /// <summary>
        /// Generate Pick Locations1 R1V1
        /// </summary>
        [System.ServiceModel.OperationContract]
        String GeneratePickLocations1R1V1(String stringBatchID,String stringStoreID,String stringPILID, String stringID, 
            String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: ListPOSPickingR1V21()
        //  CREATED ON: 31-Mar-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet ListPOSPickingR1V21(String stringExpression, String stringOrderby,
                                        int intRecordFrom, int intRecordTo, out int intRecordcount,
                                        String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : DataManipulationSalesDiscountR1V1()
        //  CREATED ON: 12-07-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        string DataManipulationSalesDiscountR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetSalesDiscountLastRecordR1V1()
        //  CREATED ON: 12-07-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet GetSalesDiscountLastRecordR1V1(
                String stringID,
                String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        //*************************************************************
        //  METHOD: ListSalesDiscountR1V1()
        //  CREATED ON: 11-07-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet ListSalesDiscountR1V1(String stringExpression,
                                        int intRecordFrom, int intRecordTo, out int intRecordcount,
                                        String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: ProcessPOSOrdersMobileR1V1()
        //  CREATED ON: 30-Jun-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ProcessPOSOrdersMobileR1V1(String stringCustomer, String stringProduct, String stringWarehouse,
   Double doubleQty, Double doubleUnitPrice, String[] stringInfo, out String stringOrderID, out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: ValidateBarcodePOSOrdersMobileR1V1()
        //  CREATED ON: 30-Jun-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ValidateBarcodePOSOrdersMobileR1V1(String stringBarcode, String stringID, String[] stringInfo, 
            out String stringProductID, out string stringProductName, out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: CompletePOSOrdersMobileR1V1()
        //  CREATED ON: 13-Nov-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String CompletePOSOrdersMobileR1V1(String stringID, String[] stringInfo,out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : GetProductPriceDetailsMobileR1V1()
        //  CREATED ON: 16-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetProductPriceDetailsMobileR1V1(String stringTransDate,String stringWarehouse,
            String stringBarcode,String stringProduct,String stringFOCItem,String stringMemberSale,
            String stringMarginType, String stringPriceBookID, String stringSalesDiscID,String stringQty,double doubleUnitPrice,
            String[] stringInfo,out String stringID,out String stringProductID,out String stringProductName, out double doubleRetailPrice, out double doubleDiscAmt,
            out double doubleNetPrice, out double doubleTotalPrice, out String stringBarcode1,out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ConfirmPOSSalesMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ConfirmPOSSalesMobileR1V1(String stringWarehouse, String stringBarcode, String stringProduct, 
            Double doubleQty, Double doubleRetailPrice, Double doubleDiscAmt, Double doubleNetPrice, Double doubleTotalAmt,
            String stringFOCItem, String stringMembersale, DateTime? objDateTime, String stringRemarks, String[] stringInfo, out String stringID, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : InsertStockReqMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String InsertStockReqMobileR1V1(String stringOrderID, String stringTransDate, String stringWarehouse, String stringBarcode, String stringProduct,
                String stringQty,Double doubleSalesPrice, String stringSKUNumber,String stringConfiguredWarehouse,
                String[] stringInfo,out String stringID, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : GetStockReqPdtsMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetStockReqPdtsMobileR1V1(String stringProduct,String stringBarcode,String stringWarehouse,
                String[] stringInfo, out String stringProductID, out String stringProductName, out String stringBarcode1,
                out Double doubleQty,out Double doubleSalesPrice ,out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ConfirmStockReqMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ConfirmStockReqMobileR1V1(DataSet objDataset,DateTime objDateTimeConfirmDate,String stringRemarks,
                 String[] stringInfo, out String stringProcessStatus, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : UpdateStockReqDetailsMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String UpdateStockReqDetailsMobileR1V1(DataSet objDataset, DateTime objDateTimeConfirmDate, String stringRemarks,
                String[] stringInfo, out String stringStatus, out string[] stringOutputResult);


        //*************************************************************
        //  METHOD : GetStockReqListMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet GetStockReqListMobileR1V1(String stringWarehouse,String stringExpression,
                    String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ValidateOpenStockReqMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ValidateOpenStockReqMobileR1V1(String stringWarehouse, String stringHQWarehouse,
                String[] stringInfo, out String stringID, out Double doubleCount, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : GetPurchaseDONoMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet GetPurchaseDONoMobileR1V1(String stringWarehouse, String stringDONo,
                String[] stringInfo, out String stringStatus, out string[] stringOutputResult);


        //*************************************************************
        //  METHOD : GetStockReceiveDOPdtsMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetStockReceiveDOPdtsMobileR1V1(String stringDONo, String stringBarcode, String stringProduct,
                String[] stringInfo, out String stringPOID, out String stringPOItemID, out String stringDOId, out String stringProductID, out String stringProductName,
                out String stringQty,out String stringBarcode1, out String stringStatus, out string[] stringOutputResult);


        //*************************************************************
        //  METHOD : StockReceiveConfirmMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String StockReceiveConfirmMobileR1V1(String stringTransDate, String stringWarehouse,
            String stringPOID, String stringPOItemID, String stringDOId, String stringProduct, String stringBarcode,
            String stringQty, String[] stringInfo, out String stringID, out String stringStatus, out string[] stringOutputResult);


        //*************************************************************
        //  METHOD : GetPackingPdtsMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPackingPdtsMobileR1V1(String stringPackingNo, String stringBarcode, String stringProduct, String stringCartonID,
                String[] stringInfo, out String stringPOID, out String stringPOItemID, out String stringDOId, out String stringProductID, out String stringProductName,
                out String stringQty, out String stringBarcode1, out String stringStatus, out string[] stringOutputResult);


        //*************************************************************
        //  METHOD : UpdateStockReceiveConfirmMobileR1V1()
        //  CREATED ON: 07-Jul-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String UpdateStockReceiveConfirmMobileR1V1(String stringTransDate, String stringWarehouse, String stringPOID, String stringPOItemID,
            String stringDOId, String stringProduct, String stringBarcode, String stringQty,String stringExcessQty,String stringLocation,
            String stringRef1, String stringRef2, String stringRef3, String stringRef4, String stringRef5,
            String[] stringInfo, out String stringID, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: ExportSearchToExcel()
        //  CREATED ON: 14-Mar-2013
        //*************************************************************     
        [System.ServiceModel.OperationContract]
        string ExportSearchToExcel(String stringFunctionName, string stringValue, string stringOrderBy, String stringExportName,string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD : ExportLastRecordToExcel()
        //  CREATED ON: 19-Mar-2013
        //*************************************************************     
        [System.ServiceModel.OperationContract]
        string ExportLastRecordToExcel(String stringFunctionName,string[] stringValues,String stringExportName,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: ExportPOSInterface()
        //  CREATED ON: 19-Aug-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String ExportPOSInterface(DateTime objDataTimeTransdate, String stringWarehouse, String stringSymbol, String stringFolderName,
            String stringFileSeq, String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: GetPOSInterfaceSequence()
        //  CREATED ON: 20-Aug-2013
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSInterfaceSequence(String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD:GetPOSInterfaceSequence1()
        //  CREATED ON: 02-May-2014
        //*************************************************************
        [System.ServiceModel.OperationContract]
        String GetPOSInterfaceSequence1(String[] stringInfo, out String stringStatus, out string[] stringOutputResult);

        //*************************************************************
        //  METHOD: POSDefaultStructure()
        //  CREATED ON: 29-Apr-2015
        //*************************************************************
        [System.ServiceModel.OperationContract]
        DataSet POSDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);


        /// <summary>
        /// Exposed as a WCF operation with no explicit Name, so the method name, spelled as it
        /// stands, is the operation name clients bind to, and its default action is built from the
        /// contract namespace "POSService", the contract name and that name; renaming the method or
        /// the interface breaks existing callers. It has the same shape as POSDefaultStructure:
        /// only the stringInfo array goes in, and the returned DataSet, stringStatus and
        /// stringOutputResult all travel back in the reply message.
        /// </summary>
        [System.ServiceModel.OperationContract]
        DataSet CompomentDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);


        //*************************************
        // END of SERVICE METHOD
        //*************************************
    }
}
