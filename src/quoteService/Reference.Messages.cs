#pragma warning disable 1591

namespace IxvoLio.quoteService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUPart", Namespace="http://schemas.datacontract.org/2004/07/FENVENIA.WS.QuickQuote.Types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CUPart : Part {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Color ColorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Material MaterialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float PartPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float RtvToolPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Finish RtvToolQualityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Finish TextureField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Color Color {
            get {
                return this.ColorField;
            }
            set {
                this.ColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Material Material {
            get {
                return this.MaterialField;
            }
            set {
                this.MaterialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float PartPrice {
            get {
                return this.PartPriceField;
            }
            set {
                this.PartPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float RtvToolPrice {
            get {
                return this.RtvToolPriceField;
            }
            set {
                this.RtvToolPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Finish RtvToolQuality {
            get {
                return this.RtvToolQualityField;
            }
            set {
                this.RtvToolQualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Finish Texture {
            get {
                return this.TextureField;
            }
            set {
                this.TextureField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActionEvent", Namespace="http://schemas.datacontract.org/2004/07/FENVENIA.WS.QuickQuote.Types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ActionEvent : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EventTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EventType {
            get {
                return this.EventTypeField;
            }
            set {
                this.EventTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login {
            get {
                return this.LoginField;
            }
            set {
                this.LoginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetProcessListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        public GetProcessListRequest() {
        }
        
        public GetProcessListRequest(long UserID) {
            this.UserID = UserID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetProcessListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.ComponentModel.BindingList<Process> ProcessList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetProcessListResponse() {
        }
        
        public GetProcessListResponse(System.ComponentModel.BindingList<Process> ProcessList, string ResponseMessage) {
            this.ProcessList = ProcessList;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long ProcessID;
        
        public GetProcessRequest() {
        }
        
        public GetProcessRequest(long UserID, long ProcessID) {
            this.UserID = UserID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetProcessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Process Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetProcessResponse() {
        }
        
        public GetProcessResponse(Process Process, string ResponseMessage) {
            this.Process = Process;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaterialListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMaterialListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long ProcessID;
        
        public GetMaterialListRequest() {
        }
        
        public GetMaterialListRequest(long UserID, long ProcessID) {
            this.UserID = UserID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaterialListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMaterialListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.ComponentModel.BindingList<Material> MaterialList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetMaterialListResponse() {
        }
        
        public GetMaterialListResponse(System.ComponentModel.BindingList<Material> MaterialList, string ResponseMessage) {
            this.MaterialList = MaterialList;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaterialRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMaterialRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long MaterialID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long ProcessID;
        
        public GetMaterialRequest() {
        }
        
        public GetMaterialRequest(long UserID, long MaterialID, long ProcessID) {
            this.UserID = UserID;
            this.MaterialID = MaterialID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaterialResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMaterialResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Material Material;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetMaterialResponse() {
        }
        
        public GetMaterialResponse(Material Material, string ResponseMessage) {
            this.Material = Material;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFinishListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetFinishListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long MaterialID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long ProcessID;
        
        public GetFinishListRequest() {
        }
        
        public GetFinishListRequest(long UserID, long MaterialID, long ProcessID) {
            this.UserID = UserID;
            this.MaterialID = MaterialID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFinishListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetFinishListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.ComponentModel.BindingList<Finish> FinishList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetFinishListResponse() {
        }
        
        public GetFinishListResponse(System.ComponentModel.BindingList<Finish> FinishList, string ResponseMessage) {
            this.FinishList = FinishList;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFinishRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetFinishRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long FinishID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long MaterialID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long ProcessID;
        
        public GetFinishRequest() {
        }
        
        public GetFinishRequest(long UserID, long FinishID, long MaterialID, long ProcessID) {
            this.UserID = UserID;
            this.FinishID = FinishID;
            this.MaterialID = MaterialID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFinishResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetFinishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Finish Finish;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetFinishResponse() {
        }
        
        public GetFinishResponse(Finish Finish, string ResponseMessage) {
            this.Finish = Finish;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQualityListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetQualityListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long ProcessID;
        
        public GetQualityListRequest() {
        }
        
        public GetQualityListRequest(long UserID, long ProcessID) {
            this.UserID = UserID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQualityListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetQualityListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.ComponentModel.BindingList<Finish> QualityList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetQualityListResponse() {
        }
        
        public GetQualityListResponse(System.ComponentModel.BindingList<Finish> QualityList, string ResponseMessage) {
            this.QualityList = QualityList;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPatternListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetPatternListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long ProcessID;
        
        public GetPatternListRequest() {
        }
        
        public GetPatternListRequest(long UserID, long ProcessID) {
            this.UserID = UserID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPatternListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetPatternListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.ComponentModel.BindingList<Finish> PatternList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetPatternListResponse() {
        }
        
        public GetPatternListResponse(System.ComponentModel.BindingList<Finish> PatternList, string ResponseMessage) {
            this.PatternList = PatternList;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTextureListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTextureListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long ProcessID;
        
        public GetTextureListRequest() {
        }
        
        public GetTextureListRequest(long UserID, long ProcessID) {
            this.UserID = UserID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTextureListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTextureListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.ComponentModel.BindingList<Finish> QualityList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetTextureListResponse() {
        }
        
        public GetTextureListResponse(System.ComponentModel.BindingList<Finish> QualityList, string ResponseMessage) {
            this.QualityList = QualityList;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColorListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetColorListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long MaterialID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long ProcessID;
        
        public GetColorListRequest() {
        }
        
        public GetColorListRequest(long UserID, long MaterialID, long ProcessID) {
            this.UserID = UserID;
            this.MaterialID = MaterialID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColorListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetColorListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.ComponentModel.BindingList<Color> ColorList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetColorListResponse() {
        }
        
        public GetColorListResponse(System.ComponentModel.BindingList<Color> ColorList, string ResponseMessage) {
            this.ColorList = ColorList;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLeadTimeListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLeadTimeListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long FinishID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long MaterialID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long ProcessID;
        
        public GetLeadTimeListRequest() {
        }
        
        public GetLeadTimeListRequest(long UserID, long FinishID, long MaterialID, long ProcessID) {
            this.UserID = UserID;
            this.FinishID = FinishID;
            this.MaterialID = MaterialID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLeadTimeListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLeadTimeListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.ComponentModel.BindingList<LeadTime> LeadTimeList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetLeadTimeListResponse() {
        }
        
        public GetLeadTimeListResponse(System.ComponentModel.BindingList<LeadTime> LeadTimeList, string ResponseMessage) {
            this.LeadTimeList = LeadTimeList;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLeadTimeRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLeadTimeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long LeadTimeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long ProcessID;
        
        public GetLeadTimeRequest() {
        }
        
        public GetLeadTimeRequest(long UserID, long LeadTimeID, long ProcessID) {
            this.UserID = UserID;
            this.LeadTimeID = LeadTimeID;
            this.ProcessID = ProcessID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLeadTimeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLeadTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LeadTime LeadTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetLeadTimeResponse() {
        }
        
        public GetLeadTimeResponse(LeadTime LeadTime, string ResponseMessage) {
            this.LeadTime = LeadTime;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateQuoteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Quote Quote;
        
        public CreateQuoteRequest() {
        }
        
        public CreateQuoteRequest(long UserID, Quote Quote) {
            this.UserID = UserID;
            this.Quote = Quote;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateQuoteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Quote Quote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public CreateQuoteResponse() {
        }
        
        public CreateQuoteResponse(Quote Quote, string ResponseMessage) {
            this.Quote = Quote;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateQuoteRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateQuoteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Quote Quote;
        
        public UpdateQuoteRequest() {
        }
        
        public UpdateQuoteRequest(long UserID, Quote Quote) {
            this.UserID = UserID;
            this.Quote = Quote;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateQuoteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateQuoteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Quote Quote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public UpdateQuoteResponse() {
        }
        
        public UpdateQuoteResponse(Quote Quote, string ResponseMessage) {
            this.Quote = Quote;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetQuoteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long QuoteID;
        
        public GetQuoteRequest() {
        }
        
        public GetQuoteRequest(long UserID, long QuoteID) {
            this.UserID = UserID;
            this.QuoteID = QuoteID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetQuoteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Quote Quote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ResponseMessage;
        
        public GetQuoteResponse() {
        }
        
        public GetQuoteResponse(Quote Quote, string ResponseMessage) {
            this.Quote = Quote;
            this.ResponseMessage = ResponseMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserIDRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Login;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Password;
        
        public GetUserIDRequest() {
        }
        
        public GetUserIDRequest(string Login, string Password) {
            this.Login = Login;
            this.Password = Password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserIDResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ResponseMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long UserID;
        
        public GetUserIDResponse() {
        }
        
        public GetUserIDResponse(string ResponseMessage, long UserID) {
            this.ResponseMessage = ResponseMessage;
            this.UserID = UserID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateActionEventRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateActionEventRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ActionEvent ActionEvent;
        
        public CreateActionEventRequest() {
        }
        
        public CreateActionEventRequest(long UserID, ActionEvent ActionEvent) {
            this.UserID = UserID;
            this.ActionEvent = ActionEvent;
        }
    }
}

#pragma warning restore 1591
