/*
 * Declares the internal message type for FenveRo_Schema.In. Its attribute binds the single part
 * name "part" to the __FenveRo_Schema_In__ wrapper at index 0.
 */
namespace FenveRo {
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "FenveRo_Schema.In", new System.Type[] {
            typeof(FenveRo_Schema.In)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__FenveRo_Schema_In__)}, 0, "http://FenveRo_Schema.In#InPara")]
    public sealed class __messagetype_FenveRo_Schema_In : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __FenveRo_Schema_In__ part;
        
        // Creates the only part and registers it under the same name and index that the
        // MessageType attribute lists.
        private void __CreatePartWrappers() {
            this.part = new __FenveRo_Schema_In__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_FenveRo_Schema_In(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Parts are built inside the constructor, so the part field is set before the message
            // is handed out.
            this.__CreatePartWrappers();
        }
    }
}
