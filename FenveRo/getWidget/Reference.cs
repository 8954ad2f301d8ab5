/*
 * Supplies the XSD for the Output document that the getWidget service returns, which is also the
 * source schema of the Ws_To_Sql map. The schema text is handed to SchemaBase through XmlContent
 * and RootNodes. The parsed form is kept in a static field through RawSchema.
 */
namespace FenveRo.getWidget {
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://tempuri.org/",@"Output")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"Output"})]
    [System.SerializableAttribute()]
    public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {
        // Static and excluded from serialization, so every Reference instance shares the value set
        // through RawSchema.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The sequence fixes the element order: pageid, contentid, contentName, positionId,
        // contentType, Content, Content_meta_data. The three int elements are required, so a valid
        // document always fills the PageId, ContentID and PositionID attributes that Ws_To_Sql
        // writes unconditionally. The four strings are optional, which is why the map tests for
        // each before writing it.
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?> \n" +
            "<xs:schema xmlns:tns=\"http://tempuri.org/\" xmlns:b=\"http://schemas.microsoft.com/BizTalk/2003\" elementFormDefault=\"qualified\" targetNamespace=\"http://tempuri.org/\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"> \n" +
            "  <xs:element name=\"Output\" nillable=\"true\" type=\"tns:Output\" /> \n" +
            "  <xs:complexType name=\"Output\"> \n" +
            "    <xs:sequence> \n" +
            "      <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"pageid\" type=\"xs:int\" /> \n" +
            "      <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"contentid\" type=\"xs:int\" /> \n" +
            "      <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"contentName\" type=\"xs:string\" /> \n" +
            "      <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"positionId\" type=\"xs:int\" /> \n" +
            "      <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"contentType\" type=\"xs:string\" /> \n" +
            "      <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"Content\" type=\"xs:string\" /> \n" +
            "      <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"Content_meta_data\" type=\"xs:string\" /> \n" +
            "    </xs:sequence> \n" +
            "  </xs:complexType> \n" +
            "</xs:schema>";
        
        public Reference() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Reports Output as the only root, matching the SchemaRoots attribute. A new array is
        // built on every read.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Output";
                return _RootElements;
            }
        }
        
        // The getter and setter both use the static field, so a value stored through one instance
        // is seen by all.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
}
