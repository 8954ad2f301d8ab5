/*
 * Declares the response message of the getAdvt operation. Its single part, getAdvtResult, holds an
 * Output document from the getAdvt Reference schema.
 */
namespace FenveRo.getAdvt.GetAdvt_ {
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eResponse, "FenveRo.getAdvt.GetAdvt.getAdvt", new System.Type[] {
            typeof(FenveRo.getAdvt.Reference)}, new string[] {
            "getAdvtResult"}, new System.Type[] {
            typeof(__FenveRo_getAdvt_Reference__)}, 0, "http://tempuri.org/#Output")]
    [System.SerializableAttribute()]
    public sealed class getAdvt_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __FenveRo_getAdvt_Reference__ getAdvtResult;
        
        // The part name getAdvtResult and index 0 must match the MessageType attribute's lists.
        private void __CreatePartWrappers() {
            this.getAdvtResult = new __FenveRo_getAdvt_Reference__(this, "getAdvtResult", 0);
            this.AddPart("getAdvtResult", 0, this.getAdvtResult);
        }
        
        public getAdvt_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
