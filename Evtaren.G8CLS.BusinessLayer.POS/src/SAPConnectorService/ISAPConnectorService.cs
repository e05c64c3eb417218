namespace Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SAPConnectorService.ISAPConnectorService")]
    public interface ISAPConnectorService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetPOItemDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetPOItemDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetPOItemDetailsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetPOItemDetailsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataSet GetPOItemDetails(out string stringStatus, out string[] stringOutputResult, string stringPONo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetPOItemsBatchNumber", ReplyAction="http://tempuri.org/ISAPConnectorService/GetPOItemsBatchNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetPOItemsBatchNumberSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetPOItemsBatchNumberReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        string GetPOItemsBatchNumber(out string stringBatchNo, out double doubleGRNQty, out string stringStatus, out string[] stringOutputResult, string stringPONumber, string stringPOItem, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetOpenInventoryDetailsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetOpenInventoryDetailsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetOpenInventoryDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetOpenInventoryDetailsResponse")]
        System.Data.DataSet GetOpenInventoryDetails(out string stringStatus, out string[] stringOutputResult, string stringPlant, string stringStgeLoc, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetOpenInventoryDetailsToInsert", ReplyAction="http://tempuri.org/ISAPConnectorService/GetOpenInventoryDetailsToInsertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetOpenInventoryDetailsToInsertSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetOpenInventoryDetailsToInsertReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        System.Data.DataSet GetOpenInventoryDetailsToInsert(out string stringStatus, out string[] stringOutputResult, string stringPlant, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGRN", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGRNResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGRNSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGRNReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        System.Data.DataTable CreateGRN(out string stringMatDocYear, out string stringMatDocument, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string StorageLoc, string stringSupplierDO, string stringWarehouse, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer", ReplyAction="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataTable CreatePlanttoPlantTransfer(out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransferSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransferReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransfer", ReplyAction="http://tempuri.org/ISAPConnectorService/CreatePlantTransferResponse")]
        System.Data.DataTable CreatePlantTransfer(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueByServiceOrder", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueByServiceOrderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueByServiceOrderReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueByServiceOrderSenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataTable CreateGoodsIssueByServiceOrder(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTrayNo, string stringPickingNo, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueByProcessOrderSenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueByProcessOrder", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueByProcessOrderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueByProcessOrderReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        System.Data.DataTable CreateGoodsIssueByProcessOrder(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTrayNo, string stringPickingNo, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssuePGI", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGoodsIssuePGIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssuePGIReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssuePGISenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataTable CreateGoodsIssuePGI(out string stringMatDocument, out string stringMatDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringDONo, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssue", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueResponse")]
        System.Data.DataTable CreateGoodsIssue(out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetSalsesOrderDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetSalsesOrderDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetSalsesOrderDetailsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetSalsesOrderDetailsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataTable GetSalsesOrderDetails(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetServiceOrderDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetServiceOrderDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetServiceOrderDetailsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetServiceOrderDetailsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataTable GetServiceOrderDetails(out string stringWarehouse, out string stringRemarks, out string stringVehicleNo, out string stringNotificationNumber, out string stringCustomerNumber, out string stringStatus, out string[] stringOutputResult, string stringServiceOrderNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetAlarmGetNotificationDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetAlarmGetNotificationDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetAlarmGetNotificationDetailsReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetAlarmGetNotificationDetailsSenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataTable GetAlarmGetNotificationDetails(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetProcessOrderDetailsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetProcessOrderDetailsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetProcessOrderDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetProcessOrderDetailsResponse")]
        System.Data.DataTable GetProcessOrderDetails(out string stringWarehouse, out string stringStatus, out string[] stringOutputResult, string stringProcessOrderNo, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDeliveryOrderDetailsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDeliveryOrderDetailsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetDeliveryOrderDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetDeliveryOrderDetailsResponse")]
        System.Data.DataTable GetDeliveryOrderDetails(out string stringShippingPoint, out string stringStatus, out string[] stringOutputResult, string stringDeliverOrderNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/DoPicking1", ReplyAction="http://tempuri.org/ISAPConnectorService/DoPicking1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/DoPicking1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/DoPicking1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        string DoPicking1(out string stringStatus, out string[] stringOutputResult, string stringDONo, string stringSONo, string stringTrayNo, string stringPickingNo, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer_IssueReceiverFaultDe" +
            "tailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer_Issue", ReplyAction="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer_IssueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer_IssueSenderFaultDetailFau" +
            "lt", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataTable CreatePlanttoPlantTransfer_Issue(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringReqID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer_Recieve", ReplyAction="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer_RecieveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer_RecieveSenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.S" +
            "APConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransfer_RecieveReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        System.Data.DataTable CreatePlanttoPlantTransfer_Recieve(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringReqID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/ReverseProcess", ReplyAction="http://tempuri.org/ISAPConnectorService/ReverseProcessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReverseProcessSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReverseProcessReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        System.Data.DataSet ReverseProcess(out string stringStatus, out string[] stringOutputResult, string stringMaterialdocument, string stringMatdocumentyear, string stringPostingDate, string stringGoodsmvt_Pr_Uname, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/ReverseTransferProcess", ReplyAction="http://tempuri.org/ISAPConnectorService/ReverseTransferProcessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReverseTransferProcessSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReverseTransferProcessReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataSet ReverseTransferProcess(out string stringStatus, out string[] stringOutputResult, string stringMaterialdocument, string stringMatdocumentyear, string stringPostingDate, string stringGoodsmvt_Pr_Uname, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/ReverseTransferIssueProcess", ReplyAction="http://tempuri.org/ISAPConnectorService/ReverseTransferIssueProcessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReverseTransferIssueProcessSenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReverseTransferIssueProcessReceiverFaultDet" +
            "ailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        string ReverseTransferIssueProcess(out string stringStatus, out string[] stringOutputResult, string stringMaterialdocument, string stringMatdocumentyear, string stringPostingDate, string stringGoodsmvt_Pr_Uname, string stringTransID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/ReversePlantTransferIssueProcess", ReplyAction="http://tempuri.org/ISAPConnectorService/ReversePlantTransferIssueProcessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReversePlantTransferIssueProcessReceiverFault" +
            "DetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReversePlantTransferIssueProcessSenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        string ReversePlantTransferIssueProcess(out string stringStatus, out string[] stringOutputResult, string stringMaterialdocument, string stringMatdocumentyear, string stringPostingDate, string stringGoodsmvt_Pr_Uname, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReversePGIProcessSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/ReversePGIProcess", ReplyAction="http://tempuri.org/ISAPConnectorService/ReversePGIProcessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/ReversePGIProcessReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        System.Data.DataSet ReversePGIProcess(out string stringStatus, out string[] stringOutputResult, string stringDeliveryNo, string stringPickingID, string stringTransDate, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/PartialPickingsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/PartialPickingsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/PartialPickings", ReplyAction="http://tempuri.org/ISAPConnectorService/PartialPickingsResponse")]
        string PartialPickings(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringPickNo, string stringLocation, string stringProduct, string stringBarcode, double doubleQty, string stringTrayNo, string stringPickingItemNo, string stringPickingItemDetailNo, string stringWarehouse, string stringDeliveryNumber, string stringItemNumber, string stringSupplier, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/PickingStockOutR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/PickingStockOutR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/PickingStockOutR1V1", ReplyAction="http://tempuri.org/ISAPConnectorService/PickingStockOutR1V1Response")]
        string PickingStockOutR1V1(out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringBarcode, string stringLocation, string stringPickingNo, string stringPickingItemNo, string stringPickingItemDetailNo, string stringDeliveryNumber, string stringItemNumber, string stringSupplier, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateVendorReturn", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateVendorReturnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateVendorReturnSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateVendorReturnReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        System.Data.DataTable CreateVendorReturn(out string stringMatDocYear, out string stringMatDocument, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string StorageLoc, string stringSupplierDO, string stringWarehouse, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDocumentIDR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDocumentIDR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetDocumentIDR1V1", ReplyAction="http://tempuri.org/ISAPConnectorService/GetDocumentIDR1V1Response")]
        System.Data.DataTable GetDocumentIDR1V1(out string stringStatus, out string[] stringOutputResult, string stringPlant, string stringStgeLoc, string stringFromDate, string stringToDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetDocumentDetailsR1V1", ReplyAction="http://tempuri.org/ISAPConnectorService/GetDocumentDetailsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDocumentDetailsR1V1ReceiverFaultDetailF" +
            "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDocumentDetailsR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataTable GetDocumentDetailsR1V1(out string stringStatus, out string[] stringOutputResult, string stringDocumentID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetChangeCountR1V1", ReplyAction="http://tempuri.org/ISAPConnectorService/GetChangeCountR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetChangeCountR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetChangeCountR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        System.Data.DataTable GetChangeCountR1V1(out string stringStatus, out string[] stringOutputResult, string stringStkCountID, string stringDocumentID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDocumentIDR2V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDocumentIDR2V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetDocumentIDR2V1", ReplyAction="http://tempuri.org/ISAPConnectorService/GetDocumentIDR2V1Response")]
        System.Data.DataTable GetDocumentIDR2V1(out string stringStatus, out string[] stringOutputResult, string stringPlant, string stringStgeLoc, string stringFromDate, string stringToDate, string stringDocumentNoFrom, string stringDocumentNoTo, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/UpdateCountQtyR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/UpdateCountQtyR1V1", ReplyAction="http://tempuri.org/ISAPConnectorService/UpdateCountQtyR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/UpdateCountQtyR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        System.Data.DataTable UpdateCountQtyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToInsert, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/UpdateCountQty_EXTR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/UpdateCountQty_EXTR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/UpdateCountQty_EXTR1V1", ReplyAction="http://tempuri.org/ISAPConnectorService/UpdateCountQty_EXTR1V1Response")]
        System.Data.DataTable UpdateCountQty_EXTR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToInsert, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetAllMasterDataFromSAPSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetAllMasterDataFromSAP", ReplyAction="http://tempuri.org/ISAPConnectorService/GetAllMasterDataFromSAPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetAllMasterDataFromSAPReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataSet GetAllMasterDataFromSAP(out string stringStatus, out string[] stringOutputResult, string[] stringTableNames, string[] stringColumnsNeededs, string stringSeparator, int intRowcount, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetMasterDataFromSAP", ReplyAction="http://tempuri.org/ISAPConnectorService/GetMasterDataFromSAPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetMasterDataFromSAPReceiverFaultDetailFau" +
            "lt", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConn" +
            "ector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetMasterDataFromSAPSenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataTable GetMasterDataFromSAP(out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringColumnsNeeded, string stringSeparator, int intRowcount, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetProductsReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetProductsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetProducts", ReplyAction="http://tempuri.org/ISAPConnectorService/GetProductsResponse")]
        System.Data.DataTable GetProducts(out string stringStatus, out string[] stringOutputResult, int intNoofRecords, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetMaterialDetailsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetMaterialDetailsReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetMaterialDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetMaterialDetailsResponse")]
        System.Data.DataTable GetMaterialDetails(out System.Data.DataTable objDataTableMaterials, out string stringStatus, out string[] stringOutputResult, string stringItemCode, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetUOMs", ReplyAction="http://tempuri.org/ISAPConnectorService/GetUOMsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetUOMsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetUOMsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        System.Data.DataTable GetUOMs(out System.Data.DataTable objDataTableUOM, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetSuppliersSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetSuppliersReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetSuppliers", ReplyAction="http://tempuri.org/ISAPConnectorService/GetSuppliersResponse")]
        System.Data.DataTable GetSuppliers(out System.Data.DataTable objDataTableSuppliers, out string stringStatus, out string[] stringOutputResult, string stringCompanyCode, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetSupplierItems", ReplyAction="http://tempuri.org/ISAPConnectorService/GetSupplierItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetSupplierItemsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetSupplierItemsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataTable GetSupplierItems(out System.Data.DataTable objDataTableSuppliersItems, out string stringStatus, out string[] stringOutputResult, string stringPlant, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/InsertSAPPostingLogR1V1", ReplyAction="http://tempuri.org/ISAPConnectorService/InsertSAPPostingLogR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/InsertSAPPostingLogR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/InsertSAPPostingLogR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        string InsertSAPPostingLogR1V1(out string stringBusinessLayerStatus, out string[] stringBusinessLayerOutputResult, string stringID, string stringModuleName, string stringTableName, string stringTransID1, string stringTransID2, string stringTransID3, string[] stringInputParameters, string[] stringInputs, string stringErrorType, string stringTransDate, string stringErrorCode, string stringErrorMsg, string stringErrorDetails, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetTableDetails", ReplyAction="http://tempuri.org/ISAPConnectorService/GetTableDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetTableDetailsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetTableDetailsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataTable GetTableDetails(out string stringStatus, out string[] stringOutputResult, string stringConString, string stringExpression, string[] stringColumnsNeeded, string stringTableName, string stringSplitter, int intRecordCount, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetMasterTableDetailsWithCondition", ReplyAction="http://tempuri.org/ISAPConnectorService/GetMasterTableDetailsWithConditionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetMasterTableDetailsWithConditionSenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetMasterTableDetailsWithConditionReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        System.Data.DataTable GetMasterTableDetailsWithCondition(out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringColumnsNeeded, string stringTableName, string stringSplitter, int intRecordCount, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetProductBarcodeR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetProductBarcodeR1V1", ReplyAction="http://tempuri.org/ISAPConnectorService/GetProductBarcodeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetProductBarcodeR1V1ReceiverFaultDetailF" +
            "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        string GetProductBarcodeR1V1(out string stringProductBarcode, out string stringStatus, out string[] stringOutputResult, string stringProduct, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGRNR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGRNR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGRNR1V13ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGRNR1V13SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        System.Data.DataTable CreateGRNR1V13(out string stringMatDocYear, out string stringMatDocument, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string StorageLoc, string stringConfirmDate, System.Data.DataTable objDataTableItems, string stringDocRefNo, string stringBatch, string stringVendor, string stringVendorBatch, string stringDepartment, string stringBillOfLadding, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateProductionTransferR1V13ReceiverFaultDet" +
            "ailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateProductionTransferR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateProductionTransferR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateProductionTransferR1V13SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataTable CreateProductionTransferR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringPOID, string stringMovementType, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGRNbySOReturnR1V13ReceiverFaultDetailF" +
            "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPCon" +
            "nector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGRNbySOReturnR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGRNbySOReturnR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGRNbySOReturnR1V13SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataTable CreateGRNbySOReturnR1V13(out string stringMatDocYear, out string stringMatDocument, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string StorageLoc, string stringConfirmDate, System.Data.DataTable objDataTableItems, string stringDocRefNo, string stringBatch, string stringVendor, string stringVendorBatch, string stringDepartment, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransferOneStepR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreatePlantTransferOneStepR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransferOneStepR1V13ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransferOneStepR1V13SenderFaultDe" +
            "tailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.S" +
            "APConnector")]
        System.Data.DataTable CreatePlantTransferOneStepR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTransID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferTwoStep_IssueR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferTwoStep_IssueR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferTwoStep_IssueR" +
            "1V13SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.B" +
            "usinessLayer.SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferTwoStep_IssueR" +
            "1V13ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServi" +
            "ces.BusinessLayer.SAPConnector")]
        System.Data.DataTable CreatePlanttoPlantTransferTwoStep_IssueR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringReqID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferTwoStep_Recieve" +
            "R1V13ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformSe" +
            "rvices.BusinessLayer.SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferTwoStep_Recieve" +
            "R1V13SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServi" +
            "ces.BusinessLayer.SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferTwoStep_Recieve" +
            "R1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreatePlanttoPlantTransferTwoStep_RecieveR" +
            "1V13Response")]
        System.Data.DataTable CreatePlanttoPlantTransferTwoStep_RecieveR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringReqID, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDODetailsR1V13SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GetDODetailsR1V13ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GetDODetailsR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/GetDODetailsR1V13Response")]
        System.Data.DataTable GetDODetailsR1V13(out string stringStatus, out string[] stringOutputResult, string stringDeliverOrderNo, string stringSoldToParty, string stringShipToParty, string stringFromDate, string stringToDate, string stringType, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueCostCenterR1V13SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLa" +
            "yer.SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueCostCenterR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueCostCenterR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueCostCenterR1V13ReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessL" +
            "ayer.SAPConnector")]
        System.Data.DataTable CreateGoodsIssueCostCenterR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringCostCenter, string stringConfirmDate, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueCostCenterReturnR1V13" +
            "SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices." +
            "BusinessLayer.SAPConnector")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueCostCenterReturnR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueCostCenterReturnR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreateGoodsIssueCostCenterReturnR1V13" +
            "ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformService" +
            "s.BusinessLayer.SAPConnector")]
        System.Data.DataTable CreateGoodsIssueCostCenterReturnR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringCostCenter, string stringConfirmDate, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/POVendorReturnsR1V13SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/POVendorReturnsR1V13ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/POVendorReturnsR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/POVendorReturnsR1V13Response")]
        System.Data.DataTable POVendorReturnsR1V13(out string stringMatDocYear, out string stringMatDocNumber, out string stringStatus, out string[] stringOutputResult, string stringVenRetID, string stringPONo, string stringConfirmDate, string StorageLoc, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/DoPickingR1V13ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer" +
            ".SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/DoPickingR1V13SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnec" +
            "tor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/DoPickingR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/DoPickingR1V13Response")]
        string DoPickingR1V13(out string stringStatus, out string[] stringOutputResult, string stringDONo, string stringConfirmDate, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransferDamageR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/CreatePlantTransferDamageR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransferDamageR1V13SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLay" +
            "er.SAPConnector")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/CreatePlantTransferDamageR1V13ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLa" +
            "yer.SAPConnector")]
        System.Data.DataTable CreatePlantTransferDamageR1V13(out string stringMaterialDoc, out string stringDocYear, out string stringStatus, out string[] stringOutputResult, string stringGMCode, string stringDocDate, string stringPostingDate, string stringHeaderText, string stringTransID, string stringPalletID, string stringToPalletID, string stringProduct, decimal decimalQty, decimal decimalAdjQty, string stringBatchNo, System.Data.DataTable objDataTableItems, string[] stringInfo);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GoodIssuePGIR1V13SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/GoodIssuePGIR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/GoodIssuePGIR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/GoodIssuePGIR1V13ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        System.Data.DataTable GoodIssuePGIR1V13(out string stringMatDocument, out string stringMatDocYear, out string stringStatus, out string[] stringOutputResult, string stringDeliveryNumber, System.Data.DataTable objDataTable, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAPConnectorService/DoBatchSplittingR1V13", ReplyAction="http://tempuri.org/ISAPConnectorService/DoBatchSplittingR1V13Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.SenderFaultDetail), Action="http://tempuri.org/ISAPConnectorService/DoBatchSplittingR1V13SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConne" +
            "ctor")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8CLS.BusinessLayer.POS.SAPConnectorService.ReceiverFaultDetail), Action="http://tempuri.org/ISAPConnectorService/DoBatchSplittingR1V13ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLa" +
            "yer.SAPConnector")]
        System.Data.DataTable DoBatchSplittingR1V13(out string stringStatus, out string[] stringOutputResult, string stringDONo, string stringConfirmDate, System.Data.DataTable objDataTableItems, string[] stringInfo);
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnector")]
    public class ReceiverFaultDetail { }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evtaren.PlatformServices.BusinessLayer.SAPConnector")]
    public class SenderFaultDetail { }
}
