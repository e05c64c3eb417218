namespace Evtaren.G8Proxy.FileTransfer.GSFileTransfer {
    
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoteFileInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RemoteFileInfo {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long longLength;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string stringFileName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string stringFolderName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string[] stringInfo;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string[] stringResult;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string stringStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream objFileByteStream;
        
        public RemoteFileInfo() {
        }
        
        public RemoteFileInfo(long longLength, string stringFileName, string stringFolderName, string[] stringInfo, string[] stringResult, string stringStatus, System.IO.Stream objFileByteStream) {
            this.longLength = longLength;
            this.stringFileName = stringFileName;
            this.stringFolderName = stringFolderName;
            this.stringInfo = stringInfo;
            this.stringResult = stringResult;
            this.stringStatus = stringStatus;
            this.objFileByteStream = objFileByteStream;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadFileResponse {
        
        public UploadFileResponse() {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadFileIntoServerResponse {
        
        public UploadFileIntoServerResponse() {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadPictureIntoServerResponse {
        
        public UploadPictureIntoServerResponse() {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string stringFileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] stringInfo;
        
        public DownloadRequest() {
        }
        
        public DownloadRequest(string stringFileName, string[] stringInfo) {
            this.stringFileName = stringFileName;
            this.stringInfo = stringInfo;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FileTransferServiceClient : System.ServiceModel.ClientBase<Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService>, Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService {
        
        public FileTransferServiceClient() {
        }
        
        public FileTransferServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileTransferServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadFileResponse Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService.UploadFile(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo request) {
            return base.Channel.UploadFile(request);
        }
        
        /// <remarks/>
        public void UploadFile(long longLength, string stringFileName, string stringFolderName, string[] stringInfo, string[] stringResult, string stringStatus, System.IO.Stream objFileByteStream) {
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo inValue = new Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo();
            inValue.longLength = longLength;
            inValue.stringFileName = stringFileName;
            inValue.stringFolderName = stringFolderName;
            inValue.stringInfo = stringInfo;
            inValue.stringResult = stringResult;
            inValue.stringStatus = stringStatus;
            inValue.objFileByteStream = objFileByteStream;
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadFileResponse retVal = ((Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService)(this)).UploadFile(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadFileIntoServerResponse Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService.UploadFileIntoServer(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo request) {
            return base.Channel.UploadFileIntoServer(request);
        }
        
        /// <remarks/>
        public void UploadFileIntoServer(long longLength, string stringFileName, string stringFolderName, string[] stringInfo, string[] stringResult, string stringStatus, System.IO.Stream objFileByteStream) {
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo inValue = new Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo();
            inValue.longLength = longLength;
            inValue.stringFileName = stringFileName;
            inValue.stringFolderName = stringFolderName;
            inValue.stringInfo = stringInfo;
            inValue.stringResult = stringResult;
            inValue.stringStatus = stringStatus;
            inValue.objFileByteStream = objFileByteStream;
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadFileIntoServerResponse retVal = ((Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService)(this)).UploadFileIntoServer(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadPictureIntoServerResponse Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService.UploadPictureIntoServer(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo request) {
            return base.Channel.UploadPictureIntoServer(request);
        }
        
        /// <remarks/>
        public void UploadPictureIntoServer(long longLength, string stringFileName, string stringFolderName, string[] stringInfo, string[] stringResult, string stringStatus, System.IO.Stream objFileByteStream) {
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo inValue = new Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo();
            inValue.longLength = longLength;
            inValue.stringFileName = stringFileName;
            inValue.stringFolderName = stringFolderName;
            inValue.stringInfo = stringInfo;
            inValue.stringResult = stringResult;
            inValue.stringStatus = stringStatus;
            inValue.objFileByteStream = objFileByteStream;
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.UploadPictureIntoServerResponse retVal = ((Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService)(this)).UploadPictureIntoServer(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService.DownloadFile(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest request) {
            return base.Channel.DownloadFile(request);
        }
        
        /// <remarks/>
        public long DownloadFile(ref string stringFileName, ref string[] stringInfo, out string stringFolderName, out string[] stringResult, out string stringStatus, out System.IO.Stream objFileByteStream) {
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest inValue = new Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest();
            inValue.stringFileName = stringFileName;
            inValue.stringInfo = stringInfo;
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo retVal = ((Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService)(this)).DownloadFile(inValue);
            stringFileName = retVal.stringFileName;
            stringFolderName = retVal.stringFolderName;
            stringInfo = retVal.stringInfo;
            stringResult = retVal.stringResult;
            stringStatus = retVal.stringStatus;
            objFileByteStream = retVal.objFileByteStream;
            return retVal.longLength;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService.DownloadReportFile(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest request) {
            return base.Channel.DownloadReportFile(request);
        }
        
        /// <remarks/>
        public long DownloadReportFile(ref string stringFileName, ref string[] stringInfo, out string stringFolderName, out string[] stringResult, out string stringStatus, out System.IO.Stream objFileByteStream) {
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest inValue = new Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest();
            inValue.stringFileName = stringFileName;
            inValue.stringInfo = stringInfo;
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo retVal = ((Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService)(this)).DownloadReportFile(inValue);
            stringFileName = retVal.stringFileName;
            stringFolderName = retVal.stringFolderName;
            stringInfo = retVal.stringInfo;
            stringResult = retVal.stringResult;
            stringStatus = retVal.stringStatus;
            objFileByteStream = retVal.objFileByteStream;
            return retVal.longLength;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService.DownloadFileFromServer(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest request) {
            return base.Channel.DownloadFileFromServer(request);
        }
        
        /// <remarks/>
        public long DownloadFileFromServer(ref string stringFileName, ref string[] stringInfo, out string stringFolderName, out string[] stringResult, out string stringStatus, out System.IO.Stream objFileByteStream) {
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest inValue = new Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest();
            inValue.stringFileName = stringFileName;
            inValue.stringInfo = stringInfo;
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo retVal = ((Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService)(this)).DownloadFileFromServer(inValue);
            stringFileName = retVal.stringFileName;
            stringFolderName = retVal.stringFolderName;
            stringInfo = retVal.stringInfo;
            stringResult = retVal.stringResult;
            stringStatus = retVal.stringStatus;
            objFileByteStream = retVal.objFileByteStream;
            return retVal.longLength;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService.DownloadLicenseAgreement(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest request) {
            return base.Channel.DownloadLicenseAgreement(request);
        }
        
        /// <remarks/>
        public long DownloadLicenseAgreement(ref string stringFileName, ref string[] stringInfo, out string stringFolderName, out string[] stringResult, out string stringStatus, out System.IO.Stream objFileByteStream) {
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest inValue = new Evtaren.G8Proxy.FileTransfer.GSFileTransfer.DownloadRequest();
            inValue.stringFileName = stringFileName;
            inValue.stringInfo = stringInfo;
            Evtaren.G8Proxy.FileTransfer.GSFileTransfer.RemoteFileInfo retVal = ((Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService)(this)).DownloadLicenseAgreement(inValue);
            stringFileName = retVal.stringFileName;
            stringFolderName = retVal.stringFolderName;
            stringInfo = retVal.stringInfo;
            stringResult = retVal.stringResult;
            stringStatus = retVal.stringStatus;
            objFileByteStream = retVal.objFileByteStream;
            return retVal.longLength;
        }
        
        /// <remarks/>
        public string[] ListFiles(out string stringStatus, out string[] stringResult, string stringDirectoryName, string[] stringInfo) {
            return base.Channel.ListFiles(out stringStatus, out stringResult, stringDirectoryName, stringInfo);
        }
        
        /// <remarks/>
        public bool DeleteFiles(out string stringStatus1, out string[] stringResult, string stringDirectoryName, string stringFileName, string[] stringInfo) {
            return base.Channel.DeleteFiles(out stringStatus1, out stringResult, stringDirectoryName, stringFileName, stringInfo);
        }
    }
}
