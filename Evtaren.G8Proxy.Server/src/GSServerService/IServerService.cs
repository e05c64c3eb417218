namespace Evtaren.G8Proxy.Server.GSServerService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSServerService.IServerService")]
    public interface IServerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetNameGSSecurityR1V1", ReplyAction="http://tempuri.org/IServerService/GetNameGSSecurityR1V1Response")]
        string GetNameGSSecurityR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringAccountEnabled, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/NumberOfUser", ReplyAction="http://tempuri.org/IServerService/NumberOfUserResponse")]
        int NumberOfUser(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateGateWayStatusSyncR1V1", ReplyAction="http://tempuri.org/IServerService/UpdateGateWayStatusSyncR1V1Response")]
        string UpdateGateWayStatusSyncR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationUserGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationUserGroupsR1V1Response")]
        bool DataManipulationUserGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListUserGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/ListUserGroupsR1V1Response")]
        System.Data.DataTable ListUserGroupsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListDAPUserGroupR1V1", ReplyAction="http://tempuri.org/IServerService/ListDAPUserGroupR1V1Response")]
        System.Data.DataTable ListDAPUserGroupR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringGroupName, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationApplicationsR2V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationApplicationsR2V1Response")]
        bool DataManipulationApplicationsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationApplicationsR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationApplicationsR1V1Response")]
        bool DataManipulationApplicationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListApplicationsR1V1", ReplyAction="http://tempuri.org/IServerService/ListApplicationsR1V1Response")]
        System.Data.DataTable ListApplicationsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDApplicationsR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDApplicationsR1V1Response")]
        string GetIDApplicationsR1V1(out string stringStatus, out string[] stringOutputResult, string stringAppName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionApplicationsR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionApplicationsR1V1Response")]
        string GetDescriptionApplicationsR1V1(out string stringStatus, out string[] stringOutputResult, string stringApplicationId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationApplicationAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationApplicationAccessPolicyR1V1Response")]
        bool DataManipulationApplicationAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListApplicationAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/ListApplicationAccessPolicyR1V1Response")]
        System.Data.DataTable ListApplicationAccessPolicyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringAppID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListApplicationDAPR1V1", ReplyAction="http://tempuri.org/IServerService/ListApplicationDAPR1V1Response")]
        System.Data.DataTable ListApplicationDAPR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringAppID, string stringAppType, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListApplicationAccessPolicyLOV", ReplyAction="http://tempuri.org/IServerService/ListApplicationAccessPolicyLOVResponse")]
        System.Data.DataTable ListApplicationAccessPolicyLOV(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationBUDataAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationBUDataAccessPolicyR1V1Response")]
        bool DataManipulationBUDataAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListBUnitDataAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/ListBUnitDataAccessPolicyR1V1Response")]
        System.Data.DataTable ListBUnitDataAccessPolicyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListBusinessUnitDAPR1V1", ReplyAction="http://tempuri.org/IServerService/ListBusinessUnitDAPR1V1Response")]
        System.Data.DataTable ListBusinessUnitDAPR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringBusinessUbitID, string stringBusinessUbitName, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListBUDataAccessPolicyLOV", ReplyAction="http://tempuri.org/IServerService/ListBUDataAccessPolicyLOVResponse")]
        System.Data.DataTable ListBUDataAccessPolicyLOV(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationCusDataAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationCusDataAccessPolicyR1V1Response")]
        bool DataManipulationCusDataAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCusDataAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/ListCusDataAccessPolicyR1V1Response")]
        System.Data.DataTable ListCusDataAccessPolicyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCusDataAccessPolicyLOV", ReplyAction="http://tempuri.org/IServerService/ListCusDataAccessPolicyLOVResponse")]
        System.Data.DataTable ListCusDataAccessPolicyLOV(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCustomerDAPR1V1", ReplyAction="http://tempuri.org/IServerService/ListCustomerDAPR1V1Response")]
        System.Data.DataTable ListCustomerDAPR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringCustomerName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCustomerR1V1", ReplyAction="http://tempuri.org/IServerService/ListCustomerR1V1Response")]
        System.Data.DataTable ListCustomerR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationWarDataAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationWarDataAccessPolicyR1V1Response")]
        bool DataManipulationWarDataAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListWarDataAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/ListWarDataAccessPolicyR1V1Response")]
        System.Data.DataTable ListWarDataAccessPolicyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListWarDataAccessPolicyLOV", ReplyAction="http://tempuri.org/IServerService/ListWarDataAccessPolicyLOVResponse")]
        System.Data.DataTable ListWarDataAccessPolicyLOV(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListWarehouseDAPR1V1", ReplyAction="http://tempuri.org/IServerService/ListWarehouseDAPR1V1Response")]
        System.Data.DataTable ListWarehouseDAPR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringWarehouseID, string stringWarehouseName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListWarehouseR1V1", ReplyAction="http://tempuri.org/IServerService/ListWarehouseR1V1Response")]
        System.Data.DataTable ListWarehouseR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationTriggerComponentR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationTriggerComponentR1V1Response")]
        bool DataManipulationTriggerComponentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListTriggerComponentR1V1", ReplyAction="http://tempuri.org/IServerService/ListTriggerComponentR1V1Response")]
        System.Data.DataTable ListTriggerComponentR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationTriggerR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationTriggerR1V1Response")]
        bool DataManipulationTriggerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string stringComponent, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetComponentDescriptionR1V1", ReplyAction="http://tempuri.org/IServerService/GetComponentDescriptionR1V1Response")]
        string GetComponentDescriptionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponent, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListTriggerR1V1", ReplyAction="http://tempuri.org/IServerService/ListTriggerR1V1Response")]
        System.Data.DataTable ListTriggerR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringComponent, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDGsTriggerR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDGsTriggerR1V1Response")]
        string GetIDGsTriggerR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponent, string stringTriggerName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionGsTriggerR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionGsTriggerR1V1Response")]
        string GetDescriptionGsTriggerR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponent, string stringTriggerId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListEventViewerR1V1", ReplyAction="http://tempuri.org/IServerService/ListEventViewerR1V1Response")]
        string ListEventViewerR1V1(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/CreateNewLicenseManagersR1V1", ReplyAction="http://tempuri.org/IServerService/CreateNewLicenseManagersR1V1Response")]
        bool CreateNewLicenseManagersR1V1(out string stringStatus, out string[] stringOutputResult, string stringlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/EditLicenseManagers1R1V1", ReplyAction="http://tempuri.org/IServerService/EditLicenseManagers1R1V1Response")]
        bool EditLicenseManagers1R1V1(out string stringStatus, out string[] stringOutputResult, string stringlicenseTo, string stringNewlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/EditLicenseManagers2R1V1", ReplyAction="http://tempuri.org/IServerService/EditLicenseManagers2R1V1Response")]
        bool EditLicenseManagers2R1V1(out string stringStatus, out string[] stringOutputResult, string stringlicenseTo, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListLicenseManagers1R1V1", ReplyAction="http://tempuri.org/IServerService/ListLicenseManagers1R1V1Response")]
        System.Data.DataTable ListLicenseManagers1R1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ValidateLicenseManagersR1V1", ReplyAction="http://tempuri.org/IServerService/ValidateLicenseManagersR1V1Response")]
        bool ValidateLicenseManagersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ValidateLicenseManagerKeyR1V1", ReplyAction="http://tempuri.org/IServerService/ValidateLicenseManagerKeyR1V1Response")]
        bool ValidateLicenseManagerKeyR1V1(out string stringStatus, out string[] stringOutputResult, string stringKey, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationComponentDictionaryR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationComponentDictionaryR1V1Response")]
        bool DataManipulationComponentDictionaryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string stringLanguageId, string stringComponent, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListComponentDictionaryR1V1", ReplyAction="http://tempuri.org/IServerService/ListComponentDictionaryR1V1Response")]
        System.Data.DataTable ListComponentDictionaryR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringComponent, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetLevelDescriptionR1V1", ReplyAction="http://tempuri.org/IServerService/GetLevelDescriptionR1V1Response")]
        string GetLevelDescriptionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponent, string stringKey, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationApplicationVariablesR2V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationApplicationVariablesR2V1Response")]
        bool DataManipulationApplicationVariablesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationApplicationVariablesR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationApplicationVariablesR1V1Response")]
        bool DataManipulationApplicationVariablesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListApplicationVariables1R1V1", ReplyAction="http://tempuri.org/IServerService/ListApplicationVariables1R1V1Response")]
        System.Data.DataTable ListApplicationVariables1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListApplicationVariablesR1V1", ReplyAction="http://tempuri.org/IServerService/ListApplicationVariablesR1V1Response")]
        System.Data.DataTable ListApplicationVariablesR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetLanguageSystemVariablesR1V1", ReplyAction="http://tempuri.org/IServerService/GetLanguageSystemVariablesR1V1Response")]
        string GetLanguageSystemVariablesR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationUserSettingR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationUserSettingR1V1Response")]
        bool DataManipulationUserSettingR1V1(out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringTableName, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListUserSettingR1V1", ReplyAction="http://tempuri.org/IServerService/ListUserSettingR1V1Response")]
        System.Data.DataTable ListUserSettingR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringComponentId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDUserSettingR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDUserSettingR1V1Response")]
        string GetIDUserSettingR1V1(out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringComponentId, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationUserSettingR2V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationUserSettingR2V1Response")]
        bool DataManipulationUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringComponentId, string stringTableName, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListUserSettingR2V1", ReplyAction="http://tempuri.org/IServerService/ListUserSettingR2V1Response")]
        System.Data.DataTable ListUserSettingR2V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringComponentId, string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationAuditTrailR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationAuditTrailR1V1Response")]
        bool DataManipulationAuditTrailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListAuditTrailR1V1", ReplyAction="http://tempuri.org/IServerService/ListAuditTrailR1V1Response")]
        System.Data.DataTable ListAuditTrailR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionAuditTrailR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionAuditTrailR1V1Response")]
        string GetDescriptionAuditTrailR1V1(out string stringStatus, out string[] stringOutputResult, string stringFormId, string stringLevelId, string stringAction, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationApprovalR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationApprovalR1V1Response")]
        bool DataManipulationApprovalR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListApprovalR1V1", ReplyAction="http://tempuri.org/IServerService/ListApprovalR1V1Response")]
        System.Data.DataTable ListApprovalR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationTechLogR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationTechLogR1V1Response")]
        bool DataManipulationTechLogR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentID, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListTechLogR1V1", ReplyAction="http://tempuri.org/IServerService/ListTechLogR1V1Response")]
        System.Data.DataTable ListTechLogR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringComponentID, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationLOVUserSettingsR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationLOVUserSettingsR1V1Response")]
        bool DataManipulationLOVUserSettingsR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListLOVUserSettingsR1V1", ReplyAction="http://tempuri.org/IServerService/ListLOVUserSettingsR1V1Response")]
        System.Data.DataTable ListLOVUserSettingsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/LOVTableNamesR1V1", ReplyAction="http://tempuri.org/IServerService/LOVTableNamesR1V1Response")]
        System.Data.DataTable LOVTableNamesR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSchedulerR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationSchedulerR1V1Response")]
        bool DataManipulationSchedulerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListSchedulerR1V1", ReplyAction="http://tempuri.org/IServerService/ListSchedulerR1V1Response")]
        System.Data.DataTable ListSchedulerR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionSchedulerR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionSchedulerR1V1Response")]
        string GetDescriptionSchedulerR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSchedulerArgR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationSchedulerArgR1V1Response")]
        bool DataManipulationSchedulerArgR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListSchedulerArgR1V1", ReplyAction="http://tempuri.org/IServerService/ListSchedulerArgR1V1Response")]
        System.Data.DataTable ListSchedulerArgR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionSchedulerArgR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionSchedulerArgR1V1Response")]
        string GetDescriptionSchedulerArgR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationReportingToolR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationReportingToolR1V1Response")]
        bool DataManipulationReportingToolR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListReportingToolR1V1", ReplyAction="http://tempuri.org/IServerService/ListReportingToolR1V1Response")]
        System.Data.DataTable ListReportingToolR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationReportingToolArgR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationReportingToolArgR1V1Response")]
        bool DataManipulationReportingToolArgR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListReportingToolArgR1V1", ReplyAction="http://tempuri.org/IServerService/ListReportingToolArgR1V1Response")]
        System.Data.DataTable ListReportingToolArgR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetApplicationPathR1V1", ReplyAction="http://tempuri.org/IServerService/GetApplicationPathR1V1Response")]
        string GetApplicationPathR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetLogPathR1V1", ReplyAction="http://tempuri.org/IServerService/GetLogPathR1V1Response")]
        string GetLogPathR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DecryptionAppPathR1V1", ReplyAction="http://tempuri.org/IServerService/DecryptionAppPathR1V1Response")]
        string DecryptionAppPathR1V1(out string stringStatus, out string[] stringOutputResult, string stringInput, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/EncryptionAppPathR1V1", ReplyAction="http://tempuri.org/IServerService/EncryptionAppPathR1V1Response")]
        string EncryptionAppPathR1V1(out string stringStatus, out string[] stringOutputResult, string stringInput, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListServerInfoAppPathR1V1", ReplyAction="http://tempuri.org/IServerService/ListServerInfoAppPathR1V1Response")]
        System.Data.DataSet ListServerInfoAppPathR1V1(out string stringStatus, out string[] stringOutputResult, string stringFormId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListDirectoryInfoAppPathR1V1", ReplyAction="http://tempuri.org/IServerService/ListDirectoryInfoAppPathR1V1Response")]
        System.Data.DataTable ListDirectoryInfoAppPathR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/CreateNewComponentVersionR1V1", ReplyAction="http://tempuri.org/IServerService/CreateNewComponentVersionR1V1Response")]
        bool CreateNewComponentVersionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringObjectId, string stringLanguageId, string stringArgument1, string stringArgument2, string stringArgument3, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/EditComponentVersionR1V1", ReplyAction="http://tempuri.org/IServerService/EditComponentVersionR1V1Response")]
        bool EditComponentVersionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringObjectId, string stringLanguageId, string stringArgument1, string stringArgument2, string stringArgument3, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteComponentVersionR1V1", ReplyAction="http://tempuri.org/IServerService/DeleteComponentVersionR1V1Response")]
        bool DeleteComponentVersionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringObjectId, string stringLanguageId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListComponentVersion2R1V1", ReplyAction="http://tempuri.org/IServerService/ListComponentVersion2R1V1Response")]
        System.Data.DataTable ListComponentVersion2R1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListFirstRecordComponentVersionR1V1", ReplyAction="http://tempuri.org/IServerService/ListFirstRecordComponentVersionR1V1Response")]
        System.Data.DataTable ListFirstRecordComponentVersionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringObjectID, string stringLanguageID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/CreateNewCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/CreateNewCustomDateFormatR1V1Response")]
        bool CreateNewCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/EditCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/EditCustomDateFormatR1V1Response")]
        bool EditCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/DeleteCustomDateFormatR1V1Response")]
        bool DeleteCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ActivateDeletedCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/ActivateDeletedCustomDateFormatR1V1Response")]
        bool ActivateDeletedCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateGateWayStatusCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/UpdateGateWayStatusCustomDateFormatR1V1Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UpdateGateWayStatusCustomDateFormatR1V1(out string[] stringOutputResult, string stringRegionID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCustomDateFormat1R1V1", ReplyAction="http://tempuri.org/IServerService/ListCustomDateFormat1R1V1Response")]
        string ListCustomDateFormat1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCustomDateFormat2R1V1", ReplyAction="http://tempuri.org/IServerService/ListCustomDateFormat2R1V1Response")]
        System.Data.DataTable ListCustomDateFormat2R1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDCustomDateFormatR1V1Response")]
        string GetIDCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringShortDatePattern, string stringTimePattern, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionCustomDateFormatR1V1Response")]
        string GetDescriptionCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/CheckGatewayStatusCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/CheckGatewayStatusCustomDateFormatR1V1Response")]
        bool CheckGatewayStatusCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetSequenceIDCustomDateFormatR1V1", ReplyAction="http://tempuri.org/IServerService/GetSequenceIDCustomDateFormatR1V1Response")]
        string GetSequenceIDCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/CreateNewGSSystemsR1V1", ReplyAction="http://tempuri.org/IServerService/CreateNewGSSystemsR1V1Response")]
        bool CreateNewGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringPassword, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/EditGSSystemsR1V1", ReplyAction="http://tempuri.org/IServerService/EditGSSystemsR1V1Response")]
        bool EditGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringPassword, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteGSSystemsR1V1", ReplyAction="http://tempuri.org/IServerService/DeleteGSSystemsR1V1Response")]
        bool DeleteGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ActivateDeletedGSSystemsR1V1", ReplyAction="http://tempuri.org/IServerService/ActivateDeletedGSSystemsR1V1Response")]
        bool ActivateDeletedGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateGateWayStatusGSSystemsR1V1", ReplyAction="http://tempuri.org/IServerService/UpdateGateWayStatusGSSystemsR1V1Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UpdateGateWayStatusGSSystemsR1V1(out string[] stringOutputResult, string stringUserId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListGSSystems1R1V1", ReplyAction="http://tempuri.org/IServerService/ListGSSystems1R1V1Response")]
        System.Data.DataTable ListGSSystems1R1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListFirstRecordGSSystemsR1V1", ReplyAction="http://tempuri.org/IServerService/ListFirstRecordGSSystemsR1V1Response")]
        System.Data.DataTable ListFirstRecordGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListGSSystems2R1V1", ReplyAction="http://tempuri.org/IServerService/ListGSSystems2R1V1Response")]
        string ListGSSystems2R1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringPassword, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDGSSystemsR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDGSSystemsR1V1Response")]
        string GetIDGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringPassword, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionGSSystemsR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionGSSystemsR1V1Response")]
        string GetDescriptionGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationReportR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationReportR1V1Response")]
        bool DataManipulationReportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteReportR1V1", ReplyAction="http://tempuri.org/IServerService/DeleteReportR1V1Response")]
        bool DeleteReportR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ActivateDeletedReportR1V1", ReplyAction="http://tempuri.org/IServerService/ActivateDeletedReportR1V1Response")]
        bool ActivateDeletedReportR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateGateWayStatusReportR1V1", ReplyAction="http://tempuri.org/IServerService/UpdateGateWayStatusReportR1V1Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UpdateGateWayStatusReportR1V1(out string[] stringOutputResult, string stringComponentId, string stringReportID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListReport1R1V1", ReplyAction="http://tempuri.org/IServerService/ListReport1R1V1Response")]
        System.Data.DataTable ListReport1R1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListReport2R1V1", ReplyAction="http://tempuri.org/IServerService/ListReport2R1V1Response")]
        string ListReport2R1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringReportID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionReportR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionReportR1V1Response")]
        string GetDescriptionReportR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationBusinessUnitR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationBusinessUnitR1V1Response")]
        string DataManipulationBusinessUnitR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteBusinessUnitR1V1", ReplyAction="http://tempuri.org/IServerService/DeleteBusinessUnitR1V1Response")]
        string DeleteBusinessUnitR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationBusinessUnitR2V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationBusinessUnitR2V1Response")]
        string DataManipulationBusinessUnitR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationCurrencies", ReplyAction="http://tempuri.org/IServerService/DataManipulationCurrenciesResponse")]
        string DataManipulationCurrencies(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteCurrencies", ReplyAction="http://tempuri.org/IServerService/DeleteCurrenciesResponse")]
        string DeleteCurrencies(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSequences", ReplyAction="http://tempuri.org/IServerService/DataManipulationSequencesResponse")]
        string DataManipulationSequences(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteSequences", ReplyAction="http://tempuri.org/IServerService/DeleteSequencesResponse")]
        string DeleteSequences(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListUserCustomer", ReplyAction="http://tempuri.org/IServerService/ListUserCustomerResponse")]
        System.Data.DataSet ListUserCustomer(out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListUserWarehouse", ReplyAction="http://tempuri.org/IServerService/ListUserWarehouseResponse")]
        System.Data.DataSet ListUserWarehouse(out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringWarehouseID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationRegions", ReplyAction="http://tempuri.org/IServerService/DataManipulationRegionsResponse")]
        string DataManipulationRegions(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteRegions", ReplyAction="http://tempuri.org/IServerService/DeleteRegionsResponse")]
        string DeleteRegions(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationCountries", ReplyAction="http://tempuri.org/IServerService/DataManipulationCountriesResponse")]
        string DataManipulationCountries(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DeleteCountries", ReplyAction="http://tempuri.org/IServerService/DeleteCountriesResponse")]
        string DeleteCountries(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSignaturesR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationSignaturesR1V1Response")]
        string DataManipulationSignaturesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ValidateLogin", ReplyAction="http://tempuri.org/IServerService/ValidateLoginResponse")]
        string ValidateLogin(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ValidateServerLogin", ReplyAction="http://tempuri.org/IServerService/ValidateServerLoginResponse")]
        string ValidateServerLogin(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string stringApplication, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ChangePassword", ReplyAction="http://tempuri.org/IServerService/ChangePasswordResponse")]
        string ChangePassword(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/VerifyConnection", ReplyAction="http://tempuri.org/IServerService/VerifyConnectionResponse")]
        bool VerifyConnection(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/CloseConnection", ReplyAction="http://tempuri.org/IServerService/CloseConnectionResponse")]
        bool CloseConnection(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ApplicationSettings_805", ReplyAction="http://tempuri.org/IServerService/ApplicationSettings_805Response")]
        System.Data.DataSet ApplicationSettings_805(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringComponents, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ApplicationSettings_804", ReplyAction="http://tempuri.org/IServerService/ApplicationSettings_804Response")]
        System.Data.DataSet ApplicationSettings_804(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringComponents, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/MobileApplicationSettings_804", ReplyAction="http://tempuri.org/IServerService/MobileApplicationSettings_804Response")]
        System.Data.DataSet MobileApplicationSettings_804(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ReportApplicationSettings_804", ReplyAction="http://tempuri.org/IServerService/ReportApplicationSettings_804Response")]
        System.Data.DataSet ReportApplicationSettings_804(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ReportAccessPolicyR2V1", ReplyAction="http://tempuri.org/IServerService/ReportAccessPolicyR2V1Response")]
        System.Data.DataSet ReportAccessPolicyR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DocumentReportAccessPolicyR2V1", ReplyAction="http://tempuri.org/IServerService/DocumentReportAccessPolicyR2V1Response")]
        System.Data.DataSet DocumentReportAccessPolicyR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetUIrelatedTablesR3V1", ReplyAction="http://tempuri.org/IServerService/GetUIrelatedTablesR3V1Response")]
        System.Data.DataSet[] GetUIrelatedTablesR3V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string stringComponentID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetUIrelatedTablesR2V1", ReplyAction="http://tempuri.org/IServerService/GetUIrelatedTablesR2V1Response")]
        System.Data.DataSet[] GetUIrelatedTablesR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string stringComponentID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetSecuritySettings", ReplyAction="http://tempuri.org/IServerService/GetSecuritySettingsResponse")]
        System.Data.DataTable GetSecuritySettings(out string stringStatus, out string[] stringOutputResult, string[] stringComponents, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetServiceName", ReplyAction="http://tempuri.org/IServerService/GetServiceNameResponse")]
        System.Data.DataTable GetServiceName(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetBusinessUnits", ReplyAction="http://tempuri.org/IServerService/GetBusinessUnitsResponse")]
        System.Data.DataTable GetBusinessUnits(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDateTimeFormat", ReplyAction="http://tempuri.org/IServerService/GetDateTimeFormatResponse")]
        System.Data.DataTable GetDateTimeFormat(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/TransactionConfiguration", ReplyAction="http://tempuri.org/IServerService/TransactionConfigurationResponse")]
        string[] TransactionConfiguration(out string stringStatus, out string[] stringOutputResult, string componentId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/TransactionConfigurationR1V1", ReplyAction="http://tempuri.org/IServerService/TransactionConfigurationR1V1Response")]
        string[] TransactionConfigurationR1V1(out string stringStatus, out string[] stringOutputResult, string componentId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetErrorMessage", ReplyAction="http://tempuri.org/IServerService/GetErrorMessageResponse")]
        string[] GetErrorMessage(out string stringStatus, out string[] stringOutputResult, string stringLanguageID, string stringMessageID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetGSFrameWorkVersion", ReplyAction="http://tempuri.org/IServerService/GetGSFrameWorkVersionResponse")]
        string[] GetGSFrameWorkVersion(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetGSServerVersion", ReplyAction="http://tempuri.org/IServerService/GetGSServerVersionResponse")]
        string[] GetGSServerVersion(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetFrameWorkVersion", ReplyAction="http://tempuri.org/IServerService/GetFrameWorkVersionResponse")]
        string[] GetFrameWorkVersion(out string stringStatus, out string[] stringOutputResult, string stringBaseVersion, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/SetUserSettingsR2V1", ReplyAction="http://tempuri.org/IServerService/SetUserSettingsR2V1Response")]
        string SetUserSettingsR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, System.Data.DataSet objDataSet, string stringNode1, string stringNode2, string stringNode3, string stringNode4, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/SetUserSettingR2V1", ReplyAction="http://tempuri.org/IServerService/SetUserSettingR2V1Response")]
        string SetUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, System.Data.DataSet objDataSet, string[] stringNodes, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/SetLOVUserSettingR2V1", ReplyAction="http://tempuri.org/IServerService/SetLOVUserSettingR2V1Response")]
        string SetLOVUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableNewSetting, string stringNode, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateSyncStatus", ReplyAction="http://tempuri.org/IServerService/UpdateSyncStatusResponse")]
        bool UpdateSyncStatus(out string stringStatus, out string[] stringOutputResult, string stringSyncStatus, string stringProcess, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetSyncStatus", ReplyAction="http://tempuri.org/IServerService/GetSyncStatusResponse")]
        string[] GetSyncStatus(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetRepotingToolsTableNameList", ReplyAction="http://tempuri.org/IServerService/GetRepotingToolsTableNameListResponse")]
        System.Data.DataSet GetRepotingToolsTableNameList(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetRepotingToolsColumnNameList", ReplyAction="http://tempuri.org/IServerService/GetRepotingToolsColumnNameListResponse")]
        System.Data.DataSet GetRepotingToolsColumnNameList(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringTableName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/LoadPackagesNames", ReplyAction="http://tempuri.org/IServerService/LoadPackagesNamesResponse")]
        System.Data.DataSet LoadPackagesNames(out string stringStatus, out string[] stringOutputResult, string stringName, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/LoadFunctionssNames", ReplyAction="http://tempuri.org/IServerService/LoadFunctionssNamesResponse")]
        System.Data.DataSet LoadFunctionssNames(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringObjectName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/LoadArgumentsNames", ReplyAction="http://tempuri.org/IServerService/LoadArgumentsNamesResponse")]
        System.Data.DataSet LoadArgumentsNames(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringReportID, string stringPackageName, string stringObjectName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GenerateDocumentStructure", ReplyAction="http://tempuri.org/IServerService/GenerateDocumentStructureResponse")]
        System.Data.DataSet GenerateDocumentStructure(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableAgu, string stringApplicationID, string stringReportID, string stringPackageName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GenerateBIStructure", ReplyAction="http://tempuri.org/IServerService/GenerateBIStructureResponse")]
        System.Data.DataSet GenerateBIStructure(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableAgu, string stringApplicationID, string stringReportID, string stringPackageName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationGroupsR1V1Response")]
        bool DataManipulationGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListGroups1R1V1", ReplyAction="http://tempuri.org/IServerService/ListGroups1R1V1Response")]
        System.Data.DataTable ListGroups1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDGroupsR1V1Response")]
        string GetIDGroupsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionGroupsR1V1Response")]
        string GetDescriptionGroupsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationDictionariesR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationDictionariesR1V1Response")]
        bool DataManipulationDictionariesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string stringLanguageId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListDictionariesR1V1", ReplyAction="http://tempuri.org/IServerService/ListDictionariesR1V1Response")]
        System.Data.DataTable ListDictionariesR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationDocumentsR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationDocumentsR1V1Response")]
        bool DataManipulationDocumentsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListDocumentsR1V1", ReplyAction="http://tempuri.org/IServerService/ListDocumentsR1V1Response")]
        System.Data.DataTable ListDocumentsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDDocumentsR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDDocumentsR1V1Response")]
        string GetIDDocumentsR1V1(out string stringStatus, out string[] stringOutputResult, string stringDocumentType, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationMessagesR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationMessagesR1V1Response")]
        bool DataManipulationMessagesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string stringLanguage, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/SearchMessagesR1V1", ReplyAction="http://tempuri.org/IServerService/SearchMessagesR1V1Response")]
        System.Data.DataTable SearchMessagesR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/VerifyLanguage", ReplyAction="http://tempuri.org/IServerService/VerifyLanguageResponse")]
        bool VerifyLanguage(out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetMessagesDescriptionR1V1", ReplyAction="http://tempuri.org/IServerService/GetMessagesDescriptionR1V1Response")]
        string GetMessagesDescriptionR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationRegionR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationRegionR1V1Response")]
        bool DataManipulationRegionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListRegion1R1V1", ReplyAction="http://tempuri.org/IServerService/ListRegion1R1V1Response")]
        System.Data.DataTable ListRegion1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDRegionR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDRegionR1V1Response")]
        string GetIDRegionR1V1(out string stringStatus, out string[] stringOutputResult, string stringRegionName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionRegionR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionRegionR1V1Response")]
        string GetDescriptionRegionR1V1(out string stringStatus, out string[] stringOutputResult, string stringRegionId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationCountrysR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationCountrysR1V1Response")]
        bool DataManipulationCountrysR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateGateWayStatusCountrysR1V1", ReplyAction="http://tempuri.org/IServerService/UpdateGateWayStatusCountrysR1V1Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UpdateGateWayStatusCountrysR1V1(out string[] stringOutputResult, string stringCountryId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCountrys1R1V1", ReplyAction="http://tempuri.org/IServerService/ListCountrys1R1V1Response")]
        System.Data.DataTable ListCountrys1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCountryMasterR1V1", ReplyAction="http://tempuri.org/IServerService/ListCountryMasterR1V1Response")]
        System.Data.DataTable ListCountryMasterR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDCountrysR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDCountrysR1V1Response")]
        string GetIDCountrysR1V1(out string stringStatus, out string[] stringOutputResult, string stringRegionId, string stringCountryName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionCountrys1R1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionCountrys1R1V1Response")]
        string GetDescriptionCountrys1R1V1(out string stringStatus, out string[] stringOutputResult, string stringRegionId, string stringCountryID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionCountrys2R1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionCountrys2R1V1Response")]
        string GetDescriptionCountrys2R1V1(out string stringStatus, out string[] stringOutputResult, string stringCountryID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationCurrencyR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationCurrencyR1V1Response")]
        bool DataManipulationCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListCurrencyR1V1", ReplyAction="http://tempuri.org/IServerService/ListCurrencyR1V1Response")]
        System.Data.DataTable ListCurrencyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateGateWayStatusCurrencyR1V1", ReplyAction="http://tempuri.org/IServerService/UpdateGateWayStatusCurrencyR1V1Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UpdateGateWayStatusCurrencyR1V1(out string[] stringOutputResult, string stringSequenceId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDCurrencyR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDCurrencyR1V1Response")]
        string GetIDCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionCurrency1R1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionCurrency1R1V1Response")]
        string GetDescriptionCurrency1R1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetCurrencyValueCurrency1R1V1", ReplyAction="http://tempuri.org/IServerService/GetCurrencyValueCurrency1R1V1Response")]
        string GetCurrencyValueCurrency1R1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDelmark, string strignColumnName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationLanguagesR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationLanguagesR1V1Response")]
        bool DataManipulationLanguagesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListLanguages1R1V1", ReplyAction="http://tempuri.org/IServerService/ListLanguages1R1V1Response")]
        System.Data.DataTable ListLanguages1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListFirstRecordLanguagesR1V1", ReplyAction="http://tempuri.org/IServerService/ListFirstRecordLanguagesR1V1Response")]
        System.Data.DataTable ListFirstRecordLanguagesR1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDLanguagesR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDLanguagesR1V1Response")]
        string GetIDLanguagesR1V1(out string stringStatus, out string[] stringOutputResult, string stringLanguageName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionLanguages1R1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionLanguages1R1V1Response")]
        string GetDescriptionLanguages1R1V1(out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetLanguageFontNameLanguagesR1V1", ReplyAction="http://tempuri.org/IServerService/GetLanguageFontNameLanguagesR1V1Response")]
        string GetLanguageFontNameLanguagesR1V1(out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationTimeZoneR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationTimeZoneR1V1Response")]
        bool DataManipulationTimeZoneR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListGSTimeZoneR1V1", ReplyAction="http://tempuri.org/IServerService/ListGSTimeZoneR1V1Response")]
        System.Data.DataTable ListGSTimeZoneR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionGSTimeZoneR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionGSTimeZoneR1V1Response")]
        string GetDescriptionGSTimeZoneR1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationBusinessUnitsR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationBusinessUnitsR1V1Response")]
        bool DataManipulationBusinessUnitsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateGateWayStatusBusinessUnitsR1V1", ReplyAction="http://tempuri.org/IServerService/UpdateGateWayStatusBusinessUnitsR1V1Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UpdateGateWayStatusBusinessUnitsR1V1(out string[] stringOutputResult, string stringBusinessUnitId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListBusinessUnitsR1V1", ReplyAction="http://tempuri.org/IServerService/ListBusinessUnitsR1V1Response")]
        System.Data.DataTable ListBusinessUnitsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListBusinessUnitsR1V2", ReplyAction="http://tempuri.org/IServerService/ListBusinessUnitsR1V2Response")]
        System.Data.DataTable ListBusinessUnitsR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDBusinessUnitsR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDBusinessUnitsR1V1Response")]
        string GetIDBusinessUnitsR1V1(out string stringStatus, out string[] stringOutputResult, string stringBusinessUnitName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionBusinessUnitsR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionBusinessUnitsR1V1Response")]
        string GetDescriptionBusinessUnitsR1V1(out string stringStatus, out string[] stringOutputResult, string stringBusinessUnitId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationBusinessOrganizationR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationBusinessOrganizationR1V1Response")]
        bool DataManipulationBusinessOrganizationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/UpdateGateWayStatusBusinessOrganizationR1V1", ReplyAction="http://tempuri.org/IServerService/UpdateGateWayStatusBusinessOrganizationR1V1Response")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="stringStatus")]
        string UpdateGateWayStatusBusinessOrganizationR1V1(out string[] stringOutputResult, string stringBusinessOrgId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListBusinessOrganizationR1V1", ReplyAction="http://tempuri.org/IServerService/ListBusinessOrganizationR1V1Response")]
        System.Data.DataTable ListBusinessOrganizationR1V1(out string stringStatus, out string[] stringOutputResult, string stringDelMark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSystemServicesR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationSystemServicesR1V1Response")]
        bool DataManipulationSystemServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListSystemServicesR1V1", ReplyAction="http://tempuri.org/IServerService/ListSystemServicesR1V1Response")]
        System.Data.DataTable ListSystemServicesR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDSystemServicesR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDSystemServicesR1V1Response")]
        string GetIDSystemServicesR1V1(out string stringStatus, out string[] stringOutputResult, string serviceDescription, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionSystemServicesR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionSystemServicesR1V1Response")]
        string GetDescriptionSystemServicesR1V1(out string stringStatus, out string[] stringOutputResult, string serviceId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSystemServicesR2V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationSystemServicesR2V1Response")]
        bool DataManipulationSystemServicesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationServerComponentsR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationServerComponentsR1V1Response")]
        bool DataManipulationServerComponentsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListServerComponents1R1V1", ReplyAction="http://tempuri.org/IServerService/ListServerComponents1R1V1Response")]
        System.Data.DataTable ListServerComponents1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDServerComponents1R1V1", ReplyAction="http://tempuri.org/IServerService/GetIDServerComponents1R1V1Response")]
        string GetIDServerComponents1R1V1(out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringDescryption, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDServerComponents2R1V1", ReplyAction="http://tempuri.org/IServerService/GetIDServerComponents2R1V1Response")]
        string GetIDServerComponents2R1V1(out string stringStatus, out string[] stringOutputResult, string stringDescryption, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionServerComponentsR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionServerComponentsR1V1Response")]
        string GetDescriptionServerComponentsR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetTitleServerComponentsR1V1", ReplyAction="http://tempuri.org/IServerService/GetTitleServerComponentsR1V1Response")]
        string GetTitleServerComponentsR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetServiceIDServerComponentsR1V1", ReplyAction="http://tempuri.org/IServerService/GetServiceIDServerComponentsR1V1Response")]
        string GetServiceIDServerComponentsR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationServerComponentsR2V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationServerComponentsR2V1Response")]
        bool DataManipulationServerComponentsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSequenceR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationSequenceR1V1Response")]
        bool DataManipulationSequenceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListSequenceR1V1", ReplyAction="http://tempuri.org/IServerService/ListSequenceR1V1Response")]
        System.Data.DataTable ListSequenceR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDSequenceR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDSequenceR1V1Response")]
        string GetIDSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string stringSequenceID, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationListReferenceGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationListReferenceGroupsR1V1Response")]
        bool DataManipulationListReferenceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListListReferenceGroups1R1V1", ReplyAction="http://tempuri.org/IServerService/ListListReferenceGroups1R1V1Response")]
        System.Data.DataTable ListListReferenceGroups1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDListReferenceGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDListReferenceGroupsR1V1Response")]
        string GetIDListReferenceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupName, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionListReferenceGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionListReferenceGroupsR1V1Response")]
        string GetDescriptionListReferenceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationReferenceR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationReferenceR1V1Response")]
        bool DataManipulationReferenceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListReference1R1V1", ReplyAction="http://tempuri.org/IServerService/ListReference1R1V1Response")]
        System.Data.DataTable ListReference1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetIDReferenceR1V1", ReplyAction="http://tempuri.org/IServerService/GetIDReferenceR1V1Response")]
        string GetIDReferenceR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringRefferenceId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/GetDescriptionReferenceR1V1", ReplyAction="http://tempuri.org/IServerService/GetDescriptionReferenceR1V1Response")]
        string GetDescriptionReferenceR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringRefferenceId, string stringDelmark, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSystemAccessPolicyR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationSystemAccessPolicyR1V1Response")]
        bool DataManipulationSystemAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListSystemAccessPolicy1R1V1", ReplyAction="http://tempuri.org/IServerService/ListSystemAccessPolicy1R1V1Response")]
        System.Data.DataTable ListSystemAccessPolicy1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationSystemAccessPolicyR2V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationSystemAccessPolicyR2V1Response")]
        bool DataManipulationSystemAccessPolicyR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListSystemAccessPolicyR2V1", ReplyAction="http://tempuri.org/IServerService/ListSystemAccessPolicyR2V1Response")]
        System.Data.DataTable ListSystemAccessPolicyR2V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/DataManipulationGSSecurityR1V1", ReplyAction="http://tempuri.org/IServerService/DataManipulationGSSecurityR1V1Response")]
        bool DataManipulationGSSecurityR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableToSave, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ListGSSecurity1R1V1", ReplyAction="http://tempuri.org/IServerService/ListGSSecurity1R1V1Response")]
        System.Data.DataTable ListGSSecurity1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerService/ExportListR1V1", ReplyAction="http://tempuri.org/IServerService/ExportListR1V1Response")]
        System.Data.DataTable ExportListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
    }
}
