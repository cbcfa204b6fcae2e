namespace IxvoLio.quoteService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateActionEventResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateActionEventResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ResponseMessage;
        
        public CreateActionEventResponse() {
        }
        
        public CreateActionEventResponse(string ResponseMessage) {
            this.ResponseMessage = ResponseMessage;
        }
    }
}

namespace IxvoLio {
    using System;
    
    
    internal enum eRenderMethod {
        
        Solid,
        
        Wire,
        
        Outline,
        
        SolidAndWire,
        
        SolidAndOutline,
        
        SolidAndOutlineImposed,
    }
}

namespace IxvoLio.FileUploadProxyWeb {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IxvoLio.FileUploadProxyWeb.IFileUpload")]
    public interface IFileUpload {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileUpload/UploadFile", ReplyAction="http://tempuri.org/IFileUpload/UploadFileResponse")]
        UploadFileResponse UploadFile(UploadFileRequest request);
    }
}

namespace IxvoLio.ProdActivationReporting {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void ActivateProductCompletedEventHandler(object sender, ActivateProductCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void AddActionRecordsToDBCompletedEventHandler(object sender, AddActionRecordsToDBCompletedEventArgs e);
}

namespace IxvoLio.ProductAutoUpdater {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetLatestMQ3DVersionInfoCompletedEventHandler(object sender, GetLatestMQ3DVersionInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsCriticalVersionAvailableCompletedEventHandler(object sender, IsCriticalVersionAvailableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsCriticalVersionMQ3DAvailableCompletedEventHandler(object sender, IsCriticalVersionMQ3DAvailableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsCriticalVersionQA3DAvailableCompletedEventHandler(object sender, IsCriticalVersionQA3DAvailableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsNewVersionAvailableCompletedEventHandler(object sender, IsNewVersionAvailableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsNewVersionMQ3DAvailableCompletedEventHandler(object sender, IsNewVersionMQ3DAvailableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsNewVersionQA3DAvailableCompletedEventHandler(object sender, IsNewVersionQA3DAvailableCompletedEventArgs e);
}

namespace IxvoLio.quoteService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IxvoLio.quoteService.IQuickQuote")]
    public interface IQuickQuote {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetProcesses", ReplyAction="http://tempuri.org/IQuickQuote/GetProcessesResponse")]
        GetProcessListResponse GetProcesses(GetProcessListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetProcess", ReplyAction="http://tempuri.org/IQuickQuote/GetProcessResponse")]
        GetProcessResponse GetProcess(GetProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetMaterials", ReplyAction="http://tempuri.org/IQuickQuote/GetMaterialsResponse")]
        GetMaterialListResponse GetMaterials(GetMaterialListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetMaterial", ReplyAction="http://tempuri.org/IQuickQuote/GetMaterialResponse")]
        GetMaterialResponse GetMaterial(GetMaterialRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetFinishes", ReplyAction="http://tempuri.org/IQuickQuote/GetFinishesResponse")]
        GetFinishListResponse GetFinishes(GetFinishListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetFinish", ReplyAction="http://tempuri.org/IQuickQuote/GetFinishResponse")]
        GetFinishResponse GetFinish(GetFinishRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetQualityFinishes", ReplyAction="http://tempuri.org/IQuickQuote/GetQualityFinishesResponse")]
        GetQualityListResponse GetQualityFinishes(GetQualityListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetPatternFinishes", ReplyAction="http://tempuri.org/IQuickQuote/GetPatternFinishesResponse")]
        GetPatternListResponse GetPatternFinishes(GetPatternListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetTextureFinishes", ReplyAction="http://tempuri.org/IQuickQuote/GetTextureFinishesResponse")]
        GetTextureListResponse GetTextureFinishes(GetTextureListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetColors", ReplyAction="http://tempuri.org/IQuickQuote/GetColorsResponse")]
        GetColorListResponse GetColors(GetColorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetLeadTimes", ReplyAction="http://tempuri.org/IQuickQuote/GetLeadTimesResponse")]
        GetLeadTimeListResponse GetLeadTimes(GetLeadTimeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetLeadTime", ReplyAction="http://tempuri.org/IQuickQuote/GetLeadTimeResponse")]
        GetLeadTimeResponse GetLeadTime(GetLeadTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/CreateQuote", ReplyAction="http://tempuri.org/IQuickQuote/CreateQuoteResponse")]
        CreateQuoteResponse CreateQuote(CreateQuoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/UpdateQuote", ReplyAction="http://tempuri.org/IQuickQuote/UpdateQuoteResponse")]
        UpdateQuoteResponse UpdateQuote(UpdateQuoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetQuote", ReplyAction="http://tempuri.org/IQuickQuote/GetQuoteResponse")]
        GetQuoteResponse GetQuote(GetQuoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/GetUserID", ReplyAction="http://tempuri.org/IQuickQuote/GetUserIDResponse")]
        GetUserIDResponse GetUserID(GetUserIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQuickQuote/CreateActionEvent", ReplyAction="http://tempuri.org/IQuickQuote/CreateActionEventResponse")]
        CreateActionEventResponse CreateActionEvent(CreateActionEventRequest request);
    }
}
