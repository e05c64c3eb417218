/*
 * Declares the WCF service contract for administrative master data; each method is exposed to
 * remote callers through its OperationContract attribute. Most groups follow one pattern. A
 * DataManipulation operation accepts a DataSet and returns a string. A List operation takes a
 * filter string, an order-by string and a from/to pair of ints, and reports a count through an out
 * int. A Get...LastRecord operation is keyed by one or more strings. Every operation takes a
 * String[] stringInfo and returns a status string and a string array through out parameters, which
 * WCF carries back in the reply message.
 */
using System;
using System.ServiceModel;
using System.Data;

namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    /// <summary>
    /// The Namespace value becomes the XML namespace of the contract in its metadata and messages,
    /// so clients generated from this contract depend on it and changing it changes the contract's
    /// identity. No Name is set, so the contract is published under the interface name.
    /// </summary>
    [ServiceContract(Namespace = "AdminService")]
    public interface IAdminService
    {
        # region AdminAccountPeriodMaster

        /// <summary>
        /// The DataSet travels through WCF serialized as XML together with its schema, so the
        /// service works on its own deserialized copy rather than the caller's object. The returned
        /// string is separate from the stringStatus out value, and a caller has both to read.
        /// </summary>
        [OperationContract]
        String DataManipulationAccountPeriodR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// The from/to ints and intRecordCount carry no bounds in the contract, so any range
        /// checking is left to the implementation. intRecordCount is an out value: the client sends
        /// nothing for it and reads it only after the reply arrives.
        /// </summary>
        [OperationContract]
        DataSet ListAccountPeriodR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes a single string key. Other LastRecord lookups in this contract take two or three
        /// keys, or none, so each call has to follow its own signature rather than a common one.
        /// </summary>
        [OperationContract]
        DataSet GetAccountPeriodLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Unlike the DataManipulation operations, this one takes no DataSet. The record and the
        /// change are given only by the strings stringID, stringType and stringProcessStatus, which
        /// the contract passes through without constraining their values.
        /// </summary>
        [OperationContract]
        String UpdateAccountsPeriodR1V1(String stringID, String stringType, String stringProcessStatus, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AccountSetup

        /// <summary>
        /// Account setup has the same write, list and single-key lookup trio as account periods. It
        /// has no separate update operation taking a process-status string.
        /// </summary>
        [OperationContract]
        String DataManipulationAccountSetupR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListAccountSetupR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetAccountSetupLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminAdnRuleMaster

        [OperationContract]
        String DataManipulationAdnRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListAdnRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// The Adn, Asn, Billing, Delivery, Grn, POS, Quotation and Replenish rule lookups all take
        /// three strings in the order stringID, stringBetrnt_Id, stringTrans_type_Id. Because all
        /// three are strings, a call with two of them swapped still compiles, and the contract
        /// itself never catches it.
        /// </summary>
        [OperationContract]
        DataSet GetAdnRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String stringTrans_type_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AuditTrialMaster

        /// <summary>
        /// Audit trail records use the standard write, list and lookup trio, plus the keyed detail
        /// listing declared below.
        /// </summary>
        [OperationContract]
        String DataManipulationAuditTrialR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListAuditTrialR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetAuditTrialLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// The only List operation here that puts a key, stringID, ahead of the usual expression,
        /// order-by and from/to arguments. The count it reports through intRecordCount comes back
        /// the same way as in the unkeyed lists.
        /// </summary>
        [OperationContract]
        DataSet ListAuditTrialDetailR1V1(String stringID, String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminAsnRuleMaster

        [OperationContract]
        String DataManipulationAsnRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListAsnRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetAsnRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String stringTrans_type_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminBillingRuleMaster

        [OperationContract]
        String DataManipulationBillingRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListBillingRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetBillingRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String stringTrans_type_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminBillingRuleMasterV20

        /// <summary>
        /// Sits beside DataManipulationBillingRuleR1V1 with an identical parameter list. WCF
        /// requires operation names to be unique within a contract, so the version suffix is what
        /// makes these two distinct operations, and each keeps its own signature for the clients
        /// that call it.
        /// </summary>
        [OperationContract]
        String DataManipulationBillingRuleR1V20(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminCountryLocationMaster

        [OperationContract]
        String DataManipulationCountryLocationR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListCountryLocationR1V1(string stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetCountryLocationLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion
    
        # region AdminCtyLocDistMaster

        [OperationContract]
        String DataManipulationCtyLocDistR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListCountryR1V1(string stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetCtyLocDistLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminCtyLocDistMasterV20_3

        [OperationContract]
        String DataManipulationCtyLocDistR1V23(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Pairs with DataManipulationCtyLocDistR1V23. GetCtyLocDistLastRecordR1V1 remains a
        /// separate operation with the same parameters, so which one a client invokes is decided
        /// only by the name it calls.
        /// </summary>
        [OperationContract]
        DataSet GetCtyLocDistLastRecordR1V23(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);
        # endregion

        # region AdminDeliveryRuleMaster

        [OperationContract]
        String DataManipulationDeliveryRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListDeliveryRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetDeliveryRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String stringTrans_type_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion
        
        # region AdminDataMigratorMaster
       
        /// <summary>
        /// Unlike the entity write operations, this one names its target table by string. It also
        /// carries two string flags, stringCommitFlag and stringDeleteFlag, ahead of the DataSet,
        /// and the contract places no restriction on their values.
        /// </summary>
        [OperationContract]
        String DataManipulationDataMigratorR1V1(String stringTableName,String stringCommitFlag,String stringDeleteFlag,DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Reports back through two status outputs: stringProcessStatus, declared before
        /// stringInfo, and the usual stringStatus after it. Positional client code has to keep that
        /// order, and a caller must read both values.
        /// </summary>
        [OperationContract]
        String SendToDBDataMigratorR1V1(String stringTableName, out String stringProcessStatus, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes a table name, an expression and a from/to range but no order-by argument, so the
        /// caller cannot pick an ordering through this signature.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTableDataR1V1(String stringTableName,string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes no DataSet and no row key; the table name and an expression string are its only
        /// inputs besides stringInfo.
        /// </summary>
        [OperationContract]
        String UpdateAllRowDataMigratorR1V1(String stringTableName, string stringExpression, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes nothing but the table name besides stringInfo; no expression or key appears in the
        /// signature.
        /// </summary>
        [OperationContract]
        String DeleteAllRowDataMigratorR1V1(String stringTableName, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);
        #endregion

        # region AdminGrnRuleMaster

        /// <summary>
        /// This R1V1 trio remains alongside the three V21 write operations declared further down
        /// for the same rule group.
        /// </summary>
        [OperationContract]
        String DataManipulationGrnRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListGrnRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetGrnRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String stringTrans_type_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminGrnRuleMasterV21

        /// <summary>
        /// R1, R2 and R3 share an identical parameter list, so only the operation name tells the
        /// service which of them the caller means.
        /// </summary>
        [OperationContract]
        String DataManipulationGrnRuleR1V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationGrnRuleR2V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationGrnRuleR3V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListInBoundStrategyR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationInBoundStrategyR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Keyed on stringID and stringBetrnt_betrn_Id. This pair differs from the three-key rule
        /// lookups and from the outbound lookup, which takes no stringID.
        /// </summary>
        [OperationContract]
        DataSet GetInBoundStrategyLastRecordR1V1(String stringID, String stringBetrnt_betrn_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);
        # endregion

        # region AdminOutBoundStrategyMaster

        [OperationContract]
        DataSet ListOutBoundStrategyR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationOutBoundStrategyR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Has no stringID. It takes stringBetrnt_Id first and stringBetrnt_betrn_Id second, both
        /// as plain strings.
        /// </summary>
        [OperationContract]
        DataSet GetOutBoundStrategyLastRecordR1V1(String stringBetrnt_Id, String stringBetrnt_betrn_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminOrderCtrlVariablesMaster

        [OperationContract]
        String DataManipulationOrderCtrlVariablesR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Has no order-by argument, unlike most List operations in this contract.
        /// </summary>
        [OperationContract]
        DataSet ListOrderCtrlVariablesR1V1(String stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes no key at all, only stringInfo, so the lookup target is not chosen through any
        /// parameter.
        /// </summary>
        [OperationContract]
        DataSet GetOrderCtrlVariablesLastRecordR1V1(String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminOrderCtrlVariablesMasterV21

        /// <summary>
        /// Four write operations, R1V21 to R4V21, share this exact signature; a client
        /// distinguishes them only by the operation it invokes.
        /// </summary>
        [OperationContract]
        String DataManipulationOrderCtrlVariablesR1V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationOrderCtrlVariablesR2V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationOrderCtrlVariablesR3V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationOrderCtrlVariablesR4V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminPOSRuleMaster
        [OperationContract]
        String DataManipulationPOSRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// The order argument is spelled stringOrderby. WCF uses parameter names as message element
        /// names, so generated clients see this spelling, and renaming it changes the message even
        /// though the position stays the same.
        /// </summary>
        [OperationContract]
        DataSet ListPOSRuleR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetPOSRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String stringTrans_type_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);
        # endregion


        # region AdminPOSRuleMasterV21

        /// <summary>
        /// Five POS rule write operations, R1V21 to R5V21, carry the same parameters as the V1
        /// write above; each is its own operation by name.
        /// </summary>
        [OperationContract]
        String DataManipulationPOSRuleR1V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationPOSRuleR2V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationPOSRuleR3V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationPOSRuleR4V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        String DataManipulationPOSRuleR5V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);
        # endregion
        # region AdminQuotationRuleMaster

        [OperationContract]
        String DataManipulationQuotationRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListQuotationRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetQuotationRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String stringTrans_type_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminReplenishRuleMaster

        [OperationContract]
        String DataManipulationReplenishRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListReplenishRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetReplenishRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String stringTrans_type_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminSequenceMaster

        /// <summary>
        /// Sequence records use the single-key lookup shape, like account periods, rather than the
        /// three-key rule shape.
        /// </summary>
        [OperationContract]
        String DataManipulationSequenceR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListSequenceR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetSequenceLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminStockCountStrategyMaster

        [OperationContract]
        String DataManipulationStockCountStrategyR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// The keys come in the order stringBetrntBetrnID then stringBetrntID. This is the reverse
        /// of GetOutBoundStrategyLastRecordR1V1, which takes the Betrnt key first, and since both
        /// are strings a swapped call compiles.
        /// </summary>
        [OperationContract]
        DataSet GetStockCountStrategyLastRecordR1V1(String stringBetrntBetrnID, String stringBetrntID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListStockCountStrategyR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminServicePopupRulesMaster

        [OperationContract]
        String DataManipulationServicePopupRulesR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListServicePopupRulesR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetServicePopupRulesLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion
        
        # region AdminTransactionConfigurator
        [OperationContract]
        String DataManipulationTransactionConfiguratorR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListTransactionConfiguratorR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetTransactionConfiguratorLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);
        # endregion

        #region AdminWMSSettingsMasterMaster
        [OperationContract]
        String DataManipulationWMSSettingsR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes no filter, order or range arguments and reports no count, so one call returns
        /// whatever the service places in a single DataSet.
        /// </summary>
        [OperationContract]
        DataSet ListWMSSettingsR1V1(String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Returns a string and takes no input besides stringInfo; the signature does not name what
        /// is being validated.
        /// </summary>
        [OperationContract]
        String CheckValidationR1V1(String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminWarrantRuleMaster

        [OperationContract]
        String DataManipulationWarrantRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListWarrantRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Uses two keys, stringID and stringBetrnt_Id; the sales and transport lookups below share
        /// this two-key shape.
        /// </summary>
        [OperationContract]
        DataSet GetWarrantRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminSalesRuleMaster

        [OperationContract]
        String DataManipulationSalesRuleR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListSalesRuleR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetSalesRuleLastRecordR1V1(String stringID, String stringBetrnt_Id, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region ReportSetupMaster

        [OperationContract]
        String DataManipulationReportSetupR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListReportSetupR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GetReportSetupLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        #region ReportSetupMasterV2

        [OperationContract]
        String DataManipulationReportSetupR1V2(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Belongs with DataManipulationReportSetupR1V2. The R1V1 lookup stays a separate operation
        /// with the same parameters.
        /// </summary>
        [OperationContract]
        DataSet GetReportSetupLastRecordR1V2(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        /// <summary>
        /// Declared outside any region. Region markers only fold code in the editor, so where this
        /// line sits has no effect on the published contract.
        /// </summary>
        [OperationContract]
        String DataManipulationReportSetupR1V21(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # region AdminLoyaltyRulesMaster

        /// <summary>
        /// The out parameters here use the lowercase string keyword. string and String are the same
        /// type, so the message shape matches the rest of the contract.
        /// </summary>
        [OperationContract]
        String DataManipulationLoyaltyRulesR1V1(DataSet objDataset, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListLoyaltyRulesR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetLoyaltyRulesLastRecordR1V1(String stringID, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        # endregion

        # region AdminStatisticsMaster

        [OperationContract]
        String DataManipulationStatisticsR1V1(DataSet objDataset, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListStatisticsR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetStatisticsLastRecordR1V1(String stringID, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        # endregion

        # region AdminItemRulesMaster

        [OperationContract]
        String DataManipulationItemRulesR1V1(DataSet objDataset, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The order argument is again spelled stringOrderby. The spelling becomes the message
        /// element name, so clients must use it as declared.
        /// </summary>
        [OperationContract]
        DataSet ListItemRulesR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetItemRulesLastRecordR1V1(String stringID, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        # endregion

        # region AdminTransportRulesMaster

        [OperationContract]
        String DataManipulationTransportRulesR1V1(DataSet objDataset, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListTransportRulesR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetTransportRulesLastRecordR1V1(String stringID, String stringBetrnt_Id, String[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        # endregion
        
        # region AdminEComUsersMaster

        [OperationContract]
        String DataManipulationeComUsersR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListeComUsersR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GeteComUsersLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// A second lookup with exactly the same parameters as GeteComUsersLastRecordR1V1; the two
        /// differ only by operation name.
        /// </summary>
        [OperationContract]
        DataSet GeteComUsersLastRecord1R1V1(String stringID, String[] stringInfo,out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminEComUserRolesMaster

        [OperationContract]
        String DataManipulationeComUserRolesR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListeComUserRolesR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Keyed by two strings, stringUserID and stringRole, instead of a single stringID. The
        /// user-customer lookup below takes a similar pair.
        /// </summary>
        [OperationContract]
        DataSet GeteComUserRolesLastRecordR1V1(String stringUserID,String stringRole, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminEComRolesMaster

        /// <summary>
        /// Roles use the single-key lookup, whereas the user-role and user-customer groups take a
        /// pair of keys.
        /// </summary>
        [OperationContract]
        String DataManipulationeComRolesR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListeComRolesR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet GeteComRolesLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region AdminEComUserCustomersMaster

        [OperationContract]
        String DataManipulationeComUserCustomersR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        [OperationContract]
        DataSet ListeComUserCustomersR1V1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes stringUserID followed by stringCustomer; both are strings, so their order is
        /// enforced only by position.
        /// </summary>
        [OperationContract]
        DataSet GeteComUserCustomersLastRecordR1V1(String stringUserID,String stringCustomer, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        # endregion

        # region ExportSearchToExcel

        /// <summary>
        /// Which search is exported is chosen by the string stringFunctionName at run time. The
        /// contract links that name to no operation, so a mistyped value only shows up in what the
        /// service returns.
        /// </summary>
        [OperationContract]
        string ExportSearchToExcel(String stringFunctionName, String stringValue, String stringOrderBy, String stringExportName, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes its lookup values as one String[] rather than separate key strings. The number and
        /// order of entries are not checked by the contract and must match what the service expects
        /// for the named function.
        /// </summary>
        [OperationContract]
        string ExportLastRecordToExcel(String stringFunctionName, String [] stringValue,String stringExportName, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);

        /// <summary>
        /// Takes no function name or values, only the export name and stringInfo, and returns a
        /// string like the other export operations.
        /// </summary>
        [OperationContract]
        string ExportWMSSettingsToExcel(String stringExportName, String[] stringInfo, out String stringStatus, out String[] stringOutputResult);


        # endregion
        #region DefaultStructureOfDataset
        /// <summary>
        /// To Get Empty data Table
        /// </summary>
        [OperationContract]
        DataSet GetAdminEmptyDataTable(String[] stringInfo, out String status, out String[] outputResult);
        /// <summary>
        /// To Get Compoment default structure
        /// </summary>
        [OperationContract]
        DataSet CompomentDefaultStructure(String[] stringInfo, out String status, out String[] outputResult);

        #endregion
    }
}
