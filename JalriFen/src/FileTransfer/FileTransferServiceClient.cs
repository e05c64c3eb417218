// The installer service's client (generated-style) and its contracts, as G8CLSR1V21_TOUCH.xaml.cs calls them.
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace JalriFen.FileTransfer
{
    /// <summary>
    /// Both fault detail classes are empty data contracts, so a fault that carries one brings back
    /// only its type, matched by name and namespace.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Evtaren.Installer")] public class ReceiverFaultDetail { }
    [DataContract(Namespace = "http://schemas.samples.example/samples/2006/06")] public class SenderFaultDetail { }
    /// <summary>
    /// The message is wrapped in a DownloadRequest element. The Order values fix the sequence of
    /// the body elements, and the service's contract has to use the same wrapper, namespace and
    /// order.
    /// </summary>
    [MessageContract(WrapperName = "DownloadRequest", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class DownloadRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string ApplicationID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string ComputerName;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string Domain;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)] public string FileType;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)] public string UserName;
    }
    /// <summary>
    /// FileName and Length travel as SOAP headers because WCF lets a Stream body member be the
    /// message's only body member. Any other data for a streamed download has to go in headers.
    /// </summary>
    [MessageContract(WrapperName = "RemoteFileInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RemoteFileInfo
    {
        [MessageHeader(Namespace = "http://tempuri.org/")] public string FileName;
        [MessageHeader(Namespace = "http://tempuri.org/")] public long Length;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public Stream FileByteStream;
    }
    [MessageContract(WrapperName = "DownloadVersionNumber", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class DownloadVersionNumber { }
    [MessageContract(WrapperName = "VersionFileInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class VersionFileInfo { }

    /// <summary>
    /// Each member forwards to Channel, the proxy that ClientBase builds from the endpoint. The out
    /// parameters are filled from the service's reply.
    /// </summary>
    public class FileTransferServiceClient : ClientBase<IFileTransferService>, IFileTransferService
    {
        /// <summary>
        /// The name has to match a client endpoint in the application's configuration. That
        /// endpoint supplies the address, binding and contract.
        /// </summary>
        public FileTransferServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public string[] GetVersionNumberR1V1(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain)
        { return Channel.GetVersionNumberR1V1(out stringStatus, out stringOutputResult, stringApplicationID, stringUser, stringComputer, stringDomain); }
        /// <summary>
        /// This explicit implementation takes and returns the message contracts. The public
        /// overload below wraps it, so callers pass plain arguments and get the header and body
        /// values back as out parameters.
        /// </summary>
        RemoteFileInfo IFileTransferService.DownloadInstaller(DownloadRequest request) { return Channel.DownloadInstaller(request); }
        public void DownloadInstaller(string ApplicationID, string ComputerName, string Domain, string FileType, string UserName, out string FileName, out long Length, out Stream FileByteStream)
        {
            RemoteFileInfo retVal = ((IFileTransferService)this).DownloadInstaller(new DownloadRequest { ApplicationID = ApplicationID, ComputerName = ComputerName, Domain = Domain, FileType = FileType, UserName = UserName });
            // The caller receives the response body's live stream and should read it to the end
            // and dispose it. Length is only the value the service put in its header.
            FileName = retVal.FileName; Length = retVal.Length; FileByteStream = retVal.FileByteStream;
        }
        public VersionFileInfo DownloadVersionInfo(DownloadVersionNumber request) { return Channel.DownloadVersionInfo(request); }
        public byte[] DownloadMobileApp(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain)
        { return Channel.DownloadMobileApp(out stringStatus, out stringOutputResult, stringApplicationID, stringUser, stringComputer, stringDomain); }
        public byte[] DownloadMobileAppDll(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain)
        { return Channel.DownloadMobileAppDll(out stringStatus, out stringOutputResult, stringApplicationID, stringUser, stringComputer, stringDomain); }
        public byte[] DownloadMobileAppConfigFile(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain)
        { return Channel.DownloadMobileAppConfigFile(out stringStatus, out stringOutputResult, stringApplicationID, stringUser, stringComputer, stringDomain); }
    }
}
