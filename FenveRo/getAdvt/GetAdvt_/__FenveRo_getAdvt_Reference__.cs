/*
 * Wraps a message part whose content follows the getAdvt Output schema and exposes that schema
 * through PartSchema.
 */
namespace FenveRo.getAdvt.GetAdvt_ {
    [System.SerializableAttribute()]
    public sealed class __FenveRo_getAdvt_Reference__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __FenveRo_getAdvt_Reference__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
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
        private static FenveRo.getAdvt.Reference i_PartSchema = new FenveRo.getAdvt.Reference();
    }
}
