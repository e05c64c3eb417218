namespace Evtaren.GSGCSSInterface.Proxy.GSGCSSInterface {
    [System.ServiceModel.ServiceContractAttribute(Namespace="GCSSInterfaceService", ConfigurationName="GSGCSSInterface.IGCSSInterfaceService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IGCSSInterfaceService {
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationRequestR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationRequestR1V1Response")]
        string DataManipulationRequestR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestLastRecordR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestLastRecordR1V1Response")]
        System.Data.DataSet GetRequestLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ListRequestsR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ListRequestsR1V1Response")]
        System.Data.DataSet ListRequestsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ListRequestsR2V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ListRequestsR2V1Response")]
        System.Data.DataSet ListRequestsR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationRequestRoutingsR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationRequestRoutingsR1V1Respo" +
            "nse")]
        string DataManipulationRequestRoutingsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestRoutingLastRecordR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestRoutingLastRecordR1V1Respo" +
            "nse")]
        System.Data.DataSet GetRequestRoutingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationCustomersR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationCustomersR1V1Response")]
        string DataManipulationCustomersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ListCustomersR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ListCustomersR1V1Response")]
        System.Data.DataSet ListCustomersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetCustomersLastRecordR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetCustomersLastRecordR1V1Response")]
        System.Data.DataSet GetCustomersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationUsersR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationUsersR1V1Response")]
        string DataManipulationUsersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ListUsersR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ListUsersR1V1Response")]
        System.Data.DataSet ListUsersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetUsersLastRecordR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetUsersLastRecordR1V1Response")]
        System.Data.DataSet GetUsersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationProductsR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationProductsR1V1Response")]
        string DataManipulationProductsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ListProductsR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ListProductsR1V1Response")]
        System.Data.DataSet ListProductsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetProductsLastRecordR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetProductsLastRecordR1V1Response")]
        System.Data.DataSet GetProductsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationRequestDetails_1R1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationRequestDetails_1R1V1Re" +
            "sponse")]
        string DataManipulationRequestDetails_1R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsLastRecord_1R1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsLastRecord_1R1V1Response")]
        System.Data.DataSet GetRequestsLastRecord_1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/RequestFromEmail", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/RequestFromEmailResponse")]
        string RequestFromEmail(ref System.Data.DataTable objDataTableGCSS, out string stringStatus, out string[] stringOutputResult, string stringReqID, string stringFileName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationRequestsR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/DataManipulationRequestsR1V1Respons" +
            "e")]
        string DataManipulationRequestsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsSequenceR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsSequenceR1V1Response")]
        string GetRequestsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsDatailsSequenceR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsDatailsSequenceR1V1Response" +
            "")]
        string GetRequestsDatailsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsMailDatailsSequenceR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsMailDatailsSequenceR1V1Resp" +
            "onse")]
        string GetRequestsMailDatailsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsAttachSequenceR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsAttachSequenceR1V1Response" +
            "")]
        string GetRequestsAttachSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsRouteSequenceR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsRouteSequenceR1V1Response" +
            "")]
        string GetRequestsRouteSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsConversationSequenceR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestsConversationSequenceR" +
            "1V1Response")]
        string GetRequestsConversationSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/RequestAttachManipulationsR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/RequestAttachManipulationsR1V1Res" +
            "ponse")]
        string RequestAttachManipulationsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringAttach, string stringFileLocation, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/RequestRoutingManipulationsR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/RequestRoutingManipulationsR1V1" +
            "Response")]
        string RequestRoutingManipulationsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringEnggAssigned, string stringEnggName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GetRequestEmailDetails", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GetRequestEmailDetailsResponse")]
        string GetRequestEmailDetails(out string stringStatus, out string[] stringOutputResult, string stringAttachFileName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/RequestConversationsLastRecordR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/RequestConversationsLastRecordR1" +
            "V1Response")]
        System.Data.DataSet RequestConversationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GCSDefaultStructure", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GCSDefaultStructureResponse")]
        System.Data.DataSet GCSDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GCSRequestsDefaultStructure", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GCSRequestsDefaultStructureResponse")]
        System.Data.DataSet GCSRequestsDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/GCSRequestDetailsDefaultStructure", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/GCSRequestDetailsDefaultStructureR" +
            "esponse")]
        System.Data.DataSet GCSRequestDetailsDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/CompomentDefaultStructure", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/CompomentDefaultStructureResponse")]
        System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ValidateGCSSEmailIds", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ValidateGCSSEmailIdsResponse")]
        bool ValidateGCSSEmailIds(out string stringOutEmailID, out string stringErrorEmailID, out string stringStatus, out string[] stringOutputResult, string stringEmailID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action = "GCSSInterfaceService/IGCSSInterfaceService/DownloadGCSSExportFileFromServer", ReplyAction = "GCSSInterfaceService/IGCSSInterfaceService/DownloadGCSSExportFileFromServerRes" +
            "ponse")]
        byte[] DownloadGCSSExportFileFromServer(out string stringStatus, out string[] stringOutputResult, string stringConfigKey, string stringFilenameWthExtension, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ExportSearchToExcel", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, System.Data.DataSet objUserSettingsDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ReteriveRequestR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ReteriveRequestR1V1Response")]
        System.Data.DataSet ReteriveRequestR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ReteriveRequestDetailR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ReteriveRequestDetailR1V1Response")]
        System.Data.DataSet ReteriveRequestDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ReteriveCustomerR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ReteriveCustomerR1V1Response")]
        System.Data.DataSet ReteriveCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/LOVSearch", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/LOVSearchResponse")]
        System.Data.DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ApplicationMastersR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ApplicationMastersR1V1Response")]
        System.Data.DataSet ApplicationMastersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ReteriveServerUsersDefaultR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ReteriveServerUsersDefaultR1V1Response")]
        System.Data.DataSet ReteriveServerUsersDefaultR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ReteriveServerUsersDefaultR2V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ReteriveServerUsersDefaultR2V1Response" +
            "")]
        System.Data.DataSet ReteriveServerUsersDefaultR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ReteriveUsersDesignationEmailR1V1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ReteriveUsersDesignationEmailR1V" +
            "1Response")]
        string ReteriveUsersDesignationEmailR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GCSSInterfaceService/IGCSSInterfaceService/ListReferenceSearch1", ReplyAction="GCSSInterfaceService/IGCSSInterfaceService/ListReferenceSearch1Response")]
        System.Data.DataTable ListReferenceSearch1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringGroupID, int intRecordFrom, int intRecordTo, string[] stringInfo);
    }
}
