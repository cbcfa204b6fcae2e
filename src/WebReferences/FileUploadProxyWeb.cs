// Proxy of the quote server's file upload service (WCF, basicHttpBinding), after the generated
// ones in src/quoteService. The contract IFileUpload is in src/quoteService/Reference.Contracts.cs;
// the endpoint "IxvoLio.FileUploadProxyWeb.IFileUpload" is in app.config.
namespace IxvoLio.FileUploadProxyWeb {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadFileRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FileName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string QuoteID;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream FileData;
        
        public UploadFileRequest() {
        }
        
        public UploadFileRequest(string FileName, string QuoteID, long UserID, System.IO.Stream FileData) {
            this.FileName = FileName;
            this.QuoteID = QuoteID;
            this.UserID = UserID;
            this.FileData = FileData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ResponseMessage;
        
        public UploadFileResponse() {
        }
        
        public UploadFileResponse(string ResponseMessage) {
            this.ResponseMessage = ResponseMessage;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FileUploadClient : System.ServiceModel.ClientBase<IFileUpload>, IFileUpload {
        
        public FileUploadClient() {
        }
        
        public FileUploadClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileUploadClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFileResponse IFileUpload.UploadFile(UploadFileRequest request) {
            return base.Channel.UploadFile(request);
        }
        
        /// <summary>"" when the file is stored with the quote, otherwise the reason.</summary>
        public string UploadFile(string FileName, string QuoteID, long UserID, System.IO.Stream FileData) {
            UploadFileRequest inValue = new UploadFileRequest(FileName, QuoteID, UserID, FileData);
            UploadFileResponse retVal = ((IFileUpload)(this)).UploadFile(inValue);
            return retVal.ResponseMessage;
        }
    }
}
