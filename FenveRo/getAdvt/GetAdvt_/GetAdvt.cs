/*
 * Describes the getAdvt port type that orchestrations use to call the GetAdvt SOAP client. It has
 * one request-response operation: the request carries userId and pageId strings and the response
 * carries an Output document. The WSDLProxyName attribute links the port to the
 * FenveRo.getAdvt.GetAdvt proxy class.
 */
namespace FenveRo.getAdvt.GetAdvt_ {
    [Microsoft.XLANGs.BaseTypes.PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.WSDLProxyName(typeof(FenveRo.getAdvt.GetAdvt))]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperation("getAdvt", new System.Type[] {
            typeof(FenveRo.getAdvt.GetAdvt_.getAdvt_request),
            typeof(FenveRo.getAdvt.GetAdvt_.getAdvt_response)}, new string[] {
            })]
    [System.SerializableAttribute()]
    public sealed class GetAdvt : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public GetAdvt(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public GetAdvt(GetAdvt p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new GetAdvt(this);
        }
        
        // Each read builds a new table keyed by operation name, holding the single getAdvt entry
        // from the static field below.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable operationInformation = new System.Collections.Hashtable();
                operationInformation["getAdvt"] = getAdvt;
                return operationInformation;
            }
        }
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // Uses the same request and response classes that the PortTypeOperation attribute lists,
        // with a RequestResponse flow.
        public static Microsoft.XLANGs.Core.OperationInfo getAdvt = new Microsoft.XLANGs.Core.OperationInfo("getAdvt", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(GetAdvt), typeof(getAdvt_request), typeof(getAdvt_response), new System.Type[0], new string[0]);
    }
}
