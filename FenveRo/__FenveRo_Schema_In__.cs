namespace FenveRo {
    /// <summary>
    /// Message part wrapper whose schema is FenveRo_Schema.In; one shared schema instance serves
    /// every part of this type.
    /// </summary>
    [System.Serializable()]
    public sealed class __FenveRo_Schema_In__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __FenveRo_Schema_In__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return i_PartSchema;
            }
        }
        
        /// <summary>
        /// Created once per type load and returned by PartSchema for every message of this type.
        /// </summary>
        private static FenveRo_Schema.In i_PartSchema = new FenveRo_Schema.In();
    }
}
