/*
 * Declares the request message of the getAdvt operation. It has two string parts, userId and
 * pageId, each wrapped by __System_String__.
 */
namespace FenveRo.getAdvt.GetAdvt_ {
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eRequest, "FenveRo.getAdvt.GetAdvt.getAdvt", new System.Type[] {
            typeof(System.String),
            typeof(System.String)}, new string[] {
            "userId",
            "pageId"}, new System.Type[] {
            typeof(__System_String__),
            typeof(__System_String__)}, 0, "string")]
    [System.SerializableAttribute()]
    public sealed class getAdvt_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __System_String__ userId;
        
        public __System_String__ pageId;
        
        // Order and indexes matter: userId is 0 and pageId is 1, matching the attribute's part
        // lists and the parameter order of GetAdvt.getAdvt.
        private void __CreatePartWrappers() {
            this.userId = new __System_String__(this, "userId", 0);
            this.AddPart("userId", 0, this.userId);
            this.pageId = new __System_String__(this, "pageId", 1);
            this.AddPart("pageId", 1, this.pageId);
        }
        
        public getAdvt_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Parts are created in the constructor, so both fields are set once it returns.
            this.__CreatePartWrappers();
        }
    }
}
