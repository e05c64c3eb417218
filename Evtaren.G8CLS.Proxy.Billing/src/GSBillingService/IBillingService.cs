namespace Evtaren.G8CLS.Proxy.Billing.GSBillingService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="BillingService", ConfigurationName="GSBillingService.IBillingService")]
    public interface IBillingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingPreparationR1V14", ReplyAction="BillingService/IBillingService/BillingPreparationR1V14Response")]
        string BillingPreparationR1V14(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationBillingMethodsR1V1", ReplyAction="BillingService/IBillingService/DataManipulationBillingMethodsR1V1Response")]
        string DataManipulationBillingMethodsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListBillingMethodsR1V1", ReplyAction="BillingService/IBillingService/ListBillingMethodsR1V1Response")]
        System.Data.DataSet ListBillingMethodsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string strinOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetBillingMethodsLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetBillingMethodsLastRecordR1V1Response")]
        System.Data.DataSet GetBillingMethodsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingMasterSyncR1V1", ReplyAction="BillingService/IBillingService/BillingMasterSyncR1V1Response")]
        string BillingMasterSyncR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingRunR1V1", ReplyAction="BillingService/IBillingService/BillingRunR1V1Response")]
        string BillingRunR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objPostDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingMasterSynchroniseR1V1", ReplyAction="BillingService/IBillingService/BillingMasterSynchroniseR1V1Response")]
        string BillingMasterSynchroniseR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingPostingRunR1V1", ReplyAction="BillingService/IBillingService/BillingPostingRunR1V1Response")]
        string BillingPostingRunR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objPostDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingPOSReceiptR1V1", ReplyAction="BillingService/IBillingService/BillingPOSReceiptR1V1Response")]
        System.Data.DataSet BillingPOSReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objPostDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/POSCashSalesPostR1V1", ReplyAction="BillingService/IBillingService/POSCashSalesPostR1V1Response")]
        System.Data.DataSet POSCashSalesPostR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objPostDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingMasterSynchroniseR1V2", ReplyAction="BillingService/IBillingService/BillingMasterSynchroniseR1V2Response")]
        System.Data.DataSet BillingMasterSynchroniseR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingPostingRunR1V2", ReplyAction="BillingService/IBillingService/BillingPostingRunR1V2Response")]
        System.Data.DataSet BillingPostingRunR1V2(out string stringStatus, out string[] stringOutputResult, System.DateTime objPostDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingMasterSyncR1V9", ReplyAction="BillingService/IBillingService/BillingMasterSyncR1V9Response")]
        System.Data.DataSet BillingMasterSyncR1V9(out string stringStatus, out string[] stringOutputResult, string stringToBEId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingMasterSyncR2V9", ReplyAction="BillingService/IBillingService/BillingMasterSyncR2V9Response")]
        System.Data.DataSet BillingMasterSyncR2V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingPostingRunR1V9", ReplyAction="BillingService/IBillingService/BillingPostingRunR1V9Response")]
        System.Data.DataSet BillingPostingRunR1V9(out string stringStatus, out string[] stringOutputResult, System.DateTime objPostDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListBillingPostedLogsR1V1", ReplyAction="BillingService/IBillingService/ListBillingPostedLogsR1V1Response")]
        System.Data.DataSet ListBillingPostedLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetBillingPostedLogsLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetBillingPostedLogsLastRecordR1V1Response")]
        System.Data.DataSet GetBillingPostedLogsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListWebOrderLogsR1V1", ReplyAction="BillingService/IBillingService/ListWebOrderLogsR1V1Response")]
        System.Data.DataSet ListWebOrderLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetWebOrderLogsLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetWebOrderLogsLastRecordR1V1Response")]
        System.Data.DataSet GetWebOrderLogsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationCustomerBillingMethodsR1V1", ReplyAction="BillingService/IBillingService/DataManipulationCustomerBillingMethodsR1V1Response")]
        string DataManipulationCustomerBillingMethodsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListCustomerBillingMethodsR1V1", ReplyAction="BillingService/IBillingService/ListCustomerBillingMethodsR1V1Response")]
        System.Data.DataSet ListCustomerBillingMethodsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetCustomerBillingMethodsLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetCustomerBillingMethodsLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerBillingMethodsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationPettyCashR1V1", ReplyAction="BillingService/IBillingService/DataManipulationPettyCashR1V1Response")]
        string DataManipulationPettyCashR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListPettyCashR1V1", ReplyAction="BillingService/IBillingService/ListPettyCashR1V1Response")]
        System.Data.DataSet ListPettyCashR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetPettyCashLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetPettyCashLastRecordR1V1Response")]
        System.Data.DataSet GetPettyCashLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringPcs_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetPettyCashSequence", ReplyAction="BillingService/IBillingService/GetPettyCashSequenceResponse")]
        string GetPettyCashSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetPettyCashDetailSequence", ReplyAction="BillingService/IBillingService/GetPettyCashDetailSequenceResponse")]
        string GetPettyCashDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ConfirmPettyCashR1V1", ReplyAction="BillingService/IBillingService/ConfirmPettyCashR1V1Response")]
        string ConfirmPettyCashR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DeleteSemiAutoInvoiceR1V1", ReplyAction="BillingService/IBillingService/DeleteSemiAutoInvoiceR1V1Response")]
        string DeleteSemiAutoInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateSemiAutoInvoiceR1V1", ReplyAction="BillingService/IBillingService/GenerateSemiAutoInvoiceR1V1Response")]
        string GenerateSemiAutoInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateSemiAutoInvoice1R1V1", ReplyAction="BillingService/IBillingService/GenerateSemiAutoInvoice1R1V1Response")]
        string GenerateSemiAutoInvoice1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshInvoiceR1V1", ReplyAction="BillingService/IBillingService/RefreshInvoiceR1V1Response")]
        System.Data.DataSet RefreshInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateBillingFlagR1V1", ReplyAction="BillingService/IBillingService/UpdateBillingFlagR1V1Response")]
        string UpdateBillingFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshStgeJobOrderR1V1", ReplyAction="BillingService/IBillingService/RefreshStgeJobOrderR1V1Response")]
        System.Data.DataSet RefreshStgeJobOrderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateStgeJobOrderR1V1", ReplyAction="BillingService/IBillingService/GenerateStgeJobOrderR1V1Response")]
        string GenerateStgeJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DeleteStgeJobOrderR1V1", ReplyAction="BillingService/IBillingService/DeleteStgeJobOrderR1V1Response")]
        string DeleteStgeJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateStorageJobOrderFlagR1V1", ReplyAction="BillingService/IBillingService/UpdateStorageJobOrderFlagR1V1Response")]
        string UpdateStorageJobOrderFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshCostJobOrderR1V1", ReplyAction="BillingService/IBillingService/RefreshCostJobOrderR1V1Response")]
        System.Data.DataSet RefreshCostJobOrderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateCostJobOrderR1V1", ReplyAction="BillingService/IBillingService/GenerateCostJobOrderR1V1Response")]
        string GenerateCostJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DeleteCostJobOrderR1V1", ReplyAction="BillingService/IBillingService/DeleteCostJobOrderR1V1Response")]
        string DeleteCostJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateCostJobOrderFlagR1V1", ReplyAction="BillingService/IBillingService/UpdateCostJobOrderFlagR1V1Response")]
        string UpdateCostJobOrderFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshUnbilledJobR1V1", ReplyAction="BillingService/IBillingService/RefreshUnbilledJobR1V1Response")]
        System.Data.DataSet RefreshUnbilledJobR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateInvoicebyOrdersR1V1", ReplyAction="BillingService/IBillingService/GenerateInvoicebyOrdersR1V1Response")]
        string GenerateInvoicebyOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateInvoicebyOrdersR2V1", ReplyAction="BillingService/IBillingService/GenerateInvoicebyOrdersR2V1Response")]
        string GenerateInvoicebyOrdersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, string stringInvoiceNo, string stringBillingOption, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string stringJobType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateInvoicePreviewbyOrdersR1V1", ReplyAction="BillingService/IBillingService/GenerateInvoicePreviewbyOrdersR1V1Response")]
        string GenerateInvoicePreviewbyOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, string stringInvoiceNo, string stringBillingOption, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string stringJobType, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshRecurringJobsR1V1", ReplyAction="BillingService/IBillingService/RefreshRecurringJobsR1V1Response")]
        System.Data.DataSet RefreshRecurringJobsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateRecurringInvoiceR1V1", ReplyAction="BillingService/IBillingService/GenerateRecurringInvoiceR1V1Response")]
        string GenerateRecurringInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateInvoiceR1V1", ReplyAction="BillingService/IBillingService/GenerateInvoiceR1V1Response")]
        string GenerateInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeStgeDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateBillingFlag1R1V1", ReplyAction="BillingService/IBillingService/UpdateBillingFlag1R1V1Response")]
        string UpdateBillingFlag1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringCheckFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateSemiAutoInvR1V1", ReplyAction="BillingService/IBillingService/GenerateSemiAutoInvR1V1Response")]
        string GenerateSemiAutoInvR1V1(out string stringStartID, out string stringEndID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetInvoiceGenDetailR1V1", ReplyAction="BillingService/IBillingService/GetInvoiceGenDetailR1V1Response")]
        System.Data.DataSet GetInvoiceGenDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateBillingFlagR2V1", ReplyAction="BillingService/IBillingService/UpdateBillingFlagR2V1Response")]
        string UpdateBillingFlagR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringCheckFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateSemiAutoInvoiceR1V12", ReplyAction="BillingService/IBillingService/GenerateSemiAutoInvoiceR1V12Response")]
        string GenerateSemiAutoInvoiceR1V12(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateStgeJobOrderR1V12", ReplyAction="BillingService/IBillingService/GenerateStgeJobOrderR1V12Response")]
        string GenerateStgeJobOrderR1V12(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateCostJobOrderR1V12", ReplyAction="BillingService/IBillingService/GenerateCostJobOrderR1V12Response")]
        string GenerateCostJobOrderR1V12(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshInvoiceR1V14", ReplyAction="BillingService/IBillingService/RefreshInvoiceR1V14Response")]
        System.Data.DataSet RefreshInvoiceR1V14(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateSemiAutoInvoiceR1V14", ReplyAction="BillingService/IBillingService/GenerateSemiAutoInvoiceR1V14Response")]
        string GenerateSemiAutoInvoiceR1V14(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshInvoiceR1V20", ReplyAction="BillingService/IBillingService/RefreshInvoiceR1V20Response")]
        System.Data.DataSet RefreshInvoiceR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateBillingFlagR1V20", ReplyAction="BillingService/IBillingService/UpdateBillingFlagR1V20Response")]
        string UpdateBillingFlagR1V20(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateSemiAutoInvoiceR1V20", ReplyAction="BillingService/IBillingService/GenerateSemiAutoInvoiceR1V20Response")]
        string GenerateSemiAutoInvoiceR1V20(out string stringStartID, out string stringEndID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DeleteSemiAutoInvoiceR1V20", ReplyAction="BillingService/IBillingService/DeleteSemiAutoInvoiceR1V20Response")]
        string DeleteSemiAutoInvoiceR1V20(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationEndorsementsR1V1", ReplyAction="BillingService/IBillingService/DataManipulationEndorsementsR1V1Response")]
        string DataManipulationEndorsementsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListEndorsementsR1V1", ReplyAction="BillingService/IBillingService/ListEndorsementsR1V1Response")]
        System.Data.DataSet ListEndorsementsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetEndorsementsLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetEndorsementsLastRecordR1V1Response")]
        System.Data.DataSet GetEndorsementsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetEndorsementsSequenceR1V1", ReplyAction="BillingService/IBillingService/GetEndorsementsSequenceR1V1Response")]
        string GetEndorsementsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetEndorsementItemsSequenceR1V1", ReplyAction="BillingService/IBillingService/GetEndorsementItemsSequenceR1V1Response")]
        string GetEndorsementItemsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetEndorsementItemDetailsSequenceR1V1", ReplyAction="BillingService/IBillingService/GetEndorsementItemDetailsSequenceR1V1Response")]
        string GetEndorsementItemDetailsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ProcessEndorsementR1V1", ReplyAction="BillingService/IBillingService/ProcessEndorsementR1V1Response")]
        string ProcessEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/EndorsementBillingGenerationR1V1", ReplyAction="BillingService/IBillingService/EndorsementBillingGenerationR1V1Response")]
        string EndorsementBillingGenerationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/EndorsementCRNGenerationR1V1", ReplyAction="BillingService/IBillingService/EndorsementCRNGenerationR1V1Response")]
        string EndorsementCRNGenerationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/EndorsementAR_CRNBillingGenerationR1V1", ReplyAction="BillingService/IBillingService/EndorsementAR_CRNBillingGenerationR1V1Response")]
        string EndorsementAR_CRNBillingGenerationR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateRebateAmtR1V1", ReplyAction="BillingService/IBillingService/UpdateRebateAmtR1V1Response")]
        string UpdateRebateAmtR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UnProcessEndorsementR1V1", ReplyAction="BillingService/IBillingService/UnProcessEndorsementR1V1Response")]
        string UnProcessEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CancelEndorsementR1V1", ReplyAction="BillingService/IBillingService/CancelEndorsementR1V1Response")]
        string CancelEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DeleteEndorsementR1V1", ReplyAction="BillingService/IBillingService/DeleteEndorsementR1V1Response")]
        string DeleteEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ValidateEndorsementPostedR1V1", ReplyAction="BillingService/IBillingService/ValidateEndorsementPostedR1V1Response")]
        string ValidateEndorsementPostedR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, System.Nullable<System.DateTime> objEndorsementDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ConfirmEndorsementR1V1", ReplyAction="BillingService/IBillingService/ConfirmEndorsementR1V1Response")]
        string ConfirmEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationEndorsementsR2V1", ReplyAction="BillingService/IBillingService/DataManipulationEndorsementsR2V1Response")]
        string DataManipulationEndorsementsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationEndorsementsR3V1", ReplyAction="BillingService/IBillingService/DataManipulationEndorsementsR3V1Response")]
        string DataManipulationEndorsementsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DeleteLMEAutoInvoiceR1V1", ReplyAction="BillingService/IBillingService/DeleteLMEAutoInvoiceR1V1Response")]
        string DeleteLMEAutoInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshInvoice1R1V1", ReplyAction="BillingService/IBillingService/RefreshInvoice1R1V1Response")]
        System.Data.DataSet RefreshInvoice1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateLMEBillingFlagR1V1", ReplyAction="BillingService/IBillingService/UpdateLMEBillingFlagR1V1Response")]
        string UpdateLMEBillingFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshLMEInvoiceR1V1", ReplyAction="BillingService/IBillingService/RefreshLMEInvoiceR1V1Response")]
        System.Data.DataSet RefreshLMEInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.DateTime objDateTime, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateEndorsementDetailR1V1", ReplyAction="BillingService/IBillingService/GenerateEndorsementDetailR1V1Response")]
        string GenerateEndorsementDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringServiceProvider, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, System.Nullable<System.DateTime> objRentEndDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateEndorsementDetailR2V1", ReplyAction="BillingService/IBillingService/GenerateEndorsementDetailR2V1Response")]
        System.Data.DataSet GenerateEndorsementDetailR2V1(out string stringReturnValue, out string stringStatus, out string[] stringOutputResult, string stringServiceProvider, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, System.Nullable<System.DateTime> objRentEndDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateLMEBillingFlagR2V1", ReplyAction="BillingService/IBillingService/UpdateLMEBillingFlagR2V1Response")]
        string UpdateLMEBillingFlagR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingParty, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ValidateImportWarrantNoR1V1", ReplyAction="BillingService/IBillingService/ValidateImportWarrantNoR1V1Response")]
        string ValidateImportWarrantNoR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshInvoice1R2V1", ReplyAction="BillingService/IBillingService/RefreshInvoice1R2V1Response")]
        System.Data.DataSet RefreshInvoice1R2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringExpression, int intRecordFrom, int intRecordTo, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateBillingPartyLMETabR1V1", ReplyAction="BillingService/IBillingService/UpdateBillingPartyLMETabR1V1Response")]
        string UpdateBillingPartyLMETabR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateLMEBillingFlagR3V1", ReplyAction="BillingService/IBillingService/UpdateLMEBillingFlagR3V1Response")]
        string UpdateLMEBillingFlagR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingParty, string stringCondition, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateLMEBillingFlagR4V1", ReplyAction="BillingService/IBillingService/UpdateLMEBillingFlagR4V1Response")]
        string UpdateLMEBillingFlagR4V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingParty, string stringCondition, string stringPreviewFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshInvoice1R3V1", ReplyAction="BillingService/IBillingService/RefreshInvoice1R3V1Response")]
        System.Data.DataSet RefreshInvoice1R3V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringExpression, int intRecordFrom, int intRecordTo, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetRentalLogisticsSessionListR1V1", ReplyAction="BillingService/IBillingService/GetRentalLogisticsSessionListR1V1Response")]
        System.Data.DataSet GetRentalLogisticsSessionListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationProductGLMappingR1V1", ReplyAction="BillingService/IBillingService/DataManipulationProductGLMappingR1V1Response")]
        string DataManipulationProductGLMappingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListProductGLMappingR1V1", ReplyAction="BillingService/IBillingService/ListProductGLMappingR1V1Response")]
        System.Data.DataSet ListProductGLMappingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetProductGLMappingLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetProductGLMappingLastRecordR1V1Response")]
        System.Data.DataSet GetProductGLMappingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringPdtType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetProductGLMappingSequence", ReplyAction="BillingService/IBillingService/GetProductGLMappingSequenceResponse")]
        string GetProductGLMappingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetProductGLMappingSequence1", ReplyAction="BillingService/IBillingService/GetProductGLMappingSequence1Response")]
        string GetProductGLMappingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationServiceGLMappingR1V1", ReplyAction="BillingService/IBillingService/DataManipulationServiceGLMappingR1V1Response")]
        string DataManipulationServiceGLMappingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListServiceGLMappingR1V1", ReplyAction="BillingService/IBillingService/ListServiceGLMappingR1V1Response")]
        System.Data.DataSet ListServiceGLMappingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetServiceGLMappingLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetServiceGLMappingLastRecordR1V1Response")]
        System.Data.DataSet GetServiceGLMappingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetServiceGLMappingSequence", ReplyAction="BillingService/IBillingService/GetServiceGLMappingSequenceResponse")]
        string GetServiceGLMappingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetServiceGLMappingSequence1", ReplyAction="BillingService/IBillingService/GetServiceGLMappingSequence1Response")]
        string GetServiceGLMappingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ExportSearchToExcel", ReplyAction="BillingService/IBillingService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ExportLastRecordToExcel", ReplyAction="BillingService/IBillingService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ExportInvoice", ReplyAction="BillingService/IBillingService/ExportInvoiceResponse")]
        string ExportInvoice(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, int intRecordFrom, int intRecordTo, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ExportBillingPostedLogsToExcel", ReplyAction="BillingService/IBillingService/ExportBillingPostedLogsToExcelResponse")]
        string ExportBillingPostedLogsToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ExportZeroCostInventoryToExcel", ReplyAction="BillingService/IBillingService/ExportZeroCostInventoryToExcelResponse")]
        string ExportZeroCostInventoryToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ExportInvoiceInterface", ReplyAction="BillingService/IBillingService/ExportInvoiceInterfaceResponse")]
        string ExportInvoiceInterface(out string stringStatus, out string[] stringOutputResult, System.DateTime objDataTimeTransdate, string stringSymbol, string stringFolderName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ImportEndorsement", ReplyAction="BillingService/IBillingService/ImportEndorsementResponse")]
        System.Data.DataSet ImportEndorsement(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ImportEndorsementR2V1", ReplyAction="BillingService/IBillingService/ImportEndorsementR2V1Response")]
        System.Data.DataSet ImportEndorsementR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ImportEndorsementR3V1", ReplyAction="BillingService/IBillingService/ImportEndorsementR3V1Response")]
        System.Data.DataSet ImportEndorsementR3V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ImportEndorsementR4V1", ReplyAction="BillingService/IBillingService/ImportEndorsementR4V1Response")]
        System.Data.DataSet ImportEndorsementR4V1(out string stringErrorFlag, out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ImportInvoice", ReplyAction="BillingService/IBillingService/ImportInvoiceResponse")]
        System.Data.DataSet ImportInvoice(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CompomentDefaultStructureR1V1", ReplyAction="BillingService/IBillingService/CompomentDefaultStructureR1V1Response")]
        System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPCreditNoteR1V1", ReplyAction="BillingService/IBillingService/DataManipulationAPCreditNoteR1V1Response")]
        string DataManipulationAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListAPCreditNoteR1V1", ReplyAction="BillingService/IBillingService/ListAPCreditNoteR1V1Response")]
        System.Data.DataSet ListAPCreditNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPCreditNoteLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetAPCreditNoteLastRecordR1V1Response")]
        System.Data.DataSet GetAPCreditNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPCreditNoteSequence", ReplyAction="BillingService/IBillingService/GetAPCreditNoteSequenceResponse")]
        string GetAPCreditNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPCreditNoteSequence1", ReplyAction="BillingService/IBillingService/GetAPCreditNoteSequence1Response")]
        string GetAPCreditNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPCreditNoteServiceSequence", ReplyAction="BillingService/IBillingService/GetAPCreditNoteServiceSequenceResponse")]
        string GetAPCreditNoteServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateAPCreditNoteR1V1", ReplyAction="BillingService/IBillingService/UpdateAPCreditNoteR1V1Response")]
        string UpdateAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UnCofirmAPCreditNoteR1V1", ReplyAction="BillingService/IBillingService/UnCofirmAPCreditNoteR1V1Response")]
        string UnCofirmAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CancelAPCreditNoteR1V1", ReplyAction="BillingService/IBillingService/CancelAPCreditNoteR1V1Response")]
        string CancelAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPCreditNoteR1V21", ReplyAction="BillingService/IBillingService/DataManipulationAPCreditNoteR1V21Response")]
        string DataManipulationAPCreditNoteR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPDebitNoteR1V1", ReplyAction="BillingService/IBillingService/DataManipulationAPDebitNoteR1V1Response")]
        string DataManipulationAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListAPDebitNoteR1V1", ReplyAction="BillingService/IBillingService/ListAPDebitNoteR1V1Response")]
        System.Data.DataSet ListAPDebitNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPDebitNoteLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetAPDebitNoteLastRecordR1V1Response")]
        System.Data.DataSet GetAPDebitNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPDebitNoteSequence", ReplyAction="BillingService/IBillingService/GetAPDebitNoteSequenceResponse")]
        string GetAPDebitNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPDebitNoteSequence1", ReplyAction="BillingService/IBillingService/GetAPDebitNoteSequence1Response")]
        string GetAPDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPDebitNoteServiceSequence", ReplyAction="BillingService/IBillingService/GetAPDebitNoteServiceSequenceResponse")]
        string GetAPDebitNoteServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateAPDebitNoteR1V1", ReplyAction="BillingService/IBillingService/UpdateAPDebitNoteR1V1Response")]
        string UpdateAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UnCofirmAPDebitNoteR1V1", ReplyAction="BillingService/IBillingService/UnCofirmAPDebitNoteR1V1Response")]
        string UnCofirmAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CancelAPDebitNoteR1V1", ReplyAction="BillingService/IBillingService/CancelAPDebitNoteR1V1Response")]
        string CancelAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPDebitNoteR1V21", ReplyAction="BillingService/IBillingService/DataManipulationAPDebitNoteR1V21Response")]
        string DataManipulationAPDebitNoteR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPInvoiceR1V1", ReplyAction="BillingService/IBillingService/DataManipulationAPInvoiceR1V1Response")]
        string DataManipulationAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListAPInvoiceR1V1", ReplyAction="BillingService/IBillingService/ListAPInvoiceR1V1Response")]
        System.Data.DataSet ListAPInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPInvoiceLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetAPInvoiceLastRecordR1V1Response")]
        System.Data.DataSet GetAPInvoiceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPInvoiceSequence", ReplyAction="BillingService/IBillingService/GetAPInvoiceSequenceResponse")]
        string GetAPInvoiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPInvoiceSequence1", ReplyAction="BillingService/IBillingService/GetAPInvoiceSequence1Response")]
        string GetAPInvoiceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetAPInvoiceServiceSequence", ReplyAction="BillingService/IBillingService/GetAPInvoiceServiceSequenceResponse")]
        string GetAPInvoiceServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateAPInvoiceR1V1", ReplyAction="BillingService/IBillingService/UpdateAPInvoiceR1V1Response")]
        string UpdateAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UnconfirmAPInvoiceR1V1", ReplyAction="BillingService/IBillingService/UnconfirmAPInvoiceR1V1Response")]
        string UnconfirmAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UnconfirmAPInvoiceR2V1", ReplyAction="BillingService/IBillingService/UnconfirmAPInvoiceR2V1Response")]
        string UnconfirmAPInvoiceR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CancelAPInvoiceR1V1", ReplyAction="BillingService/IBillingService/CancelAPInvoiceR1V1Response")]
        string CancelAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RetrieveAPInterfaceDataR1V1", ReplyAction="BillingService/IBillingService/RetrieveAPInterfaceDataR1V1Response")]
        System.Data.DataSet RetrieveAPInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDataTimeTransdate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RetrieveAPInvoiceInterfaceDataR1V1", ReplyAction="BillingService/IBillingService/RetrieveAPInvoiceInterfaceDataR1V1Response")]
        System.Data.DataSet RetrieveAPInvoiceInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RetrieveAPInvoiceInterfaceDataR2V1", ReplyAction="BillingService/IBillingService/RetrieveAPInvoiceInterfaceDataR2V1Response")]
        System.Data.DataSet RetrieveAPInvoiceInterfaceDataR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPInvoiceR1V2", ReplyAction="BillingService/IBillingService/DataManipulationAPInvoiceR1V2Response")]
        string DataManipulationAPInvoiceR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPInvoiceR1V21", ReplyAction="BillingService/IBillingService/DataManipulationAPInvoiceR1V21Response")]
        string DataManipulationAPInvoiceR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPInvoiceR2V21", ReplyAction="BillingService/IBillingService/DataManipulationAPInvoiceR2V21Response")]
        string DataManipulationAPInvoiceR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationAPInvoiceR3V21", ReplyAction="BillingService/IBillingService/DataManipulationAPInvoiceR3V21Response")]
        string DataManipulationAPInvoiceR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARCreditNotesR1V1", ReplyAction="BillingService/IBillingService/DataManipulationARCreditNotesR1V1Response")]
        string DataManipulationARCreditNotesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListARCreditNotesR1V1", ReplyAction="BillingService/IBillingService/ListARCreditNotesR1V1Response")]
        System.Data.DataSet ListARCreditNotesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARCreditNotesLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetARCreditNotesLastRecordR1V1Response")]
        System.Data.DataSet GetARCreditNotesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARCreditNoteSequence", ReplyAction="BillingService/IBillingService/GetARCreditNoteSequenceResponse")]
        string GetARCreditNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARCreditNoteSequence1", ReplyAction="BillingService/IBillingService/GetARCreditNoteSequence1Response")]
        string GetARCreditNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARCreditNoteServiceSequence", ReplyAction="BillingService/IBillingService/GetARCreditNoteServiceSequenceResponse")]
        string GetARCreditNoteServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateARCreditNoteR1V1", ReplyAction="BillingService/IBillingService/UpdateARCreditNoteR1V1Response")]
        string UpdateARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ReverseARCreditNoteR1V1", ReplyAction="BillingService/IBillingService/ReverseARCreditNoteR1V1Response")]
        string ReverseARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UnCofirmARCreditNoteR1V1", ReplyAction="BillingService/IBillingService/UnCofirmARCreditNoteR1V1Response")]
        string UnCofirmARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateARCreditNoteR2V1", ReplyAction="BillingService/IBillingService/UpdateARCreditNoteR2V1Response")]
        string UpdateARCreditNoteR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ReverseARCreditNoteR2V1", ReplyAction="BillingService/IBillingService/ReverseARCreditNoteR2V1Response")]
        string ReverseARCreditNoteR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CancelARCreditNoteR1V1", ReplyAction="BillingService/IBillingService/CancelARCreditNoteR1V1Response")]
        string CancelARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RetrieveARCNInterfaceDataR1V1", ReplyAction="BillingService/IBillingService/RetrieveARCNInterfaceDataR1V1Response")]
        System.Data.DataSet RetrieveARCNInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARCreditNotesR2V1", ReplyAction="BillingService/IBillingService/DataManipulationARCreditNotesR2V1Response")]
        string DataManipulationARCreditNotesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARCreditNotesR1V2", ReplyAction="BillingService/IBillingService/DataManipulationARCreditNotesR1V2Response")]
        string DataManipulationARCreditNotesR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARCreditNotesR1V3", ReplyAction="BillingService/IBillingService/DataManipulationARCreditNotesR1V3Response")]
        string DataManipulationARCreditNotesR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARCreditNotesR1V9", ReplyAction="BillingService/IBillingService/DataManipulationARCreditNotesR1V9Response")]
        string DataManipulationARCreditNotesR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARCreditNotesR1V21", ReplyAction="BillingService/IBillingService/DataManipulationARCreditNotesR1V21Response")]
        string DataManipulationARCreditNotesR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARCreditNotesR2V21", ReplyAction="BillingService/IBillingService/DataManipulationARCreditNotesR2V21Response")]
        string DataManipulationARCreditNotesR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARDebitNotesR1V1", ReplyAction="BillingService/IBillingService/DataManipulationARDebitNotesR1V1Response")]
        string DataManipulationARDebitNotesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListARDebitNotesR1V1", ReplyAction="BillingService/IBillingService/ListARDebitNotesR1V1Response")]
        System.Data.DataSet ListARDebitNotesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARDebitNotesLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetARDebitNotesLastRecordR1V1Response")]
        System.Data.DataSet GetARDebitNotesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARDebitNoteSequence", ReplyAction="BillingService/IBillingService/GetARDebitNoteSequenceResponse")]
        string GetARDebitNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARDebitNoteSequence1", ReplyAction="BillingService/IBillingService/GetARDebitNoteSequence1Response")]
        string GetARDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARDebitNoteServiceSequence", ReplyAction="BillingService/IBillingService/GetARDebitNoteServiceSequenceResponse")]
        string GetARDebitNoteServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateARDebitNoteR1V1", ReplyAction="BillingService/IBillingService/UpdateARDebitNoteR1V1Response")]
        string UpdateARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UnCofirmARDebitNoteR1V1", ReplyAction="BillingService/IBillingService/UnCofirmARDebitNoteR1V1Response")]
        string UnCofirmARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CancelARDebitNoteR1V1", ReplyAction="BillingService/IBillingService/CancelARDebitNoteR1V1Response")]
        string CancelARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARDebitNotesR1V21", ReplyAction="BillingService/IBillingService/DataManipulationARDebitNotesR1V21Response")]
        string DataManipulationARDebitNotesR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR1V1", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR1V1Response")]
        string DataManipulationARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListARInvoiceR1V1", ReplyAction="BillingService/IBillingService/ListARInvoiceR1V1Response")]
        System.Data.DataSet ListARInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARInvoiceLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetARInvoiceLastRecordR1V1Response")]
        System.Data.DataSet GetARInvoiceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARInvoiceSequence", ReplyAction="BillingService/IBillingService/GetARInvoiceSequenceResponse")]
        string GetARInvoiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARInvoiceSequence1", ReplyAction="BillingService/IBillingService/GetARInvoiceSequence1Response")]
        string GetARInvoiceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARInvoiceServiceSequence", ReplyAction="BillingService/IBillingService/GetARInvoiceServiceSequenceResponse")]
        string GetARInvoiceServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARInvoiceCostSequence", ReplyAction="BillingService/IBillingService/GetARInvoiceCostSequenceResponse")]
        string GetARInvoiceCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateARInvoiceR1V1", ReplyAction="BillingService/IBillingService/UpdateARInvoiceR1V1Response")]
        string UpdateARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UnCofirmARInvoiceR1V1", ReplyAction="BillingService/IBillingService/UnCofirmARInvoiceR1V1Response")]
        string UnCofirmARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CancelARInvoiceR1V1", ReplyAction="BillingService/IBillingService/CancelARInvoiceR1V1Response")]
        string CancelARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ReverseARInvoiceR1V1", ReplyAction="BillingService/IBillingService/ReverseARInvoiceR1V1Response")]
        string ReverseARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/StorageReportValidationR1V1", ReplyAction="BillingService/IBillingService/StorageReportValidationR1V1Response")]
        string StorageReportValidationR1V1(out string stringStatus, out string[] stringOutputResult, string stringJobID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ARInvoiceCopyContractR1V1", ReplyAction="BillingService/IBillingService/ARInvoiceCopyContractR1V1Response")]
        string ARInvoiceCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListARInvoiceSummaryR1V1", ReplyAction="BillingService/IBillingService/ListARInvoiceSummaryR1V1Response")]
        System.Data.DataSet ListARInvoiceSummaryR1V1(out string stringStatus, out string[] stringOutputResult, string stringARI_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/AutoBillingShrimpsR1V1", ReplyAction="BillingService/IBillingService/AutoBillingShrimpsR1V1Response")]
        string AutoBillingShrimpsR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeStartDate, System.DateTime objDateTimeEndDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/AutoBillingPickingServicesR1V1", ReplyAction="BillingService/IBillingService/AutoBillingPickingServicesR1V1Response")]
        string AutoBillingPickingServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DeleteRefreshTableR1V1", ReplyAction="BillingService/IBillingService/DeleteRefreshTableR1V1Response")]
        string DeleteRefreshTableR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/CopyInvoiceR1V1", ReplyAction="BillingService/IBillingService/CopyInvoiceR1V1Response")]
        string CopyInvoiceR1V1(out string stringCopyID, out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeTransDate, string stringType, string stringSupplierInvNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RetrieveInterfaceDataR1V1", ReplyAction="BillingService/IBillingService/RetrieveInterfaceDataR1V1Response")]
        System.Data.DataSet RetrieveInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDataTimeTransdate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RetrieveARInvoiceInterfaceDataR1V1", ReplyAction="BillingService/IBillingService/RetrieveARInvoiceInterfaceDataR1V1Response")]
        System.Data.DataSet RetrieveARInvoiceInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RetrieveInvoiceInterfaceDataR1V1", ReplyAction="BillingService/IBillingService/RetrieveInvoiceInterfaceDataR1V1Response")]
        System.Data.DataSet RetrieveInvoiceInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR2V1", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR2V1Response")]
        string DataManipulationARInvoiceR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateARInvoiceR2V1", ReplyAction="BillingService/IBillingService/UpdateARInvoiceR2V1Response")]
        string UpdateARInvoiceR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmFlag, string stringUserID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ReverseARInvoiceR2V1", ReplyAction="BillingService/IBillingService/ReverseARInvoiceR2V1Response")]
        string ReverseARInvoiceR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RetrieveInvoiceInterfaceDataR2V1", ReplyAction="BillingService/IBillingService/RetrieveInvoiceInterfaceDataR2V1Response")]
        System.Data.DataSet RetrieveInvoiceInterfaceDataR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR1V3", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR1V3Response")]
        string DataManipulationARInvoiceR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateARInvoiceR1V3", ReplyAction="BillingService/IBillingService/UpdateARInvoiceR1V3Response")]
        string UpdateARInvoiceR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmFlag, string stringCustomSeq, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR2V8", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR2V8Response")]
        string DataManipulationARInvoiceR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR3V8", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR3V8Response")]
        string DataManipulationARInvoiceR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR1V9", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR1V9Response")]
        string DataManipulationARInvoiceR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARStatementofAccDetailR1V1", ReplyAction="BillingService/IBillingService/GetARStatementofAccDetailR1V1Response")]
        System.Data.DataSet GetARStatementofAccDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string stringGLID, string stringFromCustomer, string stringToCustomer, string stroingCurrency, string stringSalesMan, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR2V9", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR2V9Response")]
        string DataManipulationARInvoiceR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR1V20", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR1V20Response")]
        string DataManipulationARInvoiceR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR1V21", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR1V21Response")]
        string DataManipulationARInvoiceR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARInvoiceR2V21", ReplyAction="BillingService/IBillingService/DataManipulationARInvoiceR2V21Response")]
        string DataManipulationARInvoiceR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DataManipulationARReceiptR1V1", ReplyAction="BillingService/IBillingService/DataManipulationARReceiptR1V1Response")]
        string DataManipulationARReceiptR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ListARReceiptR1V1", ReplyAction="BillingService/IBillingService/ListARReceiptR1V1Response")]
        System.Data.DataSet ListARReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARReceiptLastRecordR1V1", ReplyAction="BillingService/IBillingService/GetARReceiptLastRecordR1V1Response")]
        System.Data.DataSet GetARReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARReceiptSequence", ReplyAction="BillingService/IBillingService/GetARReceiptSequenceResponse")]
        string GetARReceiptSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARReceiptSequence1", ReplyAction="BillingService/IBillingService/GetARReceiptSequence1Response")]
        string GetARReceiptSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GetARReceiptDetailSequence", ReplyAction="BillingService/IBillingService/GetARReceiptDetailSequenceResponse")]
        string GetARReceiptDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/ConfirmARReceiptR1V1", ReplyAction="BillingService/IBillingService/ConfirmARReceiptR1V1Response")]
        string ConfirmARReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateARReceiptStatusR1V1", ReplyAction="BillingService/IBillingService/UpdateARReceiptStatusR1V1Response")]
        string UpdateARReceiptStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/NRBillingGenerateR1V1", ReplyAction="BillingService/IBillingService/NRBillingGenerateR1V1Response")]
        string NRBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RBillingGenerateR1V1", ReplyAction="BillingService/IBillingService/RBillingGenerateR1V1Response")]
        string RBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RBillingPreparationR1V1", ReplyAction="BillingService/IBillingService/RBillingPreparationR1V1Response")]
        string RBillingPreparationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RBillingGenerate1R1V1", ReplyAction="BillingService/IBillingService/RBillingGenerate1R1V1Response")]
        string RBillingGenerate1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RBillingPreparation1R1V1", ReplyAction="BillingService/IBillingService/RBillingPreparation1R1V1Response")]
        string RBillingPreparation1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RBillingGenerationR1V1", ReplyAction="BillingService/IBillingService/RBillingGenerationR1V1Response")]
        string RBillingGenerationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/DeleteAutoInvoiceR1V1", ReplyAction="BillingService/IBillingService/DeleteAutoInvoiceR1V1Response")]
        string DeleteAutoInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RefreshNonLMEInvoice1R1V1", ReplyAction="BillingService/IBillingService/RefreshNonLMEInvoice1R1V1Response")]
        System.Data.DataSet RefreshNonLMEInvoice1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateNonLMEBillingFlagR1V1", ReplyAction="BillingService/IBillingService/UpdateNonLMEBillingFlagR1V1Response")]
        string UpdateNonLMEBillingFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/PopulateBillingR1V1", ReplyAction="BillingService/IBillingService/PopulateBillingR1V1Response")]
        string PopulateBillingR1V1(out string stringStatus, out string[] stringOutputResult, string stringTransID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/PopulateBillingGenerateR1V1", ReplyAction="BillingService/IBillingService/PopulateBillingGenerateR1V1Response")]
        string PopulateBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string stringTransID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/BillingPreparationR1V1", ReplyAction="BillingService/IBillingService/BillingPreparationR1V1Response")]
        string BillingPreparationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/StorageContractRecurBillingGenerateR1V1", ReplyAction="BillingService/IBillingService/StorageContractRecurBillingGenerateR1V1Response")]
        string StorageContractRecurBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RecurBillingGenerateR1V1", ReplyAction="BillingService/IBillingService/RecurBillingGenerateR1V1Response")]
        string RecurBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateNonLMEBillingFlagR2V1", ReplyAction="BillingService/IBillingService/UpdateNonLMEBillingFlagR2V1Response")]
        string UpdateNonLMEBillingFlagR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType, string stringCondition, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RBillingGenerationPreviewR1V1", ReplyAction="BillingService/IBillingService/RBillingGenerationPreviewR1V1Response")]
        string RBillingGenerationPreviewR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/UpdateNonLMEBillingFlagR3V1", ReplyAction="BillingService/IBillingService/UpdateNonLMEBillingFlagR3V1Response")]
        string UpdateNonLMEBillingFlagR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType, string stringCondition, string stringPreviewFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/RBillingGeneratePreviewR1V1", ReplyAction="BillingService/IBillingService/RBillingGeneratePreviewR1V1Response")]
        string RBillingGeneratePreviewR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="BillingService/IBillingService/GenerateRentalLogisticsInvR1V1", ReplyAction="BillingService/IBillingService/GenerateRentalLogisticsInvR1V1Response")]
        string GenerateRentalLogisticsInvR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, double doubleExrate, string[] stringInfo);
    }
}
