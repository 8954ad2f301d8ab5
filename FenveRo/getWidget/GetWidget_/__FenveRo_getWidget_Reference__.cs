/*
 * Wraps a message part whose content follows the getWidget Output schema, the same schema the
 * Ws_To_Sql map takes as its source.
 */
namespace FenveRo.getWidget.GetWidget_ {
    [System.SerializableAttribute()]
    public sealed class __FenveRo_getWidget_Reference__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __FenveRo_getWidget_Reference__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return i_PartSchema;
            }
        }
        
        /// <summary>
        /// Built once per type, so all parts share one Reference instance.
        /// </summary>
        private static FenveRo.getWidget.Reference i_PartSchema = new FenveRo.getWidget.Reference();
    }
}
