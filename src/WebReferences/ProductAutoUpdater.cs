// Proxy of the product update web service (ASMX style, SOAP 1.1), after the generated ones in
// src/quoteService. Its address is the setting IxvoLio_ProductAutoUpdater_ProductAutoUpdaterService.
namespace IxvoLio.ProductAutoUpdater {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ProductAutoUpdaterServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ProductAutoUpdaterService : SoapHttpClientProtocol {
        
        public ProductAutoUpdaterService() {
            this.Url = global::IxvoLio.Properties.Settings.Default.IxvoLio_ProductAutoUpdater_ProductAutoUpdaterService;
        }
        
        /// <summary>The URL of a newer installer than currentVersion, or "".</summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/IsNewVersionMQ3DAvailable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string IsNewVersionMQ3DAvailable(string currentVersion) {
            object[] results = this.Invoke("IsNewVersionMQ3DAvailable", new object[] {
                        currentVersion});
            return ((string)(results[0]));
        }
        
        /// <summary>The URL of an installer that must replace currentVersion, or "".</summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/IsCriticalVersionMQ3DAvailable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string IsCriticalVersionMQ3DAvailable(string currentVersion) {
            object[] results = this.Invoke("IsCriticalVersionMQ3DAvailable", new object[] {
                        currentVersion});
            return ((string)(results[0]));
        }
    }
}
