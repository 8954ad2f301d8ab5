/*
 * Wraps a message part holding a plain .NET string. The attached schema describes it as a nillable
 * xs:string element named string. Reads go through RetrieveAs or RetrieveForWriteAs, and both
 * setters store through LoadFrom. The getAdvt request uses this class for its userId and pageId
 * parts.
 */
namespace FenveRo.getAdvt.GetAdvt_ {
    [Microsoft.XLANGs.BaseTypes.DotNetPartSchema(@"<?xml version='1.0' encoding='utf-16'?>
<xs:schema elementFormDefault='qualified' version='mscorlib_x002C__x0020_Version_x003D_2.0.0.0_x002C__x0020_Culture_x003D_neutral_x002C__x0020_PublicKeyToken_x003D_b77a5c561934e089' id='System.String' xmlns:xs='http://www.w3.org/2001/XMLSchema'>
  <xs:element name='string' nillable='true' type='xs:string' />
</xs:schema>", "string", null, typeof(System.String), "")]
    [System.SerializableAttribute()]
    public sealed class __System_String__ : Microsoft.XLANGs.Core.DotNetPart {
        
        public __System_String__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Type and PartType both report System.String: one for an instance, one statically.
        /// </summary>
        public override System.Type Type {
            get {
                return typeof(System.String);
            }
        }
        
        /// <summary>
        /// The getter casts the value returned by RetrieveAs back to string.
        /// </summary>
        public System.String TypedValue {
            get {
                return ((System.String)(this.RetrieveAs(typeof(System.String))));
            }
            set {
                this.LoadFrom(value);
            }
        }
        
        /// <summary>
        /// This is the same as TypedValue but reads through RetrieveForWriteAs. Its setter is
        /// identical.
        /// </summary>
        public System.String WriteableTypedValue {
            get {
                return ((System.String)(this.RetrieveForWriteAs(typeof(System.String))));
            }
            set {
                this.LoadFrom(value);
            }
        }
        
        public static System.Type PartType {
            get {
                return typeof(System.String);
            }
        }
    }
}
