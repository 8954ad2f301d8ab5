/*
 * Wraps a message part whose content follows the InsertPublishContents RequestRoot schema and
 * exposes that schema through PartSchema.
 */
namespace FenveRo {
    [System.Serializable()]
    public sealed class __FenveRo_Schema_InsertPublishContents_RequestRoot__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __FenveRo_Schema_InsertPublishContents_RequestRoot__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return i_PartSchema;
            }
        }
        
        /// <summary>
        /// This is built once at type initialisation, so every part of this type shares one schema
        /// object.
        /// </summary>
        private static FenveRo_Schema.InsertPublishContents.RequestRoot i_PartSchema = new FenveRo_Schema.InsertPublishContents.RequestRoot();
    }
}
