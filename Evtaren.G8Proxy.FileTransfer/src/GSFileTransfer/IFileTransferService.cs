namespace Evtaren.G8Proxy.FileTransfer.GSFileTransfer {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSFileTransfer.IFileTransferService")]
    public interface IFileTransferService {
        
        // CODEGEN: Generating message contract since the operation UploadFile is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/UploadFile", ReplyAction="http://tempuri.org/IFileTransferService/UploadFileResponse")]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadFileResponse UploadFile(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo request);
        
        // CODEGEN: Generating message contract since the operation UploadFileIntoServer is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/UploadFileIntoServer", ReplyAction="http://tempuri.org/IFileTransferService/UploadFileIntoServerResponse")]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadFileIntoServerResponse UploadFileIntoServer(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo request);
        
        // CODEGEN: Generating message contract since the operation UploadPictureIntoServer is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/UploadPictureIntoServer", ReplyAction="http://tempuri.org/IFileTransferService/UploadPictureIntoServerResponse")]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadPictureIntoServerResponse UploadPictureIntoServer(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo request);
        
        // CODEGEN: Generating message contract since the operation DownloadFile is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadFile", ReplyAction="http://tempuri.org/IFileTransferService/DownloadFileResponse")]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo DownloadFile(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadReportFile is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadReportFile", ReplyAction="http://tempuri.org/IFileTransferService/DownloadReportFileResponse")]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo DownloadReportFile(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadFileFromServer is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadFileFromServer", ReplyAction="http://tempuri.org/IFileTransferService/DownloadFileFromServerResponse")]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo DownloadFileFromServer(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadLicenseAgreement is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadLicenseAgreement", ReplyAction="http://tempuri.org/IFileTransferService/DownloadLicenseAgreementResponse")]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo DownloadLicenseAgreement(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/ListFiles", ReplyAction="http://tempuri.org/IFileTransferService/ListFilesResponse")]
        string[] ListFiles(out string stringStatus, out string[] stringResult, string stringDirectoryName, string[] stringInfo);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DeleteFiles", ReplyAction="http://tempuri.org/IFileTransferService/DeleteFilesResponse")]
        bool DeleteFiles(out string stringStatus1, out string[] stringResult, string stringDirectoryName, string stringFileName, string[] stringInfo);
    }
}
