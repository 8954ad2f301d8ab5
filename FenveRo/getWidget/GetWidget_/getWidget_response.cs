/*
 * Declares the response message of the getWidget operation. Its single part, getWidgetResult,
 * holds an Output document that the Ws_To_Sql map can take as input.
 */
namespace FenveRo.getWidget.GetWidget_ {
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eResponse, "FenveRo.getWidget.GetWidget.getWidget", new System.Type[] {
            typeof(FenveRo.getWidget.Reference)}, new string[] {
            "getWidgetResult"}, new System.Type[] {
            typeof(__FenveRo_getWidget_Reference__)}, 0, "http://tempuri.org/#Output")]
    [System.SerializableAttribute()]
    public sealed class getWidget_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __FenveRo_getWidget_Reference__ getWidgetResult;
        
        // The part name getWidgetResult and index 0 must match the MessageType attribute's lists.
        private void __CreatePartWrappers() {
            this.getWidgetResult = new __FenveRo_getWidget_Reference__(this, "getWidgetResult", 0);
            this.AddPart("getWidgetResult", 0, this.getWidgetResult);
        }
        
        public getWidget_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
