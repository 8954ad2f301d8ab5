/*
 * Describes the internal one-way port type that sends InsertPublishContents RequestRoot messages,
 * the type that the AdvtWS_TO_Sql map produces. The static OperationInfo is the single description
 * of Operation_SenXMLOut. OperationsInformation exposes it by name, and Clone duplicates a port
 * through the copy constructor.
 */
namespace FenveRo
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using System.Collections;
    using System.Xml.Xsl;
    using System.Runtime.CompilerServices;
    
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_SenXMLOut", new System.Type[] {
            typeof(global::FenveRo.__messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot)}, new string[0])]
    [Serializable()]
    internal sealed class SenXMLOut_PortType : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // The response type is null because the flow is OneWay: the orchestration sends the
        // request and waits for no reply.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_SenXMLOut = new Microsoft.XLANGs.Core.OperationInfo("Operation_SenXMLOut", System.Web.Services.Description.OperationFlow.OneWay, typeof(SenXMLOut_PortType), typeof(global::FenveRo.__messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot), null, new System.Type[0], new string[0]);
        
        public SenXMLOut_PortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s)
        {
        }
        
        public SenXMLOut_PortType(SenXMLOut_PortType p) : 
                base(p)
        {
        }
        
        // Clone builds the copy through the copy constructor below rather than by sharing this
        // instance.
        public override Microsoft.XLANGs.Core.PortBase Clone()
        {
            return new SenXMLOut_PortType(this);
        }
        
        // Each read builds a new single-entry Hashtable keyed by the operation name used in the
        // attribute above.
        public static System.Collections.Hashtable OperationsInformation
        {
            get
            {
                System.Collections.Hashtable operationInformation = new System.Collections.Hashtable();
                operationInformation.Add("Operation_SenXMLOut", Operation_SenXMLOut);
                return operationInformation;
            }
        }
    }
}
