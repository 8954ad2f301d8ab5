namespace FenveRo.getAdvt {
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class Output {
        [DistinguishedField()]
        public int pageid;
        
        [DistinguishedField()]
        public int contentid;
        
        [DistinguishedField()]
        public string contentName;
        
        [DistinguishedField()]
        public int positionId;
        
        [DistinguishedField()]
        public string contentType;
        
        [DistinguishedField()]
        public string Content;
        
        [DistinguishedField()]
        public string Content_meta_data;
    }
}
