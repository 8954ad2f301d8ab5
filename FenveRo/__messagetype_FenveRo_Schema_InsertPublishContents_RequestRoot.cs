/*
 * Declares the internal message type whose one part holds an InsertPublishContents RequestRoot
 * document. This is the same schema that the Ws_To_Sql map targets.
 */
namespace FenveRo {
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "FenveRo_Schema.InsertPublishContents.RequestRoot", new System.Type[] {
            typeof(FenveRo_Schema.InsertPublishContents.RequestRoot)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__FenveRo_Schema_InsertPublishContents_RequestRoot__)}, 0, "http://FenveRo_Schema#RequestRoot")]
    public sealed class __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __FenveRo_Schema_InsertPublishContents_RequestRoot__ part;
        
        // The name "part" and index 0 must match the MessageType attribute, which pairs them with
        // the RequestRoot wrapper type.
        private void __CreatePartWrappers() {
            this.part = new __FenveRo_Schema_InsertPublishContents_RequestRoot__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // The part wrapper is created in the constructor, so the part field is never null once
            // construction returns.
            this.__CreatePartWrappers();
        }
    }
}
