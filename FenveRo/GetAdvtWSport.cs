/*
 * Describes the internal request-response port type through which an orchestration calls the
 * getAdvt web-service operation, pairing its request and response message types. The static
 * OperationInfo carries that description, and OperationsInformation hands it to the runtime keyed
 * by operation name. Clone relies on the copy constructor so the engine can duplicate a port
 * instance.
 */
namespace FenveRo
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using System.Collections;
    using System.Xml.Xsl;
    using System.Runtime.CompilerServices;
    
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("getAdvt", new System.Type[] {
            typeof(global::FenveRo.getAdvt.GetAdvt_.getAdvt_request), typeof(global::FenveRo.getAdvt.GetAdvt_.getAdvt_response)}, new string[0])]
    [Serializable()]
    internal sealed class GetAdvtWSport : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // RequestResponse means a send on this port is answered by a getAdvt_response message; the
        // two empty arrays add no further types or names.
        public static Microsoft.XLANGs.Core.OperationInfo getAdvt = new Microsoft.XLANGs.Core.OperationInfo("getAdvt", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(GetAdvtWSport), typeof(global::FenveRo.getAdvt.GetAdvt_.getAdvt_request), typeof(global::FenveRo.getAdvt.GetAdvt_.getAdvt_response), new System.Type[0], new string[0]);
        
        // Forwards the port id and service proxy unchanged to the base port.
        public GetAdvtWSport(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s)
        {
        }
        
        public GetAdvtWSport(GetAdvtWSport p) : 
                base(p)
        {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone()
        {
            return new GetAdvtWSport(this);
        }
        
        // Returns a fresh one-entry Hashtable on each read; the key must equal the name given in
        // the attribute and the OperationInfo.
        public static System.Collections.Hashtable OperationsInformation
        {
            get
            {
                System.Collections.Hashtable operationInformation = new System.Collections.Hashtable();
                operationInformation.Add("getAdvt", getAdvt);
                return operationInformation;
            }
        }
    }
}
