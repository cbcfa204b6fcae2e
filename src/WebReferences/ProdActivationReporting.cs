// Proxy of the product activation and usage reporting web service (ASMX style, SOAP 1.1),
// after the generated ones in src/quoteService. Its address is the setting
// IxvoLio_ProdActivationReporting_WebSvc.
namespace IxvoLio.ProdActivationReporting {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="WebSvcSoap", Namespace="http://tempuri.org/")]
    public partial class WebSvc : SoapHttpClientProtocol {
        
        public WebSvc() {
            this.Url = global::IxvoLio.Properties.Settings.Default.IxvoLio_ProdActivationReporting_WebSvc;
        }
        
        /// <summary>"" when the product is activated for the user, otherwise the reason.</summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/ActivateProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ActivateProduct(string userName, string password, string applicationName, string applicationVersion, string serviceKey) {
            object[] results = this.Invoke("ActivateProduct", new object[] {
                        userName,
                        password,
                        applicationName,
                        applicationVersion,
                        serviceKey});
            return ((string)(results[0]));
        }
        
        /// <summary>"" when the usage report (IRepParams.ToXML) is stored, otherwise the reason.</summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/AddActionRecordsToDB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string AddActionRecordsToDB(string xmlRecords, string serviceKey) {
            object[] results = this.Invoke("AddActionRecordsToDB", new object[] {
                        xmlRecords,
                        serviceKey});
            return ((string)(results[0]));
        }
    }
}
