#pragma warning disable 1591

namespace JalriFen.FileTransfer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FileTransfer.IFileTransferService")]
    public interface IFileTransferService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/GetVersionNumberR1V1", ReplyAction="http://tempuri.org/IFileTransferService/GetVersionNumberR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.ReceiverFaultDetail), Action="http://tempuri.org/IFileTransferService/GetVersionNumberR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.Installer")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.SenderFaultDetail), Action="http://tempuri.org/IFileTransferService/GetVersionNumberR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.samples.example/samples/2006/06")]
        string[] GetVersionNumberR1V1(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadInstaller", ReplyAction="http://tempuri.org/IFileTransferService/DownloadInstallerResponse")]
        JalriFen.FileTransfer.RemoteFileInfo DownloadInstaller(JalriFen.FileTransfer.DownloadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadVersionInfo", ReplyAction="http://tempuri.org/IFileTransferService/DownloadVersionInfoResponse")]
        JalriFen.FileTransfer.VersionFileInfo DownloadVersionInfo(JalriFen.FileTransfer.DownloadVersionNumber request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadMobileApp", ReplyAction="http://tempuri.org/IFileTransferService/DownloadMobileAppResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.SenderFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.samples.example/samples/2006/06")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.ReceiverFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.Installer")]
        byte[] DownloadMobileApp(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadMobileAppDll", ReplyAction="http://tempuri.org/IFileTransferService/DownloadMobileAppDllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.ReceiverFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppDllReceiverFaultDetailFau" +
            "lt", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.Installer")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.SenderFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppDllSenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.samples.example/samples/2006/06")]
        byte[] DownloadMobileAppDll(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadMobileAppConfigFile", ReplyAction="http://tempuri.org/IFileTransferService/DownloadMobileAppConfigFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.SenderFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppConfigFileSenderF" +
            "aultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.samples.example/samples/2006/06")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.ReceiverFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppConfigFileReceiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.Installer")]
        byte[] DownloadMobileAppConfigFile(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain);
    }
}

#pragma warning restore 1591
