using System;
using System.ServiceModel;
using System.Data;

namespace Evtaren.G8CLS.Proxy.Admin.GSAdminService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="AdminService", ConfigurationName="GSAdminService.IAdminService")]
    public interface IAdminService {

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAccountPeriodR1V1", ReplyAction="AdminService/IAdminService/DataManipulationAccountPeriodR1V1Response")]
        string DataManipulationAccountPeriodR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAccountPeriodR1V1", ReplyAction="AdminService/IAdminService/ListAccountPeriodR1V1Response")]
        System.Data.DataSet ListAccountPeriodR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAccountPeriodLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAccountPeriodLastRecordR1V1Response")]
        System.Data.DataSet GetAccountPeriodLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/UpdateAccountsPeriodR1V1", ReplyAction="AdminService/IAdminService/UpdateAccountsPeriodR1V1Response")]
        string UpdateAccountsPeriodR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAccountSetupR1V1", ReplyAction="AdminService/IAdminService/DataManipulationAccountSetupR1V1Response")]
        string DataManipulationAccountSetupR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAccountSetupR1V1", ReplyAction="AdminService/IAdminService/ListAccountSetupR1V1Response")]
        System.Data.DataSet ListAccountSetupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAccountSetupLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAccountSetupLastRecordR1V1Response")]
        System.Data.DataSet GetAccountSetupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAdnRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationAdnRuleR1V1Response")]
        string DataManipulationAdnRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAdnRuleR1V1", ReplyAction="AdminService/IAdminService/ListAdnRuleR1V1Response")]
        System.Data.DataSet ListAdnRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAdnRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAdnRuleLastRecordR1V1Response")]
        System.Data.DataSet GetAdnRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAuditTrialR1V1", ReplyAction="AdminService/IAdminService/DataManipulationAuditTrialR1V1Response")]
        string DataManipulationAuditTrialR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAuditTrialR1V1", ReplyAction="AdminService/IAdminService/ListAuditTrialR1V1Response")]
        System.Data.DataSet ListAuditTrialR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAuditTrialLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAuditTrialLastRecordR1V1Response")]
        System.Data.DataSet GetAuditTrialLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAuditTrialDetailR1V1", ReplyAction="AdminService/IAdminService/ListAuditTrialDetailR1V1Response")]
        System.Data.DataSet ListAuditTrialDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAsnRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationAsnRuleR1V1Response")]
        string DataManipulationAsnRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAsnRuleR1V1", ReplyAction="AdminService/IAdminService/ListAsnRuleR1V1Response")]
        System.Data.DataSet ListAsnRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAsnRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAsnRuleLastRecordR1V1Response")]
        System.Data.DataSet GetAsnRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationBillingRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationBillingRuleR1V1Response")]
        string DataManipulationBillingRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListBillingRuleR1V1", ReplyAction="AdminService/IAdminService/ListBillingRuleR1V1Response")]
        System.Data.DataSet ListBillingRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetBillingRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetBillingRuleLastRecordR1V1Response")]
        System.Data.DataSet GetBillingRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationBillingRuleR1V20", ReplyAction="AdminService/IAdminService/DataManipulationBillingRuleR1V20Response")]
        string DataManipulationBillingRuleR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationCountryLocationR1V1", ReplyAction="AdminService/IAdminService/DataManipulationCountryLocationR1V1Response")]
        string DataManipulationCountryLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListCountryLocationR1V1", ReplyAction="AdminService/IAdminService/ListCountryLocationR1V1Response")]
        System.Data.DataSet ListCountryLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetCountryLocationLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetCountryLocationLastRecordR1V1Response")]
        System.Data.DataSet GetCountryLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationCtyLocDistR1V1", ReplyAction="AdminService/IAdminService/DataManipulationCtyLocDistR1V1Response")]
        string DataManipulationCtyLocDistR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListCountryR1V1", ReplyAction="AdminService/IAdminService/ListCountryR1V1Response")]
        System.Data.DataSet ListCountryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetCtyLocDistLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetCtyLocDistLastRecordR1V1Response")]
        System.Data.DataSet GetCtyLocDistLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationCtyLocDistR1V23", ReplyAction="AdminService/IAdminService/DataManipulationCtyLocDistR1V23Response")]
        string DataManipulationCtyLocDistR1V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetCtyLocDistLastRecordR1V23", ReplyAction="AdminService/IAdminService/GetCtyLocDistLastRecordR1V23Response")]
        System.Data.DataSet GetCtyLocDistLastRecordR1V23(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationDeliveryRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationDeliveryRuleR1V1Response")]
        string DataManipulationDeliveryRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListDeliveryRuleR1V1", ReplyAction="AdminService/IAdminService/ListDeliveryRuleR1V1Response")]
        System.Data.DataSet ListDeliveryRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetDeliveryRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetDeliveryRuleLastRecordR1V1Response")]
        System.Data.DataSet GetDeliveryRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationDataMigratorR1V1", ReplyAction="AdminService/IAdminService/DataManipulationDataMigratorR1V1Response")]
        string DataManipulationDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringCommitFlag, string stringDeleteFlag, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/SendToDBDataMigratorR1V1", ReplyAction="AdminService/IAdminService/SendToDBDataMigratorR1V1Response")]
        string SendToDBDataMigratorR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/RetrieveTableDataR1V1", ReplyAction="AdminService/IAdminService/RetrieveTableDataR1V1Response")]
        System.Data.DataSet RetrieveTableDataR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/UpdateAllRowDataMigratorR1V1", ReplyAction="AdminService/IAdminService/UpdateAllRowDataMigratorR1V1Response")]
        string UpdateAllRowDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DeleteAllRowDataMigratorR1V1", ReplyAction="AdminService/IAdminService/DeleteAllRowDataMigratorR1V1Response")]
        string DeleteAllRowDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationGrnRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationGrnRuleR1V1Response")]
        string DataManipulationGrnRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListGrnRuleR1V1", ReplyAction="AdminService/IAdminService/ListGrnRuleR1V1Response")]
        System.Data.DataSet ListGrnRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetGrnRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetGrnRuleLastRecordR1V1Response")]
        System.Data.DataSet GetGrnRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationGrnRuleR1V21", ReplyAction="AdminService/IAdminService/DataManipulationGrnRuleR1V21Response")]
        string DataManipulationGrnRuleR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationGrnRuleR2V21", ReplyAction="AdminService/IAdminService/DataManipulationGrnRuleR2V21Response")]
        string DataManipulationGrnRuleR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationGrnRuleR3V21", ReplyAction="AdminService/IAdminService/DataManipulationGrnRuleR3V21Response")]
        string DataManipulationGrnRuleR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListInBoundStrategyR1V1", ReplyAction="AdminService/IAdminService/ListInBoundStrategyR1V1Response")]
        System.Data.DataSet ListInBoundStrategyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationInBoundStrategyR1V1", ReplyAction="AdminService/IAdminService/DataManipulationInBoundStrategyR1V1Response")]
        string DataManipulationInBoundStrategyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetInBoundStrategyLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetInBoundStrategyLastRecordR1V1Response")]
        System.Data.DataSet GetInBoundStrategyLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_betrn_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListOutBoundStrategyR1V1", ReplyAction="AdminService/IAdminService/ListOutBoundStrategyR1V1Response")]
        System.Data.DataSet ListOutBoundStrategyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationOutBoundStrategyR1V1", ReplyAction="AdminService/IAdminService/DataManipulationOutBoundStrategyR1V1Response")]
        string DataManipulationOutBoundStrategyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetOutBoundStrategyLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetOutBoundStrategyLastRecordR1V1Response")]
        System.Data.DataSet GetOutBoundStrategyLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBetrnt_Id, string stringBetrnt_betrn_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR1V1Response")]
        string DataManipulationOrderCtrlVariablesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListOrderCtrlVariablesR1V1", ReplyAction="AdminService/IAdminService/ListOrderCtrlVariablesR1V1Response")]
        System.Data.DataSet ListOrderCtrlVariablesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetOrderCtrlVariablesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetOrderCtrlVariablesLastRecordR1V1Response")]
        System.Data.DataSet GetOrderCtrlVariablesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR1V21", ReplyAction="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR1V21Response")]
        string DataManipulationOrderCtrlVariablesR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR2V21", ReplyAction="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR2V21Response")]
        string DataManipulationOrderCtrlVariablesR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR3V21", ReplyAction="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR3V21Response")]
        string DataManipulationOrderCtrlVariablesR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR4V21", ReplyAction="AdminService/IAdminService/DataManipulationOrderCtrlVariablesR4V21Response")]
        string DataManipulationOrderCtrlVariablesR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationPOSRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationPOSRuleR1V1Response")]
        string DataManipulationPOSRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListPOSRuleR1V1", ReplyAction="AdminService/IAdminService/ListPOSRuleR1V1Response")]
        System.Data.DataSet ListPOSRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetPOSRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetPOSRuleLastRecordR1V1Response")]
        System.Data.DataSet GetPOSRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationPOSRuleR1V21", ReplyAction="AdminService/IAdminService/DataManipulationPOSRuleR1V21Response")]
        string DataManipulationPOSRuleR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationPOSRuleR2V21", ReplyAction="AdminService/IAdminService/DataManipulationPOSRuleR2V21Response")]
        string DataManipulationPOSRuleR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationPOSRuleR3V21", ReplyAction="AdminService/IAdminService/DataManipulationPOSRuleR3V21Response")]
        string DataManipulationPOSRuleR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationPOSRuleR4V21", ReplyAction="AdminService/IAdminService/DataManipulationPOSRuleR4V21Response")]
        string DataManipulationPOSRuleR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationPOSRuleR5V21", ReplyAction="AdminService/IAdminService/DataManipulationPOSRuleR5V21Response")]
        string DataManipulationPOSRuleR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationQuotationRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationQuotationRuleR1V1Response")]
        string DataManipulationQuotationRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListQuotationRuleR1V1", ReplyAction="AdminService/IAdminService/ListQuotationRuleR1V1Response")]
        System.Data.DataSet ListQuotationRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetQuotationRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetQuotationRuleLastRecordR1V1Response")]
        System.Data.DataSet GetQuotationRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationReplenishRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationReplenishRuleR1V1Response")]
        string DataManipulationReplenishRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListReplenishRuleR1V1", ReplyAction="AdminService/IAdminService/ListReplenishRuleR1V1Response")]
        System.Data.DataSet ListReplenishRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetReplenishRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetReplenishRuleLastRecordR1V1Response")]
        System.Data.DataSet GetReplenishRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationSequenceR1V1", ReplyAction="AdminService/IAdminService/DataManipulationSequenceR1V1Response")]
        string DataManipulationSequenceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListSequenceR1V1", ReplyAction="AdminService/IAdminService/ListSequenceR1V1Response")]
        System.Data.DataSet ListSequenceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetSequenceLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetSequenceLastRecordR1V1Response")]
        System.Data.DataSet GetSequenceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationStockCountStrategyR1V1", ReplyAction="AdminService/IAdminService/DataManipulationStockCountStrategyR1V1Response")]
        string DataManipulationStockCountStrategyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetStockCountStrategyLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetStockCountStrategyLastRecordR1V1Response")]
        System.Data.DataSet GetStockCountStrategyLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBetrntBetrnID, string stringBetrntID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListStockCountStrategyR1V1", ReplyAction="AdminService/IAdminService/ListStockCountStrategyR1V1Response")]
        System.Data.DataSet ListStockCountStrategyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationServicePopupRulesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationServicePopupRulesR1V1Response")]
        string DataManipulationServicePopupRulesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListServicePopupRulesR1V1", ReplyAction="AdminService/IAdminService/ListServicePopupRulesR1V1Response")]
        System.Data.DataSet ListServicePopupRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetServicePopupRulesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetServicePopupRulesLastRecordR1V1Response")]
        System.Data.DataSet GetServicePopupRulesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationTransactionConfiguratorR1V1", ReplyAction="AdminService/IAdminService/DataManipulationTransactionConfiguratorR1V1Response")]
        string DataManipulationTransactionConfiguratorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListTransactionConfiguratorR1V1", ReplyAction="AdminService/IAdminService/ListTransactionConfiguratorR1V1Response")]
        System.Data.DataSet ListTransactionConfiguratorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetTransactionConfiguratorLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetTransactionConfiguratorLastRecordR1V1Response")]
        System.Data.DataSet GetTransactionConfiguratorLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationWMSSettingsR1V1", ReplyAction="AdminService/IAdminService/DataManipulationWMSSettingsR1V1Response")]
        string DataManipulationWMSSettingsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListWMSSettingsR1V1", ReplyAction="AdminService/IAdminService/ListWMSSettingsR1V1Response")]
        System.Data.DataSet ListWMSSettingsR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/CheckValidationR1V1", ReplyAction="AdminService/IAdminService/CheckValidationR1V1Response")]
        string CheckValidationR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationWarrantRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationWarrantRuleR1V1Response")]
        string DataManipulationWarrantRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListWarrantRuleR1V1", ReplyAction="AdminService/IAdminService/ListWarrantRuleR1V1Response")]
        System.Data.DataSet ListWarrantRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetWarrantRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetWarrantRuleLastRecordR1V1Response")]
        System.Data.DataSet GetWarrantRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationSalesRuleR1V1", ReplyAction="AdminService/IAdminService/DataManipulationSalesRuleR1V1Response")]
        string DataManipulationSalesRuleR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListSalesRuleR1V1", ReplyAction="AdminService/IAdminService/ListSalesRuleR1V1Response")]
        System.Data.DataSet ListSalesRuleR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetSalesRuleLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetSalesRuleLastRecordR1V1Response")]
        System.Data.DataSet GetSalesRuleLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationReportSetupR1V1", ReplyAction="AdminService/IAdminService/DataManipulationReportSetupR1V1Response")]
        string DataManipulationReportSetupR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListReportSetupR1V1", ReplyAction="AdminService/IAdminService/ListReportSetupR1V1Response")]
        System.Data.DataSet ListReportSetupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetReportSetupLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetReportSetupLastRecordR1V1Response")]
        System.Data.DataSet GetReportSetupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationReportSetupR1V2", ReplyAction="AdminService/IAdminService/DataManipulationReportSetupR1V2Response")]
        string DataManipulationReportSetupR1V2(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetReportSetupLastRecordR1V2", ReplyAction="AdminService/IAdminService/GetReportSetupLastRecordR1V2Response")]
        System.Data.DataSet GetReportSetupLastRecordR1V2(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationReportSetupR1V21", ReplyAction="AdminService/IAdminService/DataManipulationReportSetupR1V21Response")]
        string DataManipulationReportSetupR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationLoyaltyRulesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationLoyaltyRulesR1V1Response")]
        string DataManipulationLoyaltyRulesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListLoyaltyRulesR1V1", ReplyAction="AdminService/IAdminService/ListLoyaltyRulesR1V1Response")]
        System.Data.DataSet ListLoyaltyRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetLoyaltyRulesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetLoyaltyRulesLastRecordR1V1Response")]
        System.Data.DataSet GetLoyaltyRulesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationStatisticsR1V1", ReplyAction="AdminService/IAdminService/DataManipulationStatisticsR1V1Response")]
        string DataManipulationStatisticsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListStatisticsR1V1", ReplyAction="AdminService/IAdminService/ListStatisticsR1V1Response")]
        System.Data.DataSet ListStatisticsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetStatisticsLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetStatisticsLastRecordR1V1Response")]
        System.Data.DataSet GetStatisticsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationItemRulesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationItemRulesR1V1Response")]
        string DataManipulationItemRulesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListItemRulesR1V1", ReplyAction="AdminService/IAdminService/ListItemRulesR1V1Response")]
        System.Data.DataSet ListItemRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetItemRulesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetItemRulesLastRecordR1V1Response")]
        System.Data.DataSet GetItemRulesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationTransportRulesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationTransportRulesR1V1Response")]
        string DataManipulationTransportRulesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListTransportRulesR1V1", ReplyAction="AdminService/IAdminService/ListTransportRulesR1V1Response")]
        System.Data.DataSet ListTransportRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetTransportRulesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetTransportRulesLastRecordR1V1Response")]
        System.Data.DataSet GetTransportRulesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringBetrnt_Id, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationeComUsersR1V1", ReplyAction="AdminService/IAdminService/DataManipulationeComUsersR1V1Response")]
        string DataManipulationeComUsersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListeComUsersR1V1", ReplyAction="AdminService/IAdminService/ListeComUsersR1V1Response")]
        System.Data.DataSet ListeComUsersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GeteComUsersLastRecordR1V1", ReplyAction="AdminService/IAdminService/GeteComUsersLastRecordR1V1Response")]
        System.Data.DataSet GeteComUsersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GeteComUsersLastRecord1R1V1", ReplyAction="AdminService/IAdminService/GeteComUsersLastRecord1R1V1Response")]
        System.Data.DataSet GeteComUsersLastRecord1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationeComUserRolesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationeComUserRolesR1V1Response")]
        string DataManipulationeComUserRolesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListeComUserRolesR1V1", ReplyAction="AdminService/IAdminService/ListeComUserRolesR1V1Response")]
        System.Data.DataSet ListeComUserRolesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GeteComUserRolesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GeteComUserRolesLastRecordR1V1Response")]
        System.Data.DataSet GeteComUserRolesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringRole, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationeComRolesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationeComRolesR1V1Response")]
        string DataManipulationeComRolesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListeComRolesR1V1", ReplyAction="AdminService/IAdminService/ListeComRolesR1V1Response")]
        System.Data.DataSet ListeComRolesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GeteComRolesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GeteComRolesLastRecordR1V1Response")]
        System.Data.DataSet GeteComRolesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationeComUserCustomersR1V1", ReplyAction="AdminService/IAdminService/DataManipulationeComUserCustomersR1V1Response")]
        string DataManipulationeComUserCustomersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListeComUserCustomersR1V1", ReplyAction="AdminService/IAdminService/ListeComUserCustomersR1V1Response")]
        System.Data.DataSet ListeComUserCustomersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GeteComUserCustomersLastRecordR1V1", ReplyAction="AdminService/IAdminService/GeteComUserCustomersLastRecordR1V1Response")]
        System.Data.DataSet GeteComUserCustomersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringCustomer, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ExportSearchToExcel", ReplyAction="AdminService/IAdminService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ExportLastRecordToExcel", ReplyAction="AdminService/IAdminService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ExportWMSSettingsToExcel", ReplyAction="AdminService/IAdminService/ExportWMSSettingsToExcelResponse")]
        string ExportWMSSettingsToExcel(out string stringStatus, out string[] stringOutputResult, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAdminEmptyDataTable", ReplyAction="AdminService/IAdminService/GetAdminEmptyDataTableResponse")]
        System.Data.DataSet GetAdminEmptyDataTable(out string status, out string[] outputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/CompomentDefaultStructure", ReplyAction="AdminService/IAdminService/CompomentDefaultStructureResponse")]
        System.Data.DataSet CompomentDefaultStructure(out string status, out string[] outputResult, string[] stringInfo);
    }
}
