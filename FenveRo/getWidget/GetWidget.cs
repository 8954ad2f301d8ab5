namespace FenveRo.getWidget {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetWidgetSoap", Namespace="http://tempuri.org/")]
    [WebServiceUrl("http://localhost/SOLROTEC_GetWidget/GetWidget.asmx")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public class GetWidget : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GetWidget() {
            this.Url = "http://localhost/SOLROTEC_GetWidget/GetWidget.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getWidget", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Output getWidget(string userId, string pageId) {
            object[] results = this.Invoke("getWidget", new object[] {
                        userId,
                        pageId});
            return ((Output)(results[0]));
        }
        
        public System.IAsyncResult BegingetWidget(string userId, string pageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWidget", new object[] {
                        userId,
                        pageId}, callback, asyncState);
        }
        
        public Output EndgetWidget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Output)(results[0]));
        }
    }
}
