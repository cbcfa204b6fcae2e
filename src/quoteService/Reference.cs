namespace IxvoLio.quoteService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Process", Namespace="http://schemas.datacontract.org/2004/07/QP.WS.QuickQuote.Types")]
    [System.SerializableAttribute()]
    public partial class Process : object, System.Runtime.Serialization.IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInstantField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ProcessIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcessNameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc {
            get {
                return this.DescField;
            }
            set {
                this.DescField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInstant {
            get {
                return this.IsInstantField;
            }
            set {
                this.IsInstantField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ProcessID {
            get {
                return this.ProcessIDField;
            }
            set {
                this.ProcessIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessName {
            get {
                return this.ProcessNameField;
            }
            set {
                this.ProcessNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Material", Namespace="http://schemas.datacontract.org/2004/07/QP.WS.QuickQuote.Types")]
    [System.SerializableAttribute()]
    public partial class Material : object, System.Runtime.Serialization.IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long MaterialIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaterialNameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc {
            get {
                return this.DescField;
            }
            set {
                this.DescField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MaterialID {
            get {
                return this.MaterialIDField;
            }
            set {
                this.MaterialIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaterialName {
            get {
                return this.MaterialNameField;
            }
            set {
                this.MaterialNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Finish", Namespace="http://schemas.datacontract.org/2004/07/QP.WS.QuickQuote.Types")]
    [System.SerializableAttribute()]
    public partial class Finish : object, System.Runtime.Serialization.IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long FinishIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinishNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfColorsField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc {
            get {
                return this.DescField;
            }
            set {
                this.DescField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FinishID {
            get {
                return this.FinishIDField;
            }
            set {
                this.FinishIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinishName {
            get {
                return this.FinishNameField;
            }
            set {
                this.FinishNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfColors {
            get {
                return this.NumberOfColorsField;
            }
            set {
                this.NumberOfColorsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Color", Namespace="http://schemas.datacontract.org/2004/07/QP.WS.QuickQuote.Types")]
    [System.SerializableAttribute()]
    public partial class Color : object, System.Runtime.Serialization.IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ColorIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColorNameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ColorID {
            get {
                return this.ColorIDField;
            }
            set {
                this.ColorIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColorName {
            get {
                return this.ColorNameField;
            }
            set {
                this.ColorNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeadTime", Namespace="http://schemas.datacontract.org/2004/07/QP.WS.QuickQuote.Types")]
    [System.SerializableAttribute()]
    public partial class LeadTime : object, System.Runtime.Serialization.IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long LeadTimeIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TenantIDField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc {
            get {
                return this.DescField;
            }
            set {
                this.DescField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LeadTimeID {
            get {
                return this.LeadTimeIDField;
            }
            set {
                this.LeadTimeIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TenantID {
            get {
                return this.TenantIDField;
            }
            set {
                this.TenantIDField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Quote", Namespace="http://schemas.datacontract.org/2004/07/QP.WS.QuickQuote.Types")]
    [System.SerializableAttribute()]
    public partial class Quote : object, System.Runtime.Serialization.IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CustomerIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float EconomyCostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float EconomyPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxvoLio.quoteService.Finish FinishField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float FinishPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxvoLio.quoteService.LeadTime LeadTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxvoLio.quoteService.Material MaterialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ModifiedByField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float NextDayCostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float NextDayPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.ComponentModel.BindingList<IxvoLio.quoteService.Part> PartsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxvoLio.quoteService.Material PatternFinishField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float PatternPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxvoLio.quoteService.Process ProcessField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long QuoteIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float StandardCostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float StandardPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxvoLio.quoteService.QuoteStatus StatusField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerID {
            get {
                return this.CustomerIDField;
            }
            set {
                this.CustomerIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float EconomyCost {
            get {
                return this.EconomyCostField;
            }
            set {
                this.EconomyCostField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float EconomyPrice {
            get {
                return this.EconomyPriceField;
            }
            set {
                this.EconomyPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxvoLio.quoteService.Finish Finish {
            get {
                return this.FinishField;
            }
            set {
                this.FinishField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float FinishPrice {
            get {
                return this.FinishPriceField;
            }
            set {
                this.FinishPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxvoLio.quoteService.LeadTime LeadTime {
            get {
                return this.LeadTimeField;
            }
            set {
                this.LeadTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxvoLio.quoteService.Material Material {
            get {
                return this.MaterialField;
            }
            set {
                this.MaterialField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedBy {
            get {
                return this.ModifiedByField;
            }
            set {
                this.ModifiedByField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float NextDayCost {
            get {
                return this.NextDayCostField;
            }
            set {
                this.NextDayCostField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float NextDayPrice {
            get {
                return this.NextDayPriceField;
            }
            set {
                this.NextDayPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.ComponentModel.BindingList<IxvoLio.quoteService.Part> Parts {
            get {
                return this.PartsField;
            }
            set {
                this.PartsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxvoLio.quoteService.Material PatternFinish {
            get {
                return this.PatternFinishField;
            }
            set {
                this.PatternFinishField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float PatternPrice {
            get {
                return this.PatternPriceField;
            }
            set {
                this.PatternPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxvoLio.quoteService.Process Process {
            get {
                return this.ProcessField;
            }
            set {
                this.ProcessField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long QuoteID {
            get {
                return this.QuoteIDField;
            }
            set {
                this.QuoteIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float StandardCost {
            get {
                return this.StandardCostField;
            }
            set {
                this.StandardCostField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float StandardPrice {
            get {
                return this.StandardPriceField;
            }
            set {
                this.StandardPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxvoLio.quoteService.QuoteStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteStatus", Namespace="http://schemas.datacontract.org/2004/07/QP.WS.QuickQuote.Types")]
    [System.SerializableAttribute()]
    public partial class QuoteStatus : object, System.Runtime.Serialization.IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Part", Namespace="http://schemas.datacontract.org/2004/07/QP.WS.QuickQuote.Types")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IxvoLio.quoteService.CUPart))]
    [System.SerializableAttribute()]
    public partial class Part : object, System.Runtime.Serialization.IExtensibleDataObject {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMetricField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTooLargeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long LineItemIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PartIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float SurfaceAreaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float VolumeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float XField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float YField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float ZField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc {
            get {
                return this.DescField;
            }
            set {
                this.DescField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMetric {
            get {
                return this.IsMetricField;
            }
            set {
                this.IsMetricField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTooLarge {
            get {
                return this.IsTooLargeField;
            }
            set {
                this.IsTooLargeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LineItemID {
            get {
                return this.LineItemIDField;
            }
            set {
                this.LineItemIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PartID {
            get {
                return this.PartIDField;
            }
            set {
                this.PartIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float SurfaceArea {
            get {
                return this.SurfaceAreaField;
            }
            set {
                this.SurfaceAreaField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float Volume {
            get {
                return this.VolumeField;
            }
            set {
                this.VolumeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float X {
            get {
                return this.XField;
            }
            set {
                this.XField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float Y {
            get {
                return this.YField;
            }
            set {
                this.YField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float Z {
            get {
                return this.ZField;
            }
            set {
                this.ZField = value;
            }
        }
    }
}
