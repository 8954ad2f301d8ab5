/*
 * Describes a public one-way port type that receives FenveRo_Schema_In messages through
 * Operation_1. It is the only port in these files with public access. Its static OperationInfo is
 * exposed by name through OperationsInformation, and Clone copies an instance through the copy
 * constructor.
 */
namespace FenveRo
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using System.Collections;
    using System.Xml.Xsl;
    using System.Runtime.CompilerServices;
    
    [Serializable()]
    [PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("Operation_1", new System.Type[] {
            typeof(global::FenveRo.__messagetype_FenveRo_Schema_In)}, new string[0])]
    public sealed class RecXML_PT : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // OneWay with a null response type means messages only arrive here and no reply is sent
        // back.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(RecXML_PT), typeof(global::FenveRo.__messagetype_FenveRo_Schema_In), null, new System.Type[0], new string[0]);
        
        public RecXML_PT(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s)
        {
        }
        
        public RecXML_PT(RecXML_PT p) : 
                base(p)
        {
        }
        
        // Clone returns a new port built from this one through the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone()
        {
            return new RecXML_PT(this);
        }
        
        // A new Hashtable is created on every read, holding only Operation_1 under its own name.
        public static System.Collections.Hashtable OperationsInformation
        {
            get
            {
                System.Collections.Hashtable operationInformation = new System.Collections.Hashtable();
                operationInformation.Add("Operation_1", Operation_1);
                return operationInformation;
            }
        }
    }
}
