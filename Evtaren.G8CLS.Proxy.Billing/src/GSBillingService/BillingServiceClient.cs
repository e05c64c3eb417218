namespace Evtaren.G8CLS.Proxy.Billing.GSBillingService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BillingServiceClient : System.ServiceModel.ClientBase<IBillingService>, IBillingService {
        
        public BillingServiceClient() {
        }
        
        public BillingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BillingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BillingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BillingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string BillingPreparationR1V14(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.BillingPreparationR1V14(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string DataManipulationBillingMethodsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationBillingMethodsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListBillingMethodsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string strinOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListBillingMethodsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, strinOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetBillingMethodsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetBillingMethodsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string BillingMasterSyncR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.BillingMasterSyncR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string BillingRunR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objPostDate, string[] stringInfo) {
            return base.Channel.BillingRunR1V1(out stringStatus, out stringOutputResult, objPostDate, stringInfo);
        }
        
        public string BillingMasterSynchroniseR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.BillingMasterSynchroniseR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string BillingPostingRunR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objPostDate, string[] stringInfo) {
            return base.Channel.BillingPostingRunR1V1(out stringStatus, out stringOutputResult, objPostDate, stringInfo);
        }
        
        public System.Data.DataSet BillingPOSReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objPostDate, string[] stringInfo) {
            return base.Channel.BillingPOSReceiptR1V1(out stringStatus, out stringOutputResult, stringID, objPostDate, stringInfo);
        }
        
        public System.Data.DataSet POSCashSalesPostR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objPostDate, string[] stringInfo) {
            return base.Channel.POSCashSalesPostR1V1(out stringStatus, out stringOutputResult, stringID, objPostDate, stringInfo);
        }
        
        public System.Data.DataSet BillingMasterSynchroniseR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.BillingMasterSynchroniseR1V2(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet BillingPostingRunR1V2(out string stringStatus, out string[] stringOutputResult, System.DateTime objPostDate, string[] stringInfo) {
            return base.Channel.BillingPostingRunR1V2(out stringStatus, out stringOutputResult, objPostDate, stringInfo);
        }
        
        public System.Data.DataSet BillingMasterSyncR1V9(out string stringStatus, out string[] stringOutputResult, string stringToBEId, string[] stringInfo) {
            return base.Channel.BillingMasterSyncR1V9(out stringStatus, out stringOutputResult, stringToBEId, stringInfo);
        }
        
        public System.Data.DataSet BillingMasterSyncR2V9(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.BillingMasterSyncR2V9(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet BillingPostingRunR1V9(out string stringStatus, out string[] stringOutputResult, System.DateTime objPostDate, string[] stringInfo) {
            return base.Channel.BillingPostingRunR1V9(out stringStatus, out stringOutputResult, objPostDate, stringInfo);
        }
        
        public System.Data.DataSet ListBillingPostedLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListBillingPostedLogsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetBillingPostedLogsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetBillingPostedLogsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListWebOrderLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListWebOrderLogsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetWebOrderLogsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetWebOrderLogsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationCustomerBillingMethodsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerBillingMethodsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerBillingMethodsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerBillingMethodsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCustomerBillingMethodsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerBillingMethodsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationPettyCashR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationPettyCashR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListPettyCashR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPettyCashR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetPettyCashLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringPcs_id, string[] stringInfo) {
            return base.Channel.GetPettyCashLastRecordR1V1(out stringStatus, out stringOutputResult, stringPcs_id, stringInfo);
        }
        
        public string GetPettyCashSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPettyCashSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPettyCashDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPettyCashDetailSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmPettyCashR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.ConfirmPettyCashR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string DeleteSemiAutoInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DeleteSemiAutoInvoiceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GenerateSemiAutoInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, string[] stringInfo) {
            return base.Channel.GenerateSemiAutoInvoiceR1V1(out stringStatus, out stringOutputResult, stringInputValues, objCutOffDate, stringInfo);
        }
        
        public string GenerateSemiAutoInvoice1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.GenerateSemiAutoInvoice1R1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public System.Data.DataSet RefreshInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objCutOffDate, objFulfillmentDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateBillingFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string[] stringInfo) {
            return base.Channel.UpdateBillingFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringInfo);
        }
        
        public System.Data.DataSet RefreshStgeJobOrderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshStgeJobOrderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objCutOffDate, objFulfillmentDate, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateStgeJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, string[] stringInfo) {
            return base.Channel.GenerateStgeJobOrderR1V1(out stringStatus, out stringOutputResult, stringInputValues, objCutoffDate, stringInfo);
        }
        
        public string DeleteStgeJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DeleteStgeJobOrderR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateStorageJobOrderFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string[] stringInfo) {
            return base.Channel.UpdateStorageJobOrderFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringInfo);
        }
        
        public System.Data.DataSet RefreshCostJobOrderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshCostJobOrderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objCutOffDate, objFulfillmentDate, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateCostJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, string[] stringInfo) {
            return base.Channel.GenerateCostJobOrderR1V1(out stringStatus, out stringOutputResult, stringInputValues, objCutoffDate, stringInfo);
        }
        
        public string DeleteCostJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DeleteCostJobOrderR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateCostJobOrderFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string[] stringInfo) {
            return base.Channel.UpdateCostJobOrderFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringInfo);
        }
        
        public System.Data.DataSet RefreshUnbilledJobR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshUnbilledJobR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTimeFromDate, objDateTimeToDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateInvoicebyOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, string[] stringInfo) {
            return base.Channel.GenerateInvoicebyOrdersR1V1(out stringStatus, out stringOutputResult, objDataTable, objDateTimeFromDate, objDateTimeToDate, stringFromCustomer, stringToCustomer, stringDepartment, stringInfo);
        }
        
        public string GenerateInvoicebyOrdersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, string stringInvoiceNo, string stringBillingOption, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string stringJobType, string[] stringInfo) {
            return base.Channel.GenerateInvoicebyOrdersR2V1(out stringStatus, out stringOutputResult, objDataTable, objDateTimeFromDate, objDateTimeToDate, stringFromCustomer, stringToCustomer, stringDepartment, stringInvoiceNo, stringBillingOption, objDateTimeInvoiceDate, stringJobType, stringInfo);
        }
        
        public string GenerateInvoicePreviewbyOrdersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, System.Nullable<System.DateTime> objDateTimeFromDate, System.Nullable<System.DateTime> objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, string stringInvoiceNo, string stringBillingOption, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string stringJobType, string stringExpression, string[] stringInfo) {
            return base.Channel.GenerateInvoicePreviewbyOrdersR1V1(out stringStatus, out stringOutputResult, objDataSet, objDateTimeFromDate, objDateTimeToDate, stringFromCustomer, stringToCustomer, stringDepartment, stringInvoiceNo, stringBillingOption, objDateTimeInvoiceDate, stringJobType, stringExpression, stringInfo);
        }
        
        public System.Data.DataSet RefreshRecurringJobsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshRecurringJobsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objCutOffDate, objFulfillmentDate, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateRecurringInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo) {
            return base.Channel.GenerateRecurringInvoiceR1V1(out stringStatus, out stringOutputResult, stringInputValues, objCutoffDate, objDateTimeInvoiceDate, stringInfo);
        }
        
        public string GenerateInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeStgeDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo) {
            return base.Channel.GenerateInvoiceR1V1(out stringStatus, out stringOutputResult, stringInputValues, objCutoffDate, objDateTimeStgeDate, objDateTimeInvoiceDate, stringInfo);
        }
        
        public string UpdateBillingFlag1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringCheckFlag, string[] stringInfo) {
            return base.Channel.UpdateBillingFlag1R1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringCheckFlag, stringInfo);
        }
        
        public string GenerateSemiAutoInvR1V1(out string stringStartID, out string stringEndID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.GenerateSemiAutoInvR1V1(out stringStartID, out stringEndID, out stringStatus, out stringOutputResult, stringInputValues, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetInvoiceGenDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.GetInvoiceGenDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateBillingFlagR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringCheckFlag, string[] stringInfo) {
            return base.Channel.UpdateBillingFlagR2V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringCheckFlag, stringInfo);
        }
        
        public string GenerateSemiAutoInvoiceR1V12(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo) {
            return base.Channel.GenerateSemiAutoInvoiceR1V12(out stringStatus, out stringOutputResult, stringInputValues, objCutoffDate, objDateTimeInvoiceDate, stringInfo);
        }
        
        public string GenerateStgeJobOrderR1V12(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo) {
            return base.Channel.GenerateStgeJobOrderR1V12(out stringStatus, out stringOutputResult, stringInputValues, objCutoffDate, objDateTimeInvoiceDate, stringInfo);
        }
        
        public string GenerateCostJobOrderR1V12(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, System.Nullable<System.DateTime> objDateTimeInvoiceDate, string[] stringInfo) {
            return base.Channel.GenerateCostJobOrderR1V12(out stringStatus, out stringOutputResult, stringInputValues, objCutoffDate, objDateTimeInvoiceDate, stringInfo);
        }
        
        public System.Data.DataSet RefreshInvoiceR1V14(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutOffDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshInvoiceR1V14(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objCutOffDate, objFulfillmentDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateSemiAutoInvoiceR1V14(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objCutoffDate, string[] stringInfo) {
            return base.Channel.GenerateSemiAutoInvoiceR1V14(out stringStatus, out stringOutputResult, stringInputValues, objCutoffDate, stringInfo);
        }
        
        public System.Data.DataSet RefreshInvoiceR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshInvoiceR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateBillingFlagR1V20(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string[] stringInfo) {
            return base.Channel.UpdateBillingFlagR1V20(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringInfo);
        }
        
        public string GenerateSemiAutoInvoiceR1V20(out string stringStartID, out string stringEndID, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.GenerateSemiAutoInvoiceR1V20(out stringStartID, out stringEndID, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string DeleteSemiAutoInvoiceR1V20(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DeleteSemiAutoInvoiceR1V20(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationEndorsementsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationEndorsementsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListEndorsementsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListEndorsementsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetEndorsementsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetEndorsementsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetEndorsementsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetEndorsementsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetEndorsementItemsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetEndorsementItemsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetEndorsementItemDetailsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetEndorsementItemDetailsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ProcessEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ProcessEndorsementR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string EndorsementBillingGenerationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.EndorsementBillingGenerationR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string EndorsementCRNGenerationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.EndorsementCRNGenerationR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string EndorsementAR_CRNBillingGenerationR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string[] stringInfo) {
            return base.Channel.EndorsementAR_CRNBillingGenerationR1V1(out stringStatus, out stringOutputResult, stringEntID, stringInfo);
        }
        
        public string UpdateRebateAmtR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string[] stringInfo) {
            return base.Channel.UpdateRebateAmtR1V1(out stringStatus, out stringOutputResult, stringEntID, stringInfo);
        }
        
        public string UnProcessEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnProcessEndorsementR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.CancelEndorsementR1V1(out stringStatus, out stringOutputResult, stringEntID, stringProcessStatus, stringInfo);
        }
        
        public string DeleteEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string[] stringInfo) {
            return base.Channel.DeleteEndorsementR1V1(out stringStatus, out stringOutputResult, stringEntID, stringInfo);
        }
        
        public string ValidateEndorsementPostedR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, System.Nullable<System.DateTime> objEndorsementDate, string[] stringInfo) {
            return base.Channel.ValidateEndorsementPostedR1V1(out stringStatus, out stringOutputResult, stringEntID, objEndorsementDate, stringInfo);
        }
        
        public string ConfirmEndorsementR1V1(out string stringStatus, out string[] stringOutputResult, string stringEntID, string[] stringInfo) {
            return base.Channel.ConfirmEndorsementR1V1(out stringStatus, out stringOutputResult, stringEntID, stringInfo);
        }
        
        public string DataManipulationEndorsementsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationEndorsementsR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationEndorsementsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationEndorsementsR3V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DeleteLMEAutoInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DeleteLMEAutoInvoiceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RefreshInvoice1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshInvoice1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateLMEBillingFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string[] stringInfo) {
            return base.Channel.UpdateLMEBillingFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, stringWhRefNo, stringCountry, stringCountryLoc, stringPdtType, stringInfo);
        }
        
        public System.Data.DataSet RefreshLMEInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.DateTime objDateTime, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshLMEInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTime, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string GenerateEndorsementDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringServiceProvider, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, System.Nullable<System.DateTime> objRentEndDate, string[] stringInfo) {
            return base.Channel.GenerateEndorsementDetailR1V1(out stringStatus, out stringOutputResult, stringServiceProvider, stringCustomer, stringCountry, stringCountryLoc, stringPdtType, objRentEndDate, stringInfo);
        }
        
        public System.Data.DataSet GenerateEndorsementDetailR2V1(out string stringReturnValue, out string stringStatus, out string[] stringOutputResult, string stringServiceProvider, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, System.Nullable<System.DateTime> objRentEndDate, string[] stringInfo) {
            return base.Channel.GenerateEndorsementDetailR2V1(out stringReturnValue, out stringStatus, out stringOutputResult, stringServiceProvider, stringCustomer, stringCountry, stringCountryLoc, stringPdtType, objRentEndDate, stringInfo);
        }
        
        public string UpdateLMEBillingFlagR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingParty, string[] stringInfo) {
            return base.Channel.UpdateLMEBillingFlagR2V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, stringWhRefNo, stringCountry, stringCountryLoc, stringPdtType, stringBillingParty, stringInfo);
        }
        
        public string ValidateImportWarrantNoR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string[] stringInfo) {
            return base.Channel.ValidateImportWarrantNoR1V1(out stringStatus, out stringOutputResult, stringInputValues, objDate, stringInfo);
        }
        
        public System.Data.DataSet RefreshInvoice1R2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringExpression, int intRecordFrom, int intRecordTo, string stringType, string[] stringInfo) {
            return base.Channel.RefreshInvoice1R2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringExpression, intRecordFrom, intRecordTo, stringType, stringInfo);
        }
        
        public string UpdateBillingPartyLMETabR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string[] stringInfo) {
            return base.Channel.UpdateBillingPartyLMETabR1V1(out stringStatus, out stringOutputResult, stringInputValues, objDate, stringInfo);
        }
        
        public string UpdateLMEBillingFlagR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingParty, string stringCondition, string[] stringInfo) {
            return base.Channel.UpdateLMEBillingFlagR3V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, stringWhRefNo, stringCountry, stringCountryLoc, stringPdtType, stringBillingParty, stringCondition, stringInfo);
        }
        
        public string UpdateLMEBillingFlagR4V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingParty, string stringCondition, string stringPreviewFlag, string[] stringInfo) {
            return base.Channel.UpdateLMEBillingFlagR4V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, stringWhRefNo, stringCountry, stringCountryLoc, stringPdtType, stringBillingParty, stringCondition, stringPreviewFlag, stringInfo);
        }
        
        public System.Data.DataSet RefreshInvoice1R3V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringExpression, int intRecordFrom, int intRecordTo, string stringType, string[] stringInfo) {
            return base.Channel.RefreshInvoice1R3V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringExpression, intRecordFrom, intRecordTo, stringType, stringInfo);
        }
        
        public System.Data.DataSet GetRentalLogisticsSessionListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.GetRentalLogisticsSessionListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationProductGLMappingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationProductGLMappingR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListProductGLMappingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListProductGLMappingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetProductGLMappingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringPdtType, string[] stringInfo) {
            return base.Channel.GetProductGLMappingLastRecordR1V1(out stringStatus, out stringOutputResult, stringPdtType, stringInfo);
        }
        
        public string GetProductGLMappingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetProductGLMappingSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetProductGLMappingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetProductGLMappingSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationServiceGLMappingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationServiceGLMappingR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListServiceGLMappingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListServiceGLMappingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServiceGLMappingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetServiceGLMappingLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetServiceGLMappingSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetServiceGLMappingSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetServiceGLMappingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetServiceGLMappingSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringExportName, stringInfo);
        }
        
        public string ExportInvoice(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, System.Nullable<System.DateTime> objFulfillmentDate, string stringExpression, int intRecordFrom, int intRecordTo, string stringExportName, string[] stringInfo) {
            return base.Channel.ExportInvoice(out stringStatus, out stringOutputResult, stringInputValues, objDate, objFulfillmentDate, stringExpression, intRecordFrom, intRecordTo, stringExportName, stringInfo);
        }
        
        public string ExportBillingPostedLogsToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string stringExpression, string[] stringInfo) {
            return base.Channel.ExportBillingPostedLogsToExcel(out stringStatus, out stringOutputResult, stringExportName, stringExpression, stringInfo);
        }
        
        public string ExportZeroCostInventoryToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string stringExpression, string[] stringInfo) {
            return base.Channel.ExportZeroCostInventoryToExcel(out stringStatus, out stringOutputResult, stringExportName, stringExpression, stringInfo);
        }
        
        public string ExportInvoiceInterface(out string stringStatus, out string[] stringOutputResult, System.DateTime objDataTimeTransdate, string stringSymbol, string stringFolderName, string[] stringInfo) {
            return base.Channel.ExportInvoiceInterface(out stringStatus, out stringOutputResult, objDataTimeTransdate, stringSymbol, stringFolderName, stringInfo);
        }
        
        public System.Data.DataSet ImportEndorsement(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string[] stringInfo) {
            return base.Channel.ImportEndorsement(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringInfo);
        }
        
        public System.Data.DataSet ImportEndorsementR2V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportEndorsementR2V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportEndorsementR3V1(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportEndorsementR3V1(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportEndorsementR4V1(out string stringErrorFlag, out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo) {
            return base.Channel.ImportEndorsementR4V1(out stringErrorFlag, out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }
        
        public System.Data.DataSet ImportInvoice(out string stringStatus, out string[] stringOutputResult, string stringFilePath, string[] stringInfo) {
            return base.Channel.ImportInvoice(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);
        }
        
        public System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.CompomentDefaultStructureR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPCreditNoteR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListAPCreditNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListAPCreditNoteR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetAPCreditNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetAPCreditNoteLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetAPCreditNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPCreditNoteSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetAPCreditNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPCreditNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetAPCreditNoteServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPCreditNoteServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UpdateAPCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnCofirmAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnCofirmAPCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.CancelAPCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string DataManipulationAPCreditNoteR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPCreditNoteR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPDebitNoteR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListAPDebitNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListAPDebitNoteR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetAPDebitNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetAPDebitNoteLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetAPDebitNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPDebitNoteSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetAPDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPDebitNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetAPDebitNoteServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPDebitNoteServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.UpdateAPDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string UnCofirmAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnCofirmAPDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.CancelAPDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string DataManipulationAPDebitNoteR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPDebitNoteR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPInvoiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListAPInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListAPInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetAPInvoiceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetAPInvoiceLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetAPInvoiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPInvoiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetAPInvoiceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPInvoiceSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetAPInvoiceServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetAPInvoiceServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UpdateAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnconfirmAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnconfirmAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnconfirmAPInvoiceR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.UnconfirmAPInvoiceR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string CancelAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.CancelAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAPInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDataTimeTransdate, string[] stringInfo) {
            return base.Channel.RetrieveAPInterfaceDataR1V1(out stringStatus, out stringOutputResult, objDataTimeTransdate, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAPInvoiceInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string[] stringInfo) {
            return base.Channel.RetrieveAPInvoiceInterfaceDataR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAPInvoiceInterfaceDataR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string stringType, string[] stringInfo) {
            return base.Channel.RetrieveAPInvoiceInterfaceDataR2V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringType, stringInfo);
        }
        
        public string DataManipulationAPInvoiceR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPInvoiceR1V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAPInvoiceR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPInvoiceR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAPInvoiceR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPInvoiceR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationAPInvoiceR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationAPInvoiceR3V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARCreditNotesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARCreditNotesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListARCreditNotesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListARCreditNotesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetARCreditNotesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetARCreditNotesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetARCreditNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARCreditNoteSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARCreditNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARCreditNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARCreditNoteServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARCreditNoteServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UpdateARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ReverseARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReverseARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UnCofirmARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnCofirmARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string UpdateARCreditNoteR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserID, string[] stringInfo) {
            return base.Channel.UpdateARCreditNoteR2V1(out stringStatus, out stringOutputResult, stringID, stringUserID, stringInfo);
        }
        
        public string ReverseARCreditNoteR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.ReverseARCreditNoteR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public string CancelARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.CancelARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public System.Data.DataSet RetrieveARCNInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string[] stringInfo) {
            return base.Channel.RetrieveARCNInterfaceDataR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringInfo);
        }
        
        public string DataManipulationARCreditNotesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARCreditNotesR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARCreditNotesR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARCreditNotesR1V2(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARCreditNotesR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARCreditNotesR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARCreditNotesR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARCreditNotesR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARCreditNotesR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARCreditNotesR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARCreditNotesR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARCreditNotesR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARDebitNotesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARDebitNotesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListARDebitNotesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListARDebitNotesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetARDebitNotesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetARDebitNotesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetARDebitNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARDebitNoteSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARDebitNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARDebitNoteServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARDebitNoteServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.UpdateARDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string UnCofirmARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnCofirmARDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.CancelARDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string DataManipulationARDebitNotesR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARDebitNotesR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListARInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListARInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetARInvoiceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetARInvoiceLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetARInvoiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARInvoiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARInvoiceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARInvoiceSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARInvoiceServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARInvoiceServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARInvoiceCostSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARInvoiceCostSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string UpdateARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmFlag, string[] stringInfo) {
            return base.Channel.UpdateARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmFlag, stringInfo);
        }
        
        public string UnCofirmARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.UnCofirmARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string CancelARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.CancelARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ReverseARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReverseARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string StorageReportValidationR1V1(out string stringStatus, out string[] stringOutputResult, string stringJobID, string[] stringInfo) {
            return base.Channel.StorageReportValidationR1V1(out stringStatus, out stringOutputResult, stringJobID, stringInfo);
        }
        
        public string ARInvoiceCopyContractR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ARInvoiceCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public System.Data.DataSet ListARInvoiceSummaryR1V1(out string stringStatus, out string[] stringOutputResult, string stringARI_ID, string[] stringInfo) {
            return base.Channel.ListARInvoiceSummaryR1V1(out stringStatus, out stringOutputResult, stringARI_ID, stringInfo);
        }
        
        public string AutoBillingShrimpsR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeStartDate, System.DateTime objDateTimeEndDate, string[] stringInfo) {
            return base.Channel.AutoBillingShrimpsR1V1(out stringStatus, out stringOutputResult, objDateTimeStartDate, objDateTimeEndDate, stringInfo);
        }
        
        public string AutoBillingPickingServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeTransDate, string[] stringInfo) {
            return base.Channel.AutoBillingPickingServicesR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
        }
        
        public string DeleteRefreshTableR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DeleteRefreshTableR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string CopyInvoiceR1V1(out string stringCopyID, out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeTransDate, string stringType, string stringSupplierInvNo, string[] stringInfo) {
            return base.Channel.CopyInvoiceR1V1(out stringCopyID, out stringStatus, out stringOutputResult, stringID, objDateTimeTransDate, stringType, stringSupplierInvNo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDataTimeTransdate, string[] stringInfo) {
            return base.Channel.RetrieveInterfaceDataR1V1(out stringStatus, out stringOutputResult, objDataTimeTransdate, stringInfo);
        }
        
        public System.Data.DataSet RetrieveARInvoiceInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string[] stringInfo) {
            return base.Channel.RetrieveARInvoiceInterfaceDataR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringInfo);
        }
        
        public System.Data.DataSet RetrieveInvoiceInterfaceDataR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string[] stringInfo) {
            return base.Channel.RetrieveInvoiceInterfaceDataR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringInfo);
        }
        
        public string DataManipulationARInvoiceR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateARInvoiceR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmFlag, string stringUserID, string[] stringInfo) {
            return base.Channel.UpdateARInvoiceR2V1(out stringStatus, out stringOutputResult, stringID, stringConfirmFlag, stringUserID, stringInfo);
        }
        
        public string ReverseARInvoiceR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringReason, string[] stringInfo) {
            return base.Channel.ReverseARInvoiceR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
        }
        
        public System.Data.DataSet RetrieveInvoiceInterfaceDataR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string stringType, string[] stringInfo) {
            return base.Channel.RetrieveInvoiceInterfaceDataR2V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringType, stringInfo);
        }
        
        public string DataManipulationARInvoiceR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string UpdateARInvoiceR1V3(out string stringStatus, out string[] stringOutputResult, string stringID, string stringConfirmFlag, string stringCustomSeq, string[] stringInfo) {
            return base.Channel.UpdateARInvoiceR1V3(out stringStatus, out stringOutputResult, stringID, stringConfirmFlag, stringCustomSeq, stringInfo);
        }
        
        public string DataManipulationARInvoiceR2V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR2V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARInvoiceR3V8(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR3V8(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARInvoiceR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR1V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetARStatementofAccDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.DateTime objDateTimeFromDate, System.DateTime objDateTimeToDate, string stringGLID, string stringFromCustomer, string stringToCustomer, string stroingCurrency, string stringSalesMan, string[] stringInfo) {
            return base.Channel.GetARStatementofAccDetailR1V1(out stringStatus, out stringOutputResult, objDateTimeFromDate, objDateTimeToDate, stringGLID, stringFromCustomer, stringToCustomer, stroingCurrency, stringSalesMan, stringInfo);
        }
        
        public string DataManipulationARInvoiceR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR2V9(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARInvoiceR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR1V20(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARInvoiceR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARInvoiceR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARInvoiceR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public string DataManipulationARReceiptR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationARReceiptR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListARReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListARReceiptR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetARReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetARReceiptLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetARReceiptSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARReceiptSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARReceiptSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARReceiptSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetARReceiptDetailSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetARReceiptDetailSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string ConfirmARReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.ConfirmARReceiptR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string UpdateARReceiptStatusR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo) {
            return base.Channel.UpdateARReceiptStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }
        
        public string NRBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.NRBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string RBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.RBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string RBillingPreparationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.RBillingPreparationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string RBillingGenerate1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.RBillingGenerate1R1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string RBillingPreparation1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.RBillingPreparation1R1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string RBillingGenerationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.RBillingGenerationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string DeleteAutoInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DeleteAutoInvoiceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RefreshNonLMEInvoice1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, System.Nullable<System.DateTime> objDate, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RefreshNonLMEInvoice1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string UpdateNonLMEBillingFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType, string[] stringInfo) {
            return base.Channel.UpdateNonLMEBillingFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringReference2, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, strigContractID, stringWhRefNo, stringWhRcptID, stringCountry, stringCountryLoc, stringPdtType, stringInfo);
        }
        
        public string PopulateBillingR1V1(out string stringStatus, out string[] stringOutputResult, string stringTransID, string[] stringInfo) {
            return base.Channel.PopulateBillingR1V1(out stringStatus, out stringOutputResult, stringTransID, stringInfo);
        }
        
        public string PopulateBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string stringTransID, string[] stringInfo) {
            return base.Channel.PopulateBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringTransID, stringInfo);
        }
        
        public string BillingPreparationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.BillingPreparationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string StorageContractRecurBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.StorageContractRecurBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string RecurBillingGenerateR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.RecurBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string UpdateNonLMEBillingFlagR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType, string stringCondition, string[] stringInfo) {
            return base.Channel.UpdateNonLMEBillingFlagR2V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringReference2, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, strigContractID, stringWhRefNo, stringWhRcptID, stringCountry, stringCountryLoc, stringPdtType, stringCondition, stringInfo);
        }
        
        public string RBillingGenerationPreviewR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.RBillingGenerationPreviewR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string UpdateNonLMEBillingFlagR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType, string stringCondition, string stringPreviewFlag, string[] stringInfo) {
            return base.Channel.UpdateNonLMEBillingFlagR3V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringReference2, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, strigContractID, stringWhRefNo, stringWhRcptID, stringCountry, stringCountryLoc, stringPdtType, stringCondition, stringPreviewFlag, stringInfo);
        }
        
        public string RBillingGeneratePreviewR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.RBillingGeneratePreviewR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public string GenerateRentalLogisticsInvR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, double doubleExrate, string[] stringInfo) {
            return base.Channel.GenerateRentalLogisticsInvR1V1(out stringStatus, out stringOutputResult, stringInputValues, doubleExrate, stringInfo);
        }
    }
}
