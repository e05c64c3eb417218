namespace Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService {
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

namespace Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService {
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

namespace Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSCollaborationService.ICollaborationService")]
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
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListContractServiceGrouping" +
            "R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListContractServiceGrouping" +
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
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListMasterPalletsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListMasterPalletsR1V1Response")]
        System.Data.DataSet ListMasterPalletsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetMasterPalletsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetMasterPalletsLastRecordR1V1Response")]
        System.Data.DataSet GetMasterPalletsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetMasterPalletSequence", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetMasterPalletSequenceResponse")]
        string GetMasterPalletSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationParkingBaysR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationParkingBaysR1V1Response")]
        string DataManipulationParkingBaysR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListParkingBaysR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListParkingBaysR1V1Response")]
        System.Data.DataSet ListParkingBaysR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetParkingBaysLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetParkingBaysLastRecordR1V1Response")]
        System.Data.DataSet GetParkingBaysLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationRelatedItemsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationRelatedItemsR1V1Response")]
        string DataManipulationRelatedItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListRelatedItemsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListRelatedItemsR1V1Response")]
        System.Data.DataSet ListRelatedItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetRelatedItemsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetRelatedItemsLastRecordR1V1Response")]
        System.Data.DataSet GetRelatedItemsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUserPrintersR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUserPrintersR1V1Response")]
        string DataManipulationUserPrintersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListUserPrintersR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListUserPrintersR1V1Response")]
        System.Data.DataSet ListUserPrintersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetUserPrintersLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetUserPrintersLastRecordR1V1Response")]
        System.Data.DataSet GetUserPrintersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCranesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCranesR1V1Response")]
        string DataManipulationCranesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCranesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCranesR1V1Response")]
        System.Data.DataSet ListCranesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCranesLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCranesLastRecordR1V1Response")]
        System.Data.DataSet GetCranesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ExportSearchToExcel", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ExportCommonWindowToExcel", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ExportCommonWindowToExcelResponse")]
        string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ExportSearchToExcel1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ExportSearchToExcel1Response")]
        string ExportSearchToExcel1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetStructure, string stringFunctionName, string stringWarehouseID, string stringRentalType, string stringScndLevelFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ExportLastRecordToExcel", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ImportSupplierProductR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ImportSupplierProductR1V1Response")]
        string ImportSupplierProductR1V1(out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringFilePath, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateImportData", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateImportDataResponse")]
        System.Data.DataSet UpdateImportData(out string stringStatus, out string[] stringOutputResult, string stringFileName, System.Data.DataSet objDatasetTosave, string stringListExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ImportProductData", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ImportProductDataResponse")]
        System.Data.DataSet ImportProductData(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/CompomentDefaultStructureR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/CompomentDefaultStructureR1V1Response")]
        System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationQualityControlOrderR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationQualityControlOrderR1V1Response")]
        string DataManipulationQualityControlOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListQualityControlOrderR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListQualityControlOrderR1V1Response")]
        System.Data.DataSet ListQualityControlOrderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetQualityControlOrderLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetQualityControlOrderLastRecordR1V1Response")]
        System.Data.DataSet GetQualityControlOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBOMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBOMR1V1Response")]
        string DataManipulationBOMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListBOMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListBOMR1V1Response")]
        System.Data.DataSet ListBOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetBOMLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetBOMLastRecordR1V1Response")]
        System.Data.DataSet GetBOMLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListShapesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListShapesR1V1Response")]
        System.Data.DataSet ListShapesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetShapesLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetShapesLastRecordR1V1Response")]
        System.Data.DataSet GetShapesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetShapeSequence", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetShapeSequenceResponse")]
        string GetShapeSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesR2V1Response")]
        string DataManipulationShapesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesR3V1Response")]
        string DataManipulationShapesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesCMR1V1Response")]
        string DataManipulationShapesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesCMR2V1Response")]
        System.Data.DataSet DataManipulationShapesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationShapesCM_BUR1V1Response")]
        string DataManipulationShapesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsR1V1Response")]
        string DataManipulationSpecificationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListSpecificationsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListSpecificationsR1V1Response")]
        System.Data.DataSet ListSpecificationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSpecificationsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSpecificationsLastRecordR1V1Response")]
        System.Data.DataSet GetSpecificationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSpecSequence", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSpecSequenceResponse")]
        string GetSpecSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsR2V1Response")]
        string DataManipulationSpecificationsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsR3V1Response")]
        string DataManipulationSpecificationsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsCMR1V1Response")]
        string DataManipulationSpecificationsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsCMR2V1Response")]
        System.Data.DataSet DataManipulationSpecificationsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSpecificationsCM_BUR1V1Response")]
        string DataManipulationSpecificationsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationStockCodeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationStockCodeR1V1Response")]
        string DataManipulationStockCodeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListStockCodeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListStockCodeR1V1Response")]
        System.Data.DataSet ListStockCodeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetStockCodeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetStockCodeLastRecordR1V1Response")]
        System.Data.DataSet GetStockCodeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierR1V1Response")]
        string DataManipulationSupplierR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListSupplierR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListSupplierR1V1Response")]
        System.Data.DataSet ListSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierLastRecordR1V1Response")]
        System.Data.DataSet GetSupplierLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierIDR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierIDR1V1Response")]
        string GetSupplierIDR1V1(out string stringSupplierID, out string stringStatus, out string[] stringOutputResult, string stringSupplierName, string stringSupplierType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierR1V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierR1V9Response")]
        string DataManipulationSupplierR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierR1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierR1V20Response")]
        string DataManipulationSupplierR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierR1V21Response")]
        string DataManipulationSupplierR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR1V1Response")]
        string DataManipulationSupplierProductR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierProductLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierProductLastRecordR1V1Response")]
        System.Data.DataSet GetSupplierProductLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBesup_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductWthSupplierR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductWthSupplierR1V1Response")]
        System.Data.DataSet ListProductWthSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListSupplierProductR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListSupplierProductR1V1Response")]
        System.Data.DataSet ListSupplierProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductBarcodeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductBarcodeLastRecordR1V1Response")]
        System.Data.DataSet GetProductBarcodeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateNoOfCopyR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateNoOfCopyR1V1Response")]
        string UpdateNoOfCopyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR1V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR1V9Response")]
        string DataManipulationSupplierProductR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR1V20Response")]
        string DataManipulationSupplierProductR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR1V20Response")]
        string DataManipulationProductWthSupplierR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR1V21Response")]
        string DataManipulationSupplierProductR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR1V21Response")]
        string DataManipulationProductWthSupplierR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR2V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierProductR2V21Response")]
        string DataManipulationSupplierProductR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR2V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR2V21Response")]
        string DataManipulationProductWthSupplierR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR3V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR3V21Response")]
        string DataManipulationProductWthSupplierR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR4V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR4V21Response")]
        string DataManipulationProductWthSupplierR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR5V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR5V21Response")]
        string DataManipulationProductWthSupplierR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR6V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR6V21Response")]
        string DataManipulationProductWthSupplierR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR7V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductWthSupplierR7V21Response")]
        string DataManipulationProductWthSupplierR7V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierPricebookR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierPricebookR1V1Response")]
        string DataManipulationSupplierPricebookR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierPricebookLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierPricebookLastRecordR1V1Response")]
        System.Data.DataSet GetSupplierPricebookLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringSupplier, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierTypeR1V1Response")]
        string DataManipulationSupplierTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListSupplierTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListSupplierTypeR1V1Response")]
        System.Data.DataSet ListSupplierTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierTypeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSupplierTypeLastRecordR1V1Response")]
        System.Data.DataSet GetSupplierTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierTypeR1V10", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSupplierTypeR1V10Response")]
        string DataManipulationSupplierTypeR1V10(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateR1V1Response")]
        string DataManipulationTaxExchangeRateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListTaxExchangeRateR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListTaxExchangeRateR1V1Response")]
        System.Data.DataSet ListTaxExchangeRateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetTaxExchangeRateLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetTaxExchangeRateLastRecordR1V1Response")]
        System.Data.DataSet GetTaxExchangeRateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateR1V6", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateR1V6Response")]
        string DataManipulationTaxExchangeRateR1V6(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateR2V6", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateR2V6Response")]
        string DataManipulationTaxExchangeRateR2V6(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateCMR1V1Response")]
        string DataManipulationTaxExchangeRateCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateCMR2V1Response")]
        System.Data.DataSet DataManipulationTaxExchangeRateCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxExchangeRateCM_BUR1V1Response")]
        string DataManipulationTaxExchangeRateCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeR1V1Response")]
        string DataManipulationTaxTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListTaxTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListTaxTypeR1V1Response")]
        System.Data.DataSet ListTaxTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetTaxTypeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetTaxTypeLastRecordR1V1Response")]
        System.Data.DataSet GetTaxTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeR2V1Response")]
        string DataManipulationTaxTypeR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeR3V1Response")]
        string DataManipulationTaxTypeR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeCMR1V1Response")]
        string DataManipulationTaxTypeCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeCMR2V1Response")]
        System.Data.DataSet DataManipulationTaxTypeCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeCM_BUR1V1Response")]
        string DataManipulationTaxTypeCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTransportR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTransportR1V1Response")]
        string DataManipulationTransportR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListTransportR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListTransportR1V1Response")]
        System.Data.DataSet ListTransportR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetTransportLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetTransportLastRecordR1V1Response")]
        System.Data.DataSet GetTransportLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTransportR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTransportR1V14Response")]
        string DataManipulationTransportR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTruckDriversR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTruckDriversR1V1Response")]
        string DataManipulationTruckDriversR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListTruckDriversR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListTruckDriversR1V1Response")]
        System.Data.DataSet ListTruckDriversR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetTruckDriversLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetTruckDriversLastRecordR1V1Response")]
        System.Data.DataSet GetTruckDriversLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringTruckNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationULDTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationULDTypesR1V1Response")]
        string DataManipulationULDTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListULDTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListULDTypesR1V1Response")]
        System.Data.DataSet ListULDTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetULDTypesLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetULDTypesLastRecordR1V1Response")]
        System.Data.DataSet GetULDTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMR1V1Response")]
        string DataManipulationUOMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListUOMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListUOMR1V1Response")]
        System.Data.DataSet ListUOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetUOMLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetUOMLastRecordR1V1Response")]
        System.Data.DataSet GetUOMLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMR2V1Response")]
        string DataManipulationUOMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMR3V1Response")]
        string DataManipulationUOMR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMCMR1V1Response")]
        string DataManipulationUOMCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMCMR2V1Response")]
        System.Data.DataSet DataManipulationUOMCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUOMCM_BUR1V1Response")]
        string DataManipulationUOMCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsR1V1Response")]
        string DataManipulationVesselsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListVesselsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListVesselsR1V1Response")]
        System.Data.DataSet ListVesselsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetVesselsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetVesselsLastRecordR1V1Response")]
        System.Data.DataSet GetVesselsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsR2V1Response")]
        string DataManipulationVesselsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsR3V1Response")]
        string DataManipulationVesselsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsCMR1V1Response")]
        string DataManipulationVesselsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsCMR2V1Response")]
        System.Data.DataSet DataManipulationVesselsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselsCM_BUR1V1Response")]
        string DataManipulationVesselsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesR1V1Response")]
        string DataManipulationVesselTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListVesselTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListVesselTypesR1V1Response")]
        System.Data.DataSet ListVesselTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetVesselTypesLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetVesselTypesLastRecordR1V1Response")]
        System.Data.DataSet GetVesselTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesR2V1Response")]
        string DataManipulationVesselTypesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesR3V1Response")]
        string DataManipulationVesselTypesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesCMR1V1Response")]
        string DataManipulationVesselTypesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesCMR2V1Response")]
        System.Data.DataSet DataManipulationVesselTypesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationVesselTypesCM_BUR1V1Response")]
        string DataManipulationVesselTypesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR1V1Response")]
        string DataManipulationWareHouseR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetWareHouseLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetWareHouseLastRecordR1V1Response")]
        System.Data.DataSet GetWareHouseLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListWareHouseR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListWareHouseR1V1Response")]
        System.Data.DataSet ListWareHouseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLSPQtnWithPdtTypewhseR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLSPQtnWithPdtTypewhseR1V1Response")]
        string DataManipulationLSPQtnWithPdtTypewhseR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateWareHouseLSPR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateWareHouseLSPR1V1Response")]
        string UpdateWareHouseLSPR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateWarehouseCostR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateWarehouseCostR1V1Response")]
        string UpdateWarehouseCostR1V1(out string stringStatus, out string[] stringOutputResult, string stringWarehouse, double doubleUnitPrice, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetWarehouseLocR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetWarehouseLocR1V1Response")]
        string GetWarehouseLocR1V1(out string stringLocation, out string stringLocationDescription, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR2V1Response")]
        string DataManipulationWareHouseR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR3V1Response")]
        string DataManipulationWareHouseR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR4V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR4V1Response")]
        string DataManipulationWareHouseR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR5V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR5V1Response")]
        string DataManipulationWareHouseR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR1V14Response")]
        string DataManipulationWareHouseR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR1V20Response")]
        string DataManipulationWareHouseR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseR1V21Response")]
        string DataManipulationWareHouseR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCMR1V1Response")]
        string DataManipulationWareHouseCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCMR2V1Response")]
        System.Data.DataSet DataManipulationWareHouseCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCMR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCMR3V1Response")]
        string DataManipulationWareHouseCMR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCMR4V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCMR4V1Response")]
        System.Data.DataSet DataManipulationWareHouseCMR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCM_BUR1V1Response")]
        string DataManipulationWareHouseCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCM_BUR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationWareHouseCM_BUR2V1Response")]
        string DataManipulationWareHouseCM_BUR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZoneCategoryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZoneCategoryR1V1Response")]
        string DataManipulationZoneCategoryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListZoneCategoryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListZoneCategoryR1V1Response")]
        System.Data.DataSet ListZoneCategoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetZoneCategoryLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetZoneCategoryLastRecordR1V1Response")]
        System.Data.DataSet GetZoneCategoryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZoneCategoryR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZoneCategoryR2V1Response")]
        string DataManipulationZoneCategoryR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZoneCategoryR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZoneCategoryR3V1Response")]
        string DataManipulationZoneCategoryR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZoneLocationR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZoneLocationR1V1Response")]
        string DataManipulationZoneLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetZoneLocationLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetZoneLocationLastRecordR1V1Response")]
        System.Data.DataSet GetZoneLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBeloc_ID, string stringBezon_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationTypeR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationTypeR3V1Response")]
        string DataManipulationLocationTypeR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersR1V1Response")]
        string DataManipulationManufacturersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListManufacturersR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListManufacturersR1V1Response")]
        System.Data.DataSet ListManufacturersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetManufacturersLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetManufacturersLastRecordR1V1Response")]
        System.Data.DataSet GetManufacturersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetManufacturersSequence", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetManufacturersSequenceResponse")]
        string GetManufacturersSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersR2V1Response")]
        string DataManipulationManufacturersR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersR3V1Response")]
        string DataManipulationManufacturersR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersCMR1V1Response")]
        string DataManipulationManufacturersCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersCMR2V1Response")]
        System.Data.DataSet DataManipulationManufacturersCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManufacturersCM_BUR1V1Response")]
        string DataManipulationManufacturersCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR1V1Response")]
        string DataManipulationPartyTypeContractR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListPartyR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListPartyR1V1Response")]
        System.Data.DataSet ListPartyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyTypeContractLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyTypeContractLastRecordR1V1Response")]
        System.Data.DataSet GetPartyTypeContractLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartySequenceR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartySequenceR1V1Response")]
        string GetPartySequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartySequence1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartySequence1Response")]
        string GetPartySequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyContractSequenceR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyContractSequenceR1V1Response")]
        string GetPartyContractSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyRoleSequenceR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyRoleSequenceR1V1Response")]
        string GetPartyRoleSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartySampleSequenceR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartySampleSequenceR1V1Response")]
        string GetPartySampleSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR2V1Response")]
        string DataManipulationPartyTypeContractR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyTypeContractLastRecordR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPartyTypeContractLastRecordR2V1Response")]
        System.Data.DataSet GetPartyTypeContractLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR3V1Response")]
        string DataManipulationPartyTypeContractR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR4V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR4V1Response")]
        string DataManipulationPartyTypeContractR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR5V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractR5V1Response")]
        string DataManipulationPartyTypeContractR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCMR1V1Response")]
        string DataManipulationPartyTypeContractCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCMR2V1Response")]
        System.Data.DataSet DataManipulationPartyTypeContractCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCMR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCMR3V1Response")]
        System.Data.DataSet DataManipulationPartyTypeContractCMR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCMR4V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCMR4V1Response")]
        string DataManipulationPartyTypeContractCMR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCM_BUR1V1Response")]
        string DataManipulationPartyTypeContractCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCM_BUR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPartyTypeContractCM_BUR2V1Response")]
        string DataManipulationPartyTypeContractCM_BUR2V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesR1V1Response")]
        string DataManipulationPaymentTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListPaymentTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListPaymentTypesR1V1Response")]
        System.Data.DataSet ListPaymentTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPaymentTypesLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPaymentTypesLastRecordR1V1Response")]
        System.Data.DataSet GetPaymentTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesR2V1Response")]
        string DataManipulationPaymentTypesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesR3V1Response")]
        string DataManipulationPaymentTypesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesCMR1V1Response")]
        string DataManipulationPaymentTypesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPaymentTypesCMR2V1Response")]
        System.Data.DataSet DataManipulationPaymentTypesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerIndustryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerIndustryR1V1Response")]
        System.Data.DataSet ListCustomerIndustryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerIndustryLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerIndustryLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerIndustryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDocumentTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDocumentTypeR1V1Response")]
        string DataManipulationDocumentTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListDocumentTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListDocumentTypeR1V1Response")]
        System.Data.DataSet ListDocumentTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetDocumentTypeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetDocumentTypeLastRecordR1V1Response")]
        System.Data.DataSet GetDocumentTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerConsigneeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerConsigneeR1V1Response")]
        string DataManipulationCustomerConsigneeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerConsigneeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerConsigneeLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerConsigneeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBecus_ID, string stringBeo_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerConsigneeR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerConsigneeR1V21Response")]
        string DataManipulationCustomerConsigneeR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerConsigneeR2V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerConsigneeR2V21Response")]
        string DataManipulationCustomerConsigneeR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerItemR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerItemR1V1Response")]
        string DataManipulationCustomerItemR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerItemLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerItemLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerItemLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBecus_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerItemDefaultValues", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerItemDefaultValuesResponse")]
        System.Data.DataSet GetCustomerItemDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerItemR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerItemR1V1Response")]
        System.Data.DataSet ListCustomerItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerItemR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerItemR1V14Response")]
        string DataManipulationCustomerItemR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerItemLastRecordR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerItemLastRecordR1V14Response")]
        System.Data.DataSet GetCustomerItemLastRecordR1V14(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBecus_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerTypeR1V1Response")]
        string DataManipulationCustomerTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerTypesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerTypesR1V1Response")]
        System.Data.DataSet ListCustomerTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerTypeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerTypeLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerTypeR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerTypeR1V21Response")]
        string DataManipulationCustomerTypeR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCountryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCountryR1V1Response")]
        System.Data.DataSet ListCountryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentR1V1Response")]
        string DataManipulationDepartmentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListDepartmentR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListDepartmentR1V1Response")]
        System.Data.DataSet ListDepartmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetDepartmentLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetDepartmentLastRecordR1V1Response")]
        System.Data.DataSet GetDepartmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentR2V1Response")]
        string DataManipulationDepartmentR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentR3V1Response")]
        string DataManipulationDepartmentR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentCMR1V1Response")]
        string DataManipulationDepartmentCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentCMR2V1Response")]
        System.Data.DataSet DataManipulationDepartmentCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDepartmentCM_BUR1V1Response")]
        string DataManipulationDepartmentCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDriversR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDriversR1V1Response")]
        string DataManipulationDriversR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListDriversR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListDriversR1V1Response")]
        System.Data.DataSet ListDriversR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetDriversLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetDriversLastRecordR1V1Response")]
        System.Data.DataSet GetDriversLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDriversR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationDriversR1V14Response")]
        string DataManipulationDriversR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateR1V1Response")]
        string DataManipulationExchangeRateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListExchangeRateR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListExchangeRateR1V1Response")]
        System.Data.DataSet ListExchangeRateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetExchangeRateLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetExchangeRateLastRecordR1V1Response")]
        System.Data.DataSet GetExchangeRateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateR2V1Response")]
        string DataManipulationExchangeRateR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateR3V1Response")]
        string DataManipulationExchangeRateR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateCMR1V1Response")]
        string DataManipulationExchangeRateCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateCMR2V1Response")]
        System.Data.DataSet DataManipulationExchangeRateCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationExchangeRateCM_BUR1V1Response")]
        string DataManipulationExchangeRateCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesR1V1Response")]
        string DataManipulationGradesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListGradesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListGradesR1V1Response")]
        System.Data.DataSet ListGradesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetGradesLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetGradesLastRecordR1V1Response")]
        System.Data.DataSet GetGradesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetGradeSequence", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetGradeSequenceResponse")]
        string GetGradeSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesR2V1Response")]
        string DataManipulationGradesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesR3V1Response")]
        string DataManipulationGradesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesCMR1V1Response")]
        string DataManipulationGradesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesCMR2V1Response")]
        System.Data.DataSet DataManipulationGradesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationGradesCM_BUR1V1Response")]
        string DataManipulationGradesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V1Response")]
        string DataManipulationItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListItemsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListItemsR1V1Response")]
        System.Data.DataSet ListItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetItemsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetItemsLastRecordR1V1Response")]
        System.Data.DataSet GetItemsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCentralisedMasterDetailR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCentralisedMasterDetailR1V1Response")]
        System.Data.DataSet GetCentralisedMasterDetailR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCentralisedMasterDetailR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCentralisedMasterDetailR2V1Response")]
        System.Data.DataSet GetCentralisedMasterDetailR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductsLastRecordR1V1Response")]
        System.Data.DataSet GetProductsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListPackagingItemsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListPackagingItemsR1V1Response")]
        System.Data.DataSet ListPackagingItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V1Response")]
        string DataManipulationItemsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductsLastRecordR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductsLastRecordR2V1Response")]
        System.Data.DataSet GetProductsLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR3V1Response")]
        string DataManipulationItemsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductsLastRecordR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductsLastRecordR3V1Response")]
        System.Data.DataSet GetProductsLastRecordR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR4V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR4V1Response")]
        System.Data.DataSet DataManipulationItemsR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V6", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V6Response")]
        System.Data.DataSet DataManipulationItemsR1V6(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V9Response")]
        string DataManipulationItemsR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V9Response")]
        string DataManipulationItemsR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR7V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR7V1Response")]
        string DataManipulationItemsR7V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR8V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR8V1Response")]
        string DataManipulationItemsR8V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V14Response")]
        string DataManipulationItemsR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V14Response")]
        string DataManipulationItemsR2V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V19", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V19Response")]
        string DataManipulationItemsR1V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V19", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V19Response")]
        string DataManipulationItemsR2V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V20Response")]
        string DataManipulationItemsR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR1V21Response")]
        string DataManipulationItemsR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V21Response")]
        string DataManipulationItemsR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR3V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR3V21Response")]
        string DataManipulationItemsR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR4V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR4V21Response")]
        string DataManipulationItemsR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR5V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR5V21Response")]
        string DataManipulationItemsR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR6V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR6V21Response")]
        string DataManipulationItemsR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR7V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR7V21Response")]
        string DataManipulationItemsR7V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR8V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR8V21Response")]
        string DataManipulationItemsR8V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR9V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR9V21Response")]
        string DataManipulationItemsR9V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR10V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR10V21Response")]
        string DataManipulationItemsR10V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V23", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsR2V23Response")]
        string DataManipulationItemsR2V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR1V1Response")]
        string DataManipulationItemsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR2V1Response")]
        System.Data.DataSet DataManipulationItemsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR3V1Response")]
        System.Data.DataSet DataManipulationItemsCMR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR4V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR4V1Response")]
        string DataManipulationItemsCMR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR5V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR5V1Response")]
        System.Data.DataSet DataManipulationItemsCMR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR6V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCMR6V1Response")]
        string DataManipulationItemsCMR6V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCM_BUR1V1Response")]
        string DataManipulationItemsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCM_BUR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCM_BUR2V1Response")]
        string DataManipulationItemsCM_BUR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCM_BUR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemsCM_BUR3V1Response")]
        string DataManipulationItemsCM_BUR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemLevelsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemLevelsR1V1Response")]
        string DataManipulationItemLevelsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListItemLevelsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListItemLevelsR1V1Response")]
        System.Data.DataSet ListItemLevelsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetItemLevelsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetItemLevelsLastRecordR1V1Response")]
        System.Data.DataSet GetItemLevelsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringLevelID, string stringLevelNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListItemDetailR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListItemDetailR1V1Response")]
        System.Data.DataSet ListItemDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringItelFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateItemDetailR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/UpdateItemDetailR1V1Response")]
        string UpdateItemDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetItemLevelSequenceR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetItemLevelSequenceR1V1Response")]
        string GetItemLevelSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR1V1Response")]
        string DataManipulationItemTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListItemTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListItemTypeR1V1Response")]
        System.Data.DataSet ListItemTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetItemTypeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetItemTypeLastRecordR1V1Response")]
        System.Data.DataSet GetItemTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR2V1Response")]
        string DataManipulationItemTypeR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR3V1Response")]
        string DataManipulationItemTypeR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR4V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR4V1Response")]
        System.Data.DataSet DataManipulationItemTypeR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR1V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR1V9Response")]
        string DataManipulationItemTypeR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeR1V14Response")]
        string DataManipulationItemTypeR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeCMR1V1Response")]
        string DataManipulationItemTypeCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeCMR2V1Response")]
        System.Data.DataSet DataManipulationItemTypeCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationItemTypeCM_BUR1V1Response")]
        string DataManipulationItemTypeCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationR1V1Response")]
        string DataManipulationLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListLocationR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListLocationR1V1Response")]
        System.Data.DataSet ListLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetLocationLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetLocationLastRecordR1V1Response")]
        System.Data.DataSet GetLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationR2V1Response")]
        string DataManipulationLocationR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationR3V1Response")]
        string DataManipulationLocationR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationR4V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationR4V1Response")]
        string DataManipulationLocationR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCMR1V1Response")]
        string DataManipulationLocationCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCMR2V1Response")]
        System.Data.DataSet DataManipulationLocationCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCM_BUR1V1Response")]
        string DataManipulationLocationCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCategoryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCategoryR1V1Response")]
        string DataManipulationLocationCategoryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListLocationCategoryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListLocationCategoryR1V1Response")]
        System.Data.DataSet ListLocationCategoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetLocationCategoryLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetLocationCategoryLastRecordR1V1Response")]
        System.Data.DataSet GetLocationCategoryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCategoryR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCategoryR2V1Response")]
        string DataManipulationLocationCategoryR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCategoryR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationCategoryR3V1Response")]
        string DataManipulationLocationCategoryR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationTypeR1V1Response")]
        string DataManipulationLocationTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListLocationTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListLocationTypeR1V1Response")]
        System.Data.DataSet ListLocationTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetLocationTypeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetLocationTypeLastRecordR1V1Response")]
        System.Data.DataSet GetLocationTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationTypeR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLocationTypeR2V1Response")]
        string DataManipulationLocationTypeR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationAirLineR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationAirLineR1V1Response")]
        string DataManipulationAirLineR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListAirLineR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListAirLineR1V1Response")]
        System.Data.DataSet ListAirLineR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetAirLineLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetAirLineLastRecordR1V1Response")]
        System.Data.DataSet GetAirLineLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationAlternateItemsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationAlternateItemsR1V1Response")]
        string DataManipulationAlternateItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetAlternateItemsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetAlternateItemsLastRecordR1V1Response")]
        System.Data.DataSet GetAlternateItemsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListAlternateItemsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListAlternateItemsR1V1Response")]
        System.Data.DataSet ListAlternateItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsR1V1Response")]
        string DataManipulationBrandsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListBrandsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListBrandsR1V1Response")]
        System.Data.DataSet ListBrandsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetBrandsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetBrandsLastRecordR1V1Response")]
        System.Data.DataSet GetBrandsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetBrandSequence", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetBrandSequenceResponse")]
        string GetBrandSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsR2V1Response")]
        string DataManipulationBrandsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinesUnits, string[] stringBusinesUnitsUnChecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsR3V1Response")]
        string DataManipulationBrandsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinesUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsCMR1V1Response")]
        string DataManipulationBrandsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsCMR2V1Response")]
        System.Data.DataSet DataManipulationBrandsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBrandsCM_BUR1V1Response")]
        string DataManipulationBrandsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory1R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory1R1V1Response")]
        string DataManipulationCategory1R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory1R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory1R1V1Response")]
        System.Data.DataSet ListCategory1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory1LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory1LastRecordR1V1Response")]
        System.Data.DataSet GetCategory1LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory1SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory1SortR1V1Response")]
        System.Data.DataSet ListCategory1SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory2R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory2R1V1Response")]
        string DataManipulationCategory2R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory2R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory2R1V1Response")]
        System.Data.DataSet ListCategory2R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory2LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory2LastRecordR1V1Response")]
        System.Data.DataSet GetCategory2LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory2SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory2SortR1V1Response")]
        System.Data.DataSet ListCategory2SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory3R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory3R1V1Response")]
        string DataManipulationCategory3R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory3R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory3R1V1Response")]
        System.Data.DataSet ListCategory3R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory3LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory3LastRecordR1V1Response")]
        System.Data.DataSet GetCategory3LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory3SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory3SortR1V1Response")]
        System.Data.DataSet ListCategory3SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory4R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory4R1V1Response")]
        string DataManipulationCategory4R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory4R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory4R1V1Response")]
        System.Data.DataSet ListCategory4R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory4LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory4LastRecordR1V1Response")]
        System.Data.DataSet GetCategory4LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory4SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory4SortR1V1Response")]
        System.Data.DataSet ListCategory4SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory5R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory5R1V1Response")]
        string DataManipulationCategory5R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManualCategory5R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationManualCategory5R1V1Response")]
        string DataManipulationManualCategory5R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory5R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory5R1V1Response")]
        System.Data.DataSet ListCategory5R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory5LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory5LastRecordR1V1Response")]
        System.Data.DataSet GetCategory5LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory5SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory5SortR1V1Response")]
        System.Data.DataSet ListCategory5SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory5R1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory5R1V20Response")]
        string DataManipulationCategory5R1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory6R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory6R1V1Response")]
        string DataManipulationCategory6R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory6R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory6R1V1Response")]
        System.Data.DataSet ListCategory6R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory6LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory6LastRecordR1V1Response")]
        System.Data.DataSet GetCategory6LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory6SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory6SortR1V1Response")]
        System.Data.DataSet ListCategory6SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory6R1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory6R1V20Response")]
        string DataManipulationCategory6R1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory7R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory7R1V1Response")]
        string DataManipulationCategory7R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory7R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory7R1V1Response")]
        System.Data.DataSet ListCategory7R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory7LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory7LastRecordR1V1Response")]
        System.Data.DataSet GetCategory7LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory7SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory7SortR1V1Response")]
        System.Data.DataSet ListCategory7SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory8R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory8R1V1Response")]
        string DataManipulationCategory8R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory8R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory8R1V1Response")]
        System.Data.DataSet ListCategory8R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory8LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory8LastRecordR1V1Response")]
        System.Data.DataSet GetCategory8LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory8SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory8SortR1V1Response")]
        System.Data.DataSet ListCategory8SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory9R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory9R1V1Response")]
        string DataManipulationCategory9R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory9R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory9R1V1Response")]
        System.Data.DataSet ListCategory9R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory9LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory9LastRecordR1V1Response")]
        System.Data.DataSet GetCategory9LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory9SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory9SortR1V1Response")]
        System.Data.DataSet ListCategory9SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory10R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory10R1V1Response")]
        string DataManipulationCategory10R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory10R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory10R1V1Response")]
        System.Data.DataSet ListCategory10R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory10LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory10LastRecordR1V1Response")]
        System.Data.DataSet GetCategory10LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory10SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory10SortR1V1Response")]
        System.Data.DataSet ListCategory10SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory11R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory11R1V1Response")]
        string DataManipulationCategory11R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory11R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory11R1V1Response")]
        System.Data.DataSet ListCategory11R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory11LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory11LastRecordR1V1Response")]
        System.Data.DataSet GetCategory11LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory11SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory11SortR1V1Response")]
        System.Data.DataSet ListCategory11SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory11R1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory11R1V20Response")]
        string DataManipulationCategory11R1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory12R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory12R1V1Response")]
        string DataManipulationCategory12R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory12R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory12R1V1Response")]
        System.Data.DataSet ListCategory12R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory12LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory12LastRecordR1V1Response")]
        System.Data.DataSet GetCategory12LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory12SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory12SortR1V1Response")]
        System.Data.DataSet ListCategory12SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory12SequenceR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory12SequenceR1V1Response")]
        string GetCategory12SequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory13R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory13R1V1Response")]
        string DataManipulationCategory13R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory13R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory13R1V1Response")]
        System.Data.DataSet ListCategory13R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory13LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory13LastRecordR1V1Response")]
        System.Data.DataSet GetCategory13LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory13SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory13SortR1V1Response")]
        System.Data.DataSet ListCategory13SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory13SequenceR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory13SequenceR1V1Response")]
        string GetCategory13SequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory14R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCategory14R1V1Response")]
        string DataManipulationCategory14R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory14R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory14R1V1Response")]
        System.Data.DataSet ListCategory14R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory14LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory14LastRecordR1V1Response")]
        System.Data.DataSet GetCategory14LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory14SortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCategory14SortR1V1Response")]
        System.Data.DataSet ListCategory14SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory14SequenceR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCategory14SequenceR1V1Response")]
        string GetCategory14SequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationColorR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationColorR1V1Response")]
        string DataManipulationColorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListColorR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListColorR1V1Response")]
        System.Data.DataSet ListColorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetColorLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetColorLastRecordR1V1Response")]
        System.Data.DataSet GetColorLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationConsigneeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationConsigneeR1V1Response")]
        string DataManipulationConsigneeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListConsigneeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListConsigneeR1V1Response")]
        System.Data.DataSet ListConsigneeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetConsigneeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetConsigneeLastRecordR1V1Response")]
        System.Data.DataSet GetConsigneeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationConsigneeR1V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationConsigneeR1V9Response")]
        string DataManipulationConsigneeR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationConsigneeR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationConsigneeR1V14Response")]
        string DataManipulationConsigneeR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationConsigneeR1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationConsigneeR1V20Response")]
        string DataManipulationConsigneeR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsR1V1Response")]
        string DataManipulationCreditTermsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCreditTermsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCreditTermsR1V1Response")]
        System.Data.DataSet ListCreditTermsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCreditTermsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCreditTermsLastRecordR1V1Response")]
        System.Data.DataSet GetCreditTermsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsR2V1Response")]
        string DataManipulationCreditTermsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsR3V1Response")]
        string DataManipulationCreditTermsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsCMR1V1Response")]
        string DataManipulationCreditTermsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsCMR2V1Response")]
        System.Data.DataSet DataManipulationCreditTermsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCreditTermsCM_BUR1V1Response")]
        string DataManipulationCreditTermsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyR1V1Response")]
        string DataManipulationCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCurrencyR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCurrencyR1V1Response")]
        System.Data.DataSet ListCurrencyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCurrencyLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCurrencyLastRecordR1V1Response")]
        System.Data.DataSet GetCurrencyLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyR2V1Response")]
        string DataManipulationCurrencyR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyR3V1Response")]
        string DataManipulationCurrencyR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyCMR1V1Response")]
        string DataManipulationCurrencyCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyCMR2V1Response")]
        System.Data.DataSet DataManipulationCurrencyCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCurrencyCM_BUR1V1Response")]
        string DataManipulationCurrencyCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V1Response")]
        string DataManipulationCustomerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerR1V1Response")]
        System.Data.DataSet ListCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerLastRecordR1V1Response")]
        System.Data.DataSet GetCustomerLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListBlockedCustomerR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListBlockedCustomerR1V1Response")]
        System.Data.DataSet ListBlockedCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerIDR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerIDR1V1Response")]
        string GetCustomerIDR1V1(out string stringCustomerID, out string stringStatus, out string[] stringOutputResult, string stringCustomerName, string stringCustomerType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetConsumerLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetConsumerLastRecordR1V1Response")]
        System.Data.DataSet GetConsumerLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/CustomerItemServiceManipulationR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/CustomerItemServiceManipulationR1V1Response")]
        string CustomerItemServiceManipulationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringCustomer, string stringProduct, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V1Response")]
        string DataManipulationCustomerR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V9Response")]
        string DataManipulationCustomerR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V9", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V9Response")]
        string DataManipulationCustomerR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V12", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V12Response")]
        string DataManipulationCustomerR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V12", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V12Response")]
        string DataManipulationCustomerR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V14Response")]
        string DataManipulationCustomerR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V14Response")]
        string DataManipulationCustomerR2V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR3V14", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR3V14Response")]
        string DataManipulationCustomerR3V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V13", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V13Response")]
        string DataManipulationCustomerR1V13(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V20", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V20Response")]
        string DataManipulationCustomerR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR1V21Response")]
        string DataManipulationCustomerR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerLastRecordR1V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerLastRecordR1V21Response")]
        System.Data.DataSet GetCustomerLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR2V21Response")]
        string DataManipulationCustomerR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR3V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR3V21Response")]
        string DataManipulationCustomerR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerLastRecordR3V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerLastRecordR3V21Response")]
        System.Data.DataSet GetCustomerLastRecordR3V21(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR4V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR4V21Response")]
        string DataManipulationCustomerR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerLastRecordR2V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCustomerLastRecordR2V21Response")]
        System.Data.DataSet GetCustomerLastRecordR2V21(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR5V21", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCustomerR5V21Response")]
        string DataManipulationCustomerR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZonesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZonesR1V1Response")]
        string DataManipulationZonesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListZonesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListZonesR1V1Response")]
        System.Data.DataSet ListZonesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetZonesLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetZonesLastRecordR1V1Response")]
        System.Data.DataSet GetZonesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZonesR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZonesR2V1Response")]
        string DataManipulationZonesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZonesR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationZonesR3V1Response")]
        string DataManipulationZonesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsR1V1Response")]
        string DataManipulationTaxTypeDetailsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetTaxTypeDetailsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetTaxTypeDetailsLastRecordR1V1Response")]
        System.Data.DataSet GetTaxTypeDetailsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsR2V1Response")]
        string DataManipulationTaxTypeDetailsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsR3V1Response")]
        string DataManipulationTaxTypeDetailsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsCMR1V1Response")]
        string DataManipulationTaxTypeDetailsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsCMR2V1Response")]
        System.Data.DataSet DataManipulationTaxTypeDetailsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTaxTypeDetailsCM_BUR1V1Response")]
        string DataManipulationTaxTypeDetailsCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTerminalsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTerminalsR1V1Response")]
        string DataManipulationTerminalsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListTerminalsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListTerminalsR1V1Response")]
        System.Data.DataSet ListTerminalsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetTerminalsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetTerminalsLastRecordR1V1Response")]
        System.Data.DataSet GetTerminalsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationR1V1Response")]
        string DataManipulationCountryLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCountryLocationR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCountryLocationR1V1Response")]
        System.Data.DataSet ListCountryLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCountryLocationLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCountryLocationLastRecordR1V1Response")]
        System.Data.DataSet GetCountryLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationR2V1Response")]
        string DataManipulationCountryLocationR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationR3V1Response")]
        string DataManipulationCountryLocationR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationCMR1V1Response")]
        string DataManipulationCountryLocationCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationCMR2V1Response")]
        System.Data.DataSet DataManipulationCountryLocationCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCountryLocationCM_BUR1V1Response")]
        string DataManipulationCountryLocationCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsR1V1Response")]
        string DataManipulationTermsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListTermsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListTermsR1V1Response")]
        System.Data.DataSet ListTermsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetTermsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetTermsLastRecordR1V1Response")]
        System.Data.DataSet GetTermsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsR2V1Response")]
        string DataManipulationTermsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsR3V1Response")]
        string DataManipulationTermsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsCMR1V1Response")]
        string DataManipulationTermsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsCMR2V1Response")]
        System.Data.DataSet DataManipulationTermsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationTermsCM_BUR1V1Response")]
        string DataManipulationTermsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBanksR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationBanksR1V1Response")]
        string DataManipulationBanksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListBanksR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListBanksR1V1Response")]
        System.Data.DataSet ListBanksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetBanksLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetBanksLastRecordR1V1Response")]
        System.Data.DataSet GetBanksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductTypeWarehousesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductTypeWarehousesR1V1Response")]
        string DataManipulationProductTypeWarehousesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductTypeWarehousesLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductTypeWarehousesLastRecordR1V1Response")]
        System.Data.DataSet GetProductTypeWarehousesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductType, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductTypeWarehousesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductTypeWarehousesR1V1Response")]
        System.Data.DataSet ListProductTypeWarehousesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductRevisionsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductRevisionsR1V1Response")]
        string DataManipulationProductRevisionsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductRevisionsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductRevisionsR1V1Response")]
        System.Data.DataSet ListProductRevisionsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductRevisionsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductRevisionsLastRecordR1V1Response")]
        System.Data.DataSet GetProductRevisionsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBEREV_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductUOMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductUOMR1V1Response")]
        string DataManipulationProductUOMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductUOMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductUOMR1V1Response")]
        System.Data.DataSet ListProductUOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductUOMLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductUOMLastRecordR1V1Response")]
        System.Data.DataSet GetProductUOMLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBaseUOM_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductUOMR1V19", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductUOMR1V19Response")]
        string DataManipulationProductUOMR1V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPackingFormatR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPackingFormatR1V1Response")]
        string DataManipulationPackingFormatR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListPackingFormatR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListPackingFormatR1V1Response")]
        System.Data.DataSet ListPackingFormatR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPackingFormatLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPackingFormatLastRecordR1V1Response")]
        System.Data.DataSet GetPackingFormatLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPackingConditionR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationPackingConditionR1V1Response")]
        string DataManipulationPackingConditionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListPackingConditionR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListPackingConditionR1V1Response")]
        System.Data.DataSet ListPackingConditionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetPackingConditionLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetPackingConditionLastRecordR1V1Response")]
        System.Data.DataSet GetPackingConditionLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSurveyTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSurveyTypeR1V1Response")]
        string DataManipulationSurveyTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListSurveyTypeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListSurveyTypeR1V1Response")]
        System.Data.DataSet ListSurveyTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSurveyTypeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSurveyTypeLastRecordR1V1Response")]
        System.Data.DataSet GetSurveyTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsR1V1Response")]
        string DataManipulationServiceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceGroupsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceGroupsR1V1Response")]
        System.Data.DataSet ListServiceGroupsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceGroupsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceGroupsLastRecordR1V1Response")]
        System.Data.DataSet GetServiceGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsR2V1Response")]
        string DataManipulationServiceGroupsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsR3V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsR3V1Response")]
        string DataManipulationServiceGroupsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsCMR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsCMR1V1Response")]
        string DataManipulationServiceGroupsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsCMR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsCMR2V1Response")]
        System.Data.DataSet DataManipulationServiceGroupsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsCM_BUR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroupsCM_BUR1V1Response")]
        string DataManipulationServiceGroupsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroups1R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroups1R1V1Response")]
        string DataManipulationServiceGroups1R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceGroups1R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceGroups1R1V1Response")]
        System.Data.DataSet ListServiceGroups1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceGroups1LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceGroups1LastRecordR1V1Response")]
        System.Data.DataSet GetServiceGroups1LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroups2R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationServiceGroups2R1V1Response")]
        string DataManipulationServiceGroups2R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceGroups2R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListServiceGroups2R1V1Response")]
        System.Data.DataSet ListServiceGroups2R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceGroups2LastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetServiceGroups2LastRecordR1V1Response")]
        System.Data.DataSet GetServiceGroups2LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUserBrandsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationUserBrandsR1V1Response")]
        string DataManipulationUserBrandsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListUserBrandsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListUserBrandsR1V1Response")]
        System.Data.DataSet ListUserBrandsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetUserBrandsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetUserBrandsLastRecordR1V1Response")]
        System.Data.DataSet GetUserBrandsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringUserID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ReteriveServerUsersDefaultR2V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ReteriveServerUsersDefaultR2V1Response")]
        System.Data.DataSet ReteriveServerUsersDefaultR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListUserBrands1R1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListUserBrands1R1V1Response")]
        System.Data.DataSet ListUserBrands1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSizeR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSizeR1V1Response")]
        string DataManipulationSizeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListSizeSortR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListSizeSortR1V1Response")]
        System.Data.DataSet ListSizeSortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetSizeLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetSizeLastRecordR1V1Response")]
        System.Data.DataSet GetSizeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSignaturesR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationSignaturesR1V1Response")]
        string DataManipulationSignaturesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCostCentreR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationCostCentreR1V1Response")]
        string DataManipulationCostCentreR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCostCentreR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCostCentreR1V1Response")]
        System.Data.DataSet ListCostCentreR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetCostCentreLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetCostCentreLastRecordR1V1Response")]
        System.Data.DataSet GetCostCentreLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerCostCentreR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListCustomerCostCentreR1V1Response")]
        System.Data.DataSet ListCustomerCostCentreR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLoyaltyPointsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationLoyaltyPointsR1V1Response")]
        string DataManipulationLoyaltyPointsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListLoyaltyPointsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListLoyaltyPointsR1V1Response")]
        System.Data.DataSet ListLoyaltyPointsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetLoyaltyPointsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetLoyaltyPointsLastRecordR1V1Response")]
        System.Data.DataSet GetLoyaltyPointsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductLocationsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationProductLocationsR1V1Response")]
        string DataManipulationProductLocationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductLocationsLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetProductLocationsLastRecordR1V1Response")]
        System.Data.DataSet GetProductLocationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductLocationsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListProductLocationsR1V1Response")]
        System.Data.DataSet ListProductLocationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationInvoiceCategoryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationInvoiceCategoryR1V1Response")]
        string DataManipulationInvoiceCategoryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/ListInvoiceCategoryR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/ListInvoiceCategoryR1V1Response")]
        System.Data.DataSet ListInvoiceCategoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/GetInvoiceCategoryLastRecordR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/GetInvoiceCategoryLastRecordR1V1Response")]
        System.Data.DataSet GetInvoiceCategoryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationMasterPalletsR1V1", ReplyAction="http://Evtaren_GS_WebService_V1/CollaborationService/DataManipulationMasterPalletsR1V1Response")]
        string DataManipulationMasterPalletsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICollaborationServiceChannel : Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService.ICollaborationService, System.ServiceModel.IClientChannel {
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
