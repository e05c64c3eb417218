namespace Evtaren.G8CLS.Proxy.BIDashBoard.GSBIDashBoardService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="BIDashBoardService", ConfigurationName="GSBIDashBoardService.IBIDashBoardService")]
    public interface IBIDashBoardService {

    [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListJobCreatedCompletedR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListJobCreatedCompletedR1V1Response")]
        System.Data.DataSet ListJobCreatedCompletedR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListCargoHandleR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListCargoHandleR1V1Response")]
        System.Data.DataSet ListCargoHandleR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListJobCompletedOnTimeR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListJobCompletedOnTimeR1V1Response")]
        System.Data.DataSet ListJobCompletedOnTimeR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListResourcePerformanceR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListResourcePerformanceR1V1Response")]
        System.Data.DataSet ListResourcePerformanceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListWMSStorageFrequencyR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListWMSStorageFrequencyR1V1Response")]
        System.Data.DataSet ListWMSStorageFrequencyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInputValues, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListWMSStockAgingR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListWMSStockAgingR1V1Response")]
        System.Data.DataSet ListWMSStockAgingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListStockTurnOverR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListStockTurnOverR1V1Response")]
        System.Data.DataSet ListStockTurnOverR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListProfitAnalysisR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListProfitAnalysisR1V1Response")]
        System.Data.DataSet ListProfitAnalysisR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListTopCustomerR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListTopCustomerR1V1Response")]
        System.Data.DataSet ListTopCustomerR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListTopVentorR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListTopVentorR1V1Response")]
        System.Data.DataSet ListTopVentorR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListWarehouseOccupancyR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListWarehouseOccupancyR1V1Response")]
        System.Data.DataSet ListWarehouseOccupancyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListSalesAnalysisR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListSalesAnalysisR1V1Response")]
        System.Data.DataSet ListSalesAnalysisR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListWarehouseOccupancyByCountR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListWarehouseOccupancyByCountR1V1Response")]
        System.Data.DataSet ListWarehouseOccupancyByCountR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListTopCustomer1R1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListTopCustomer1R1V1Response")]
        System.Data.DataSet ListTopCustomer1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListServiceRevenueR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListServiceRevenueR1V1Response")]
        System.Data.DataSet ListServiceRevenueR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListBLCreatedVsCompletedR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListBLCreatedVsCompletedR1V1Response")]
        System.Data.DataSet ListBLCreatedVsCompletedR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListSalesRepPerformanceR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListSalesRepPerformanceR1V1Response")]
        System.Data.DataSet ListSalesRepPerformanceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ListSalesAnalysisQuarterR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ListSalesAnalysisQuarterR1V1Response")]
        System.Data.DataSet ListSalesAnalysisQuarterR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/CompomentDefaultStructureR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/CompomentDefaultStructureR1V1Response")]
        System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ExportBIReportR1V1", ReplyAction="BIDashBoardService/IBIDashBoardService/ExportBIReportR1V1Response")]
        string ExportBIReportR1V1(out string stringStatus, out string[] stringOutputResult, string stringBIName, string stringType, System.Data.DataSet objDatasetProduct, string[] stringInfo);

                [System.ServiceModel.OperationContractAttribute(Action="BIDashBoardService/IBIDashBoardService/ExportBIReportR1V9", ReplyAction="BIDashBoardService/IBIDashBoardService/ExportBIReportR1V9Response")]
        string ExportBIReportR1V9(out string stringStatus, out string[] stringOutputResult, string stringBIName, string stringType, System.Data.DataSet objDatasetProduct, string stringTableName, string[] stringInfo);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class BIDashBoardServiceClient : System.ServiceModel.ClientBase<IBIDashBoardService>, IBIDashBoardService {
        
        public BIDashBoardServiceClient() {
        }
        
        public BIDashBoardServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BIDashBoardServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BIDashBoardServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BIDashBoardServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet ListJobCreatedCompletedR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ListJobCreatedCompletedR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }
        
        public System.Data.DataSet ListCargoHandleR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ListCargoHandleR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListJobCompletedOnTimeR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ListJobCompletedOnTimeR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListResourcePerformanceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListResourcePerformanceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListWMSStorageFrequencyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInputValues, string[] stringInfo, int intRecordFrom, int intRecordTo)
        {
            return base.Channel.ListWMSStorageFrequencyR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringInputValues, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ListWMSStockAgingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListWMSStockAgingR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }       
        
        public System.Data.DataSet ListStockTurnOverR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ListStockTurnOverR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListProfitAnalysisR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo) {
            return base.Channel.ListProfitAnalysisR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListTopCustomerR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListTopCustomerR1V1(out stringStatus, out stringOutputResult,  stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListTopVentorR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListTopVentorR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListWarehouseOccupancyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListWarehouseOccupancyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListSalesAnalysisR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListSalesAnalysisR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListWarehouseOccupancyByCountR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListWarehouseOccupancyByCountR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListTopCustomer1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListTopCustomer1R1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListServiceRevenueR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListServiceRevenueR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListBLCreatedVsCompletedR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListBLCreatedVsCompletedR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListSalesRepPerformanceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListSalesRepPerformanceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet ListSalesAnalysisQuarterR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo)
        {
            return base.Channel.ListSalesAnalysisQuarterR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
        }

        public System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.CompomentDefaultStructureR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string ExportBIReportR1V1(out string stringStatus, out string[] stringOutputResult, string stringBIName, string stringType, System.Data.DataSet objDatasetProduct, string[] stringInfo) {
            return base.Channel.ExportBIReportR1V1(out stringStatus, out stringOutputResult, stringBIName, stringType, objDatasetProduct, stringInfo);
        }

        public string ExportBIReportR1V9(out string stringStatus, out string[] stringOutputResult, string stringBIName, string stringType, System.Data.DataSet objDatasetProduct, string stringTableName, string[] stringInfo)
        {
            return base.Channel.ExportBIReportR1V9(out stringStatus, out stringOutputResult, stringBIName, stringType, objDatasetProduct, stringTableName, stringInfo);
        }
    }
}
