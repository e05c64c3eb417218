namespace Evtaren.G8CLS.Proxy.Collaboration.RalveLix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogInTypeV1", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.GS.WebService.Data")]
    [System.SerializableAttribute()]
    public partial class LogInTypeV1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchemaXMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SchemaXML {
            get {
                return this.SchemaXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.SchemaXMLField, value) != true)) {
                    this.SchemaXMLField = value;
                    this.RaisePropertyChanged("SchemaXML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace Evtaren.G8CLS.Proxy.Collaboration.RalveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainerOfDataSetKeepChanges1OfarrayOfstringHJ_BP89", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.GS.WebService.Collaboration")]
    [System.SerializableAttribute()]
    public partial class ContainerOfDataSetKeepChanges1OfarrayOfstringHJ_BP89 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Data.DataSet DataSetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ModifiedKeyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Data.DataSet DataSet {
            get {
                return this.DataSetField;
            }
            set {
                if ((object.ReferenceEquals(this.DataSetField, value) != true)) {
                    this.DataSetField = value;
                    this.RaisePropertyChanged("DataSet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] ModifiedKey {
            get {
                return this.ModifiedKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ModifiedKeyField, value) != true)) {
                    this.ModifiedKeyField = value;
                    this.RaisePropertyChanged("ModifiedKey");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace Evtaren.G8CLS.Proxy.Collaboration.RalveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RalveLix.ICollaborationService")]
    public interface ICollaborationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesCM" +
            "_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesCM" +
            "_BUR1V1Response")]
        string DataManipulationPaymentTypesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductGrouping" +
            "R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductGrouping" +
            "R1V1Response")]
        string DataManipulationProductGroupingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductGrouping1R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductGrouping1R1V1" +
            "Response")]
        System.Data.DataSet ListProductGrouping1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductGrouping1LastRecord" +
            "R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductGrouping1LastRecord" +
            "R1V1Response")]
        System.Data.DataSet GetProductGrouping1LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringTreeview, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListGRPLevelNoR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListGRPLevelNoR1V1Resp" +
            "onse")]
        System.Data.DataSet ListGRPLevelNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringLevelNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductRevisionsD" +
            "efaultValues", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductRevisionsD" +
            "efaultValuesResponse")]
        System.Data.DataSet GetProductRevisionsDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductUOMDefaul" +
            "tValues", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductUOMDefaul" +
            "tValuesResponse")]
        System.Data.DataSet GetProductUOMDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductZone" +
            "R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductZone" +
            "R1V1Response")]
        string DataManipulationProductZoneR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductZoneLastRecordR" +
            "1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductZoneLastRecordR" +
            "1V1Response")]
        System.Data.DataSet GetProductZoneLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBeI_ID, string stringBezon_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProjectsR1V1" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProjectsR1V1Re" +
            "sponse")]
        string DataManipulationProjectsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListProjectsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListProjectsR1V1Respon" +
            "se")]
        System.Data.DataSet ListProjectsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProjectsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProjectsLastRecordR1V1Re" +
            "sponse")]
        System.Data.DataSet GetProjectsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsR" +
            "1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsR" +
            "1V1Response")]
        string DataManipulationPartyGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListPartyGroupsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListPartyGroupsR1V1Respo" +
            "nse")]
        System.Data.DataSet ListPartyGroupsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyGroupsLastRecordR1V1" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyGroupsLastRecordR1V1Re" +
            "sponse")]
        System.Data.DataSet GetPartyGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsR" +
            "2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsR" +
            "2V1Response")]
        string DataManipulationPartyGroupsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsR" +
            "3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsR" +
            "3V1Response")]
        string DataManipulationPartyGroupsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsC" +
            "MR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsC" +
            "MR1V1Response")]
        string DataManipulationPartyGroupsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsC" +
            "MR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsC" +
            "MR2V1Response")]
        System.Data.DataSet DataManipulationPartyGroupsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsC" +
            "M_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyGroupsC" +
            "M_BUR1V1Response")]
        string DataManipulationPartyGroupsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerGroup" +
            "sR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerGroup" +
            "sR1V1Response")]
        string DataManipulationCustomerGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerGroupsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerGroupsR1V1R" +
            "esponse")]
        System.Data.DataSet ListCustomerGroupsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerGroupsLastRecordR1" +
            "V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerGroupsLastRecordR1" +
            "V1Response")]
        System.Data.DataSet GetCustomerGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerGroup" +
            "sR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerGroup" +
            "sR1V21Response")]
        string DataManipulationCustomerGroupsR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationRevisionR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationRevisionR1V1Resp" +
            "onse")]
        string DataManipulationRevisionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListRevisionR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListRevisionR1V1Response" +
            "")]
        System.Data.DataSet ListRevisionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetRevisionLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetRevisionLastRecordR1V1" +
            "Response")]
        System.Data.DataSet GetRevisionLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSalesMenR1V1" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSalesMenR1V1Re" +
            "sponse")]
        string DataManipulationSalesMenR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListSalesMenR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListSalesMenR1V1Respons" +
            "e")]
        System.Data.DataSet ListSalesMenR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSalesMenLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSalesMenLastRecordR1V1R" +
            "esponse")]
        System.Data.DataSet GetSalesMenLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSalesMenR1V9" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSalesMenR1V9Re" +
            "sponse")]
        string DataManipulationSalesMenR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointR" +
            "1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointR" +
            "1V1Response")]
        string DataManipulationServicePointR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServicePointR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServicePointR1V1Respo" +
            "nse")]
        System.Data.DataSet ListServicePointR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicePointLastRecordR1V1" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicePointLastRecordR1V1Re" +
            "sponse")]
        System.Data.DataSet GetServicePointLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointR" +
            "2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointR" +
            "2V1Response")]
        string DataManipulationServicePointR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointR" +
            "3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointR" +
            "3V1Response")]
        string DataManipulationServicePointR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointC" +
            "MR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointC" +
            "MR1V1Response")]
        string DataManipulationServicePointCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointC" +
            "MR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointC" +
            "MR2V1Response")]
        System.Data.DataSet DataManipulationServicePointCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointC" +
            "M_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointC" +
            "M_BUR1V1Response")]
        string DataManipulationServicePointCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peR1V1Response")]
        string DataManipulationServicePointTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServicePointTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServicePointTypesR1V1" +
            "Response")]
        System.Data.DataSet ListServicePointTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicePointTypeLastRec" +
            "ordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicePointTypeLastRec" +
            "ordR1V1Response")]
        System.Data.DataSet GetServicePointTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peR2V1Response")]
        string DataManipulationServicePointTypeR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peR3V1Response")]
        string DataManipulationServicePointTypeR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peCMR1V1Response")]
        string DataManipulationServicePointTypeCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peCMR2V1Response")]
        System.Data.DataSet DataManipulationServicePointTypeCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePointTy" +
            "peCM_BUR1V1Response")]
        string DataManipulationServicePointTypeCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esR1V1Response")]
        string DataManipulationServicesProfilesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListsServicesProfilesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListsServicesProfilesR1V1" +
            "Response")]
        System.Data.DataSet ListsServicesProfilesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicesProfilesLastRecor" +
            "dR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicesProfilesLastRecor" +
            "dR1V1Response")]
        System.Data.DataSet GetServicesProfilesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListContractServiceGrouping1" +
            "R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListContractServiceGrouping1" +
            "R1V1Response")]
        System.Data.DataSet ListContractServiceGroupingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esR2V1Response")]
        string DataManipulationServicesProfilesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esR3V1Response")]
        string DataManipulationServicesProfilesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicesProfilesLastRecor" +
            "dR1V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicesProfilesLastRecor" +
            "dR1V9Response")]
        System.Data.DataSet GetServicesProfilesLastRecordR1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esCMR1V1Response")]
        string DataManipulationServicesProfilesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esCMR2V1Response")]
        System.Data.DataSet DataManipulationServicesProfilesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesProfil" +
            "esCM_BUR1V1Response")]
        string DataManipulationServicesProfilesCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesR1V1Response")]
        string DataManipulationServicePackagesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServicePackagesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServicePackagesR1V1" +
            "Response")]
        System.Data.DataSet ListServicePackagesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicePackagesLastRecor" +
            "dR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicePackagesLastRecor" +
            "dR1V1Response")]
        System.Data.DataSet GetServicePackagesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesR2V1Response")]
        string DataManipulationServicePackagesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesR3V1Response")]
        string DataManipulationServicePackagesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesCMR1V1Response")]
        string DataManipulationServicePackagesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesCMR2V1Response")]
        System.Data.DataSet DataManipulationServicePackagesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicePack" +
            "agesCM_BUR1V1Response")]
        string DataManipulationServicePackagesCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceProvid" +
            "erR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceProvid" +
            "erR1V1Response")]
        string DataManipulationServiceProviderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceProviderR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceProviderR1V1Re" +
            "sponse")]
        System.Data.DataSet ListServiceProviderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceProviderLastRecor" +
            "dR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceProviderLastRecor" +
            "dR1V1Response")]
        System.Data.DataSet GetServiceProviderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceProvid" +
            "erTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceProvid" +
            "erTypesR1V1Response")]
        string DataManipulationServiceProviderTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceProviderTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceProviderTypesR1V1Resp" +
            "onse")]
        System.Data.DataSet ListServiceProviderTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceProviderTypesLast" +
            "RecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceProviderTypesLast" +
            "RecordR1V1Response")]
        System.Data.DataSet GetServiceProviderTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR1V1" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR1V1Re" +
            "sponse")]
        string DataManipulationServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServicesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServicesR1V1Respon" +
            "se")]
        System.Data.DataSet ListServicesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicesLastRecordR1V1" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServicesLastRecordR1V1Res" +
            "ponse")]
        System.Data.DataSet GetServicesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceSequence", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceSequenceResp" +
            "onse")]
        string GetServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUserService" +
            "sR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUserService" +
            "sR1V1Response")]
        string DataManipulationUserServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ReteriveGroupsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ReteriveGroupsR1V1Resp" +
            "onse")]
        System.Data.DataSet ReteriveGroupsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetUserServicesLastRecordR1V" +
            "1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetUserServicesLastRecordR1V" +
            "1Response")]
        System.Data.DataSet GetUserServicesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR2V" +
            "1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR2V" +
            "1Response")]
        string DataManipulationServicesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR3V" +
            "1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR3V" +
            "1Response")]
        string DataManipulationServicesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR1V9" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR1V9R" +
            "esponse")]
        string DataManipulationServicesR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR1V12" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR1V12R" +
            "esponse")]
        string DataManipulationServicesR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR1V14" +
            "", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR1V14R" +
            "esponse")]
        string DataManipulationServicesR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR2V" +
            "14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR2V" +
            "14Response")]
        string DataManipulationServicesR2V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR3V" +
            "14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesR3V" +
            "14Response")]
        string DataManipulationServicesR3V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesCMR" +
            "1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesCMR" +
            "1V1Response")]
        string DataManipulationServicesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesCMR" +
            "2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesCMR" +
            "2V1Response")]
        System.Data.DataSet DataManipulationServicesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesCM_B" +
            "UR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServicesCM_B" +
            "UR1V1Response")]
        string DataManipulationServicesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceTypes" +
            "R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceTypes" +
            "R1V1Response")]
        string DataManipulationServiceTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceTypesR1V1Res" +
            "ponse")]
        System.Data.DataSet ListServiceTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceTypesLastRecordR" +
            "1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceTypesLastRecordR" +
            "1V1Response")]
        System.Data.DataSet GetServiceTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesR1V1R" +
            "esponse")]
        string DataManipulationShapesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR6V" +
            "21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR6V" +
            "21Response")]
        string DataManipulationCustomerR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerIn" +
            "dustryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerIn" +
            "dustryR1V1Response")]
        string DataManipulationCustomerIndustryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICollaborationServiceChannel : Evtaren.G8CLS.Proxy.Collaboration.RalveLix.ICollaborationService, System.ServiceModel.IClientChannel {
    }
    
    public partial class CollaborationServiceClient : System.ServiceModel.ClientBase<ICollaborationService>, ICollaborationService {  
        public string DataManipulationPaymentTypesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPaymentTypesCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationProductGroupingR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationProductGroupingR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListProductGrouping1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListProductGrouping1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetProductGrouping1LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringTreeview, string[] stringInfo) {
            return base.Channel.GetProductGrouping1LastRecordR1V1(out stringStatus, out stringOutputResult, stringTreeview, stringInfo);
        }
        
        public System.Data.DataSet ListGRPLevelNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringLevelNo, string[] stringInfo) {
            return base.Channel.ListGRPLevelNoR1V1(out stringStatus, out stringOutputResult, stringLevelNo, stringInfo);
        }
        
        public System.Data.DataSet GetProductRevisionsDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetProductRevisionsDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GetProductUOMDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetProductUOMDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationProductZoneR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationProductZoneR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet GetProductZoneLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBeI_ID, string stringBezon_ID, string[] stringInfo) {
            return base.Channel.GetProductZoneLastRecordR1V1(out stringStatus, out stringOutputResult, stringBeI_ID, stringBezon_ID, stringInfo);
        }
        
        public string DataManipulationProjectsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationProjectsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListProjectsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListProjectsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetProjectsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetProjectsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationPartyGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyGroupsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListPartyGroupsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPartyGroupsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetPartyGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetPartyGroupsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationPartyGroupsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationPartyGroupsR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationPartyGroupsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationPartyGroupsR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationPartyGroupsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyGroupsCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationPartyGroupsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyGroupsCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationPartyGroupsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyGroupsCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationCustomerGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerGroupsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCustomerGroupsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerGroupsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCustomerGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerGroupsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationCustomerGroupsR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerGroupsR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationRevisionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationRevisionR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListRevisionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListRevisionR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetRevisionLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetRevisionLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationSalesMenR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationSalesMenR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListSalesMenR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListSalesMenR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetSalesMenLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetSalesMenLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationSalesMenR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationSalesMenR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicePointR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListServicePointR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListServicePointR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServicePointLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetServicePointLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationServicePointR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationServicePointR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationServicePointCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationServicePointCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicePointCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicePointTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListServicePointTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListServicePointTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServicePointTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetServicePointTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationServicePointTypeR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointTypeR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationServicePointTypeR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointTypeR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationServicePointTypeCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointTypeCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationServicePointTypeCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointTypeCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicePointTypeCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePointTypeCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicesProfilesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesProfilesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListsServicesProfilesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListsServicesProfilesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServicesProfilesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetServicesProfilesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListContractServiceGroupingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListContractServiceGroupingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationServicesProfilesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationServicesProfilesR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationServicesProfilesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationServicesProfilesR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public System.Data.DataSet GetServicesProfilesLastRecordR1V9(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.GetServicesProfilesLastRecordR1V9(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationServicesProfilesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesProfilesCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationServicesProfilesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesProfilesCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicesProfilesCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DataManipulationServicesProfilesCM_BUR1V1(objDataSet, ref objDataSetResult, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationServicePackagesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePackagesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListServicePackagesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListServicePackagesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServicePackagesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetServicePackagesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationServicePackagesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationServicePackagesR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationServicePackagesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationServicePackagesR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationServicePackagesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePackagesCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationServicePackagesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicePackagesCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicePackagesCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DataManipulationServicePackagesCM_BUR1V1(objDataSet, ref objDataSetResult, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationServiceProviderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServiceProviderR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListServiceProviderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListServiceProviderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServiceProviderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo) {
            return base.Channel.GetServiceProviderLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
        }
        
        public string DataManipulationServiceProviderTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServiceProviderTypesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListServiceProviderTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListServiceProviderTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServiceProviderTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetServiceProviderTypesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListServicesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListServicesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServicesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetServicesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string GetServiceSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetServiceSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationUserServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationUserServicesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ReteriveGroupsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveGroupsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetUserServicesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringID, string[] stringInfo) {
            return base.Channel.GetUserServicesLastRecordR1V1(out stringStatus, out stringOutputResult, stringUserID, stringID, stringInfo);
        }
        
        public string DataManipulationServicesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationServicesR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationServicesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationServicesR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationServicesR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicesR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesR1V12(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicesR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicesR2V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesR2V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicesR3V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesR3V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationServicesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServicesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServicesCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationServiceTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationServiceTypesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListServiceTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListServiceTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetServiceTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetServiceTypesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationShapesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationShapesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationCustomerR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR6V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationCustomerIndustryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerIndustryR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
    }
}
