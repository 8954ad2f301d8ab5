/*
 * Describes the getWidget port type that orchestrations use to call the GetWidget SOAP client. It
 * has one request-response operation: the request carries userId and pageId strings and the
 * response carries an Output document. The WSDLProxyName attribute links the port to the
 * FenveRo.getWidget.GetWidget proxy class.
 */
namespace FenveRo.getWidget.GetWidget_ {
    [Microsoft.XLANGs.BaseTypes.PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.WSDLProxyName(typeof(FenveRo.getWidget.GetWidget))]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperation("getWidget", new System.Type[] {
            typeof(FenveRo.getWidget.GetWidget_.getWidget_request),
            typeof(FenveRo.getWidget.GetWidget_.getWidget_response)}, new string[] {
            })]
    [System.SerializableAttribute()]
    public sealed class GetWidget : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public GetWidget(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public GetWidget(GetWidget p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new GetWidget(this);
        }
        
        // Each read builds a new table keyed by operation name, holding the single getWidget entry
        // from the static field below.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable operationInformation = new System.Collections.Hashtable();
                operationInformation["getWidget"] = getWidget;
                return operationInformation;
            }
        }
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // Uses the same request and response classes that the PortTypeOperation attribute lists,
        // with a RequestResponse flow.
        public static Microsoft.XLANGs.Core.OperationInfo getWidget = new Microsoft.XLANGs.Core.OperationInfo("getWidget", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(GetWidget), typeof(getWidget_request), typeof(getWidget_response), new System.Type[0], new string[0]);
    }
}
