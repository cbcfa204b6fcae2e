// Proxy of the sign-in web service (ASMX style, SOAP 1.1), after the generated ones in
// src/quoteService. Its address is the setting IxvoLio_webServices_WebServices.
namespace IxvoLio.webServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="WebServicesSoap", Namespace="http://tempuri.org/")]
    public partial class WebServices : SoapHttpClientProtocol {
        
        public WebServices() {
            this.Url = global::IxvoLio.Properties.Settings.Default.IxvoLio_webServices_WebServices;
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/Authenticate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string Authenticate(string userName, string password, out long UserID) {
            object[] results = this.Invoke("Authenticate", new object[] {
                        userName,
                        password});
            UserID = ((long)(results[1]));
            return ((string)(results[0]));
        }
    }
}
