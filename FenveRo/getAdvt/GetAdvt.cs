namespace FenveRo.getAdvt {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetAdvtSoap", Namespace="http://tempuri.org/")]
    [WebServiceUrl("http://localhost/SOLROTEC_GetAdvt/getAdvt.asmx")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public class GetAdvt : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GetAdvt() {
            this.Url = "http://localhost/SOLROTEC_GetAdvt/getAdvt.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAdvt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Output getAdvt(string userId, string pageId) {
            object[] results = this.Invoke("getAdvt", new object[] {
                        userId,
                        pageId});
            return ((Output)(results[0]));
        }
        
        public System.IAsyncResult BegingetAdvt(string userId, string pageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAdvt", new object[] {
                        userId,
                        pageId}, callback, asyncState);
        }
        
        public Output EndgetAdvt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Output)(results[0]));
        }
    }
}
