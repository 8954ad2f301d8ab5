/*
 * Describes three XML message shapes to BizTalk as schema classes: an InPara document carrying
 * userId and pageId, a request/response pair for the InsertPublishContents stored procedure, and a
 * property schema that defines userId and pageId as promotable properties. Each schema class
 * returns its XSD text from XmlContent, lists its root elements in RootNodes, and keeps its own
 * static RawSchema slot. In references PropertySchema and maps its two child elements onto the
 * userId and pageId property classes through XPath, so element names, namespaces and XPath strings
 * must stay in step between the attributes and the embedded XSD.
 */
namespace FenveRo_Schema {
    /// <summary>
    /// The two Property attributes repeat the b:property XPaths from the embedded XSD. They test
    /// namespace-uri()='' for userId and pageId because the XSD sets no elementFormDefault, so
    /// those local elements are unqualified. Renaming an element or namespace means updating both
    /// these attributes and the XSD text.
    /// </summary>
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://FenveRo_Schema.In",@"InPara")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"InPara"})]
    [global::Microsoft.XLANGs.BaseTypes.SchemaReference(@"FenveRo_Schema.PropertySchema.PropertySchema", typeof(global::FenveRo_Schema.PropertySchema.PropertySchema))]
    [global::Microsoft.XLANGs.BaseTypes.Property(typeof(global::FenveRo_Schema.PropertySchema.userId), XsdType=@"string", XPath=@"/*[local-name()='InPara' and namespace-uri()='http://FenveRo_Schema.In']/*[local-name()='userId' and namespace-uri()='']")]
    [global::Microsoft.XLANGs.BaseTypes.Property(typeof(global::FenveRo_Schema.PropertySchema.pageId), XsdType=@"string", XPath=@"/*[local-name()='InPara' and namespace-uri()='http://FenveRo_Schema.In']/*[local-name()='pageId' and namespace-uri()='']")]
    [global::System.SerializableAttribute()]
    public sealed class In : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so one value is shared by every In instance; it is null until the RawSchema
        // setter stores something.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Declares InPara with userId then pageId as an ordered sequence of strings, both required
        // because minOccurs defaults to 1, and promotes both through the property schema imported
        // under the prefix ns0.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:ns0=""http://FenveRo_Schema.PropertySchema.PropertySchema"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://FenveRo_Schema.In"" targetNamespace=""http://FenveRo_Schema.In"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <b:imports> 
        <b:namespace prefix=""ns0"" uri=""http://FenveRo_Schema.PropertySchema.PropertySchema"" location=""FenveRo_Schema.PropertySchema.PropertySchema"" /> 
      </b:imports> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""InPara""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property name=""ns0:userId"" xpath=""/*[local-name()='InPara' and namespace-uri()='http://FenveRo_Schema.In']/*[local-name()='userId' and namespace-uri()='']"" /> 
          <b:property name=""ns0:pageId"" xpath=""/*[local-name()='InPara' and namespace-uri()='http://FenveRo_Schema.In']/*[local-name()='pageId' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""userId"" type=""xs:string"" /> 
        <xs:element name=""pageId"" type=""xs:string"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public In() {
        }
        
        // Returns the same constant text on every call; nothing is parsed here.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A new array is built on each call, so a caller that changes the returned array
                // does not affect later calls; the entry must match SchemaRoots.
                string[] _RootElements = new string [1];
                _RootElements[0] = "InPara";
                return _RootElements;
            }
        }
        
        // Get returns the last value set, or null before any set; because the backing field is
        // static, a value set through one instance is seen by all.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
    
    /// <summary>
    /// This outer class carries no Schema attribute; the namespace-and-root pairing is declared on
    /// the nested RequestRoot and ResponseRoot classes, each of which selects one of the two roots
    /// listed here.
    /// </summary>
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"RequestRoot", @"ResponseRoot"})]
    [global::System.SerializableAttribute()]
    public sealed class InsertPublishContents : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The sqlScript annotation holds an exec of InsertPublishContents with every parameter
        // NULL, naming the eight parameters that match the eight attributes below. None of those
        // attributes has use="required", so all are optional; ContentID, PageId and PositionID are
        // xs:int, so a non-integer value there fails validation, while the other five are strings.
        // ResponseRoot carries one Success element of xs:anyType.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://FenveRo_Schema"" version=""1.0"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <msbtssql:sqlScript value=""exec [InsertPublishContents] @Content=NULL, @ContentID=NULL, @ContentMetaData1=NULL, @ContentMetaData2=NULL, @ContentMetaData3=NULL, @ContentMetaData4=NULL, @PageId=NULL, @PositionID=NULL"" xmlns:msbtssql=""http://schemas.microsoft.com/BizTalk/2003"" /> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""RequestRoot""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""InsertPublishContents""> 
          <xs:complexType> 
            <xs:attribute name=""Content"" type=""xs:string"" /> 
            <xs:attribute name=""ContentID"" type=""xs:int"" /> 
            <xs:attribute name=""ContentMetaData1"" type=""xs:string"" /> 
            <xs:attribute name=""ContentMetaData2"" type=""xs:string"" /> 
            <xs:attribute name=""ContentMetaData3"" type=""xs:string"" /> 
            <xs:attribute name=""ContentMetaData4"" type=""xs:string"" /> 
            <xs:attribute name=""PageId"" type=""xs:int"" /> 
            <xs:attribute name=""PositionID"" type=""xs:int"" /> 
          </xs:complexType> 
        </xs:element> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:element name=""ResponseRoot""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""Success"" type=""xs:anyType"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public InsertPublishContents() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // The roots go into a fresh array on each call, in the order RequestRoot then
                // ResponseRoot, matching SchemaRoots.
                string[] _RootElements = new string [2];
                _RootElements[0] = "RequestRoot";
                _RootElements[1] = "ResponseRoot";
                return _RootElements;
            }
        }
        
        // This static field belongs to InsertPublishContents alone; each nested class keeps its
        // own separate one.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Exposes only the RequestRoot element of the outer XSD as its own document type.
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://FenveRo_Schema",@"RequestRoot")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"RequestRoot"})]
        [global::System.SerializableAttribute()]
        public sealed class RequestRoot : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Separate from the outer class's field of the same name, so each of the three classes
            // caches independently.
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public RequestRoot() {
            }
            
            // Returns the outer class's _strSchema, so the text includes ResponseRoot too;
            // RootNodes and the attributes are what limit this type to RequestRoot.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "RequestRoot";
                    return _RootElements;
                }
            }
            
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Same arrangement as RequestRoot, selecting the ResponseRoot element.
        [global::Microsoft.XLANGs.BaseTypes.Schema(@"http://FenveRo_Schema",@"ResponseRoot")]
        [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"ResponseRoot"})]
        [global::System.SerializableAttribute()]
        public sealed class ResponseRoot : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [global::System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public ResponseRoot() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ResponseRoot";
                    return _RootElements;
                }
            }
            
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
}
namespace FenveRo_Schema.PropertySchema {
    /// <summary>
    /// The schemaInfo annotation with schema_type property marks this as a property schema, whose
    /// two global string elements In imports under ns0.
    /// </summary>
    [global::Microsoft.XLANGs.BaseTypes.SchemaType(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Property)]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"userId", @"pageId"})]
    [global::System.SerializableAttribute()]
    public sealed class PropertySchema : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Each element's propertyGuid must equal the PropertyGuidAttribute on the matching class
        // below, and the element names and target namespace must equal those in the classes'
        // qualified names.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns=""http://FenveRo_Schema.PropertySchema.PropertySchema"" targetNamespace=""http://FenveRo_Schema.PropertySchema.PropertySchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <b:schemaInfo schema_type=""property"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" /> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""userId"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""b629392f-e270-45dd-8e76-e59e22465c13"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
  <xs:element name=""pageId"" type=""xs:string""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:fieldInfo propertyGuid=""f6fd171e-4e47-4b87-b3aa-e54ff55a60eb"" /> 
      </xs:appinfo> 
    </xs:annotation> 
  </xs:element> 
</xs:schema>";
        
        public PropertySchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // The order follows the order of the elements in the XSD text.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [2];
                _RootElements[0] = "userId";
                _RootElements[1] = "pageId";
                return _RootElements;
            }
        }
        
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
    
    /// <summary>
    /// The GUID matches the userId fieldInfo in the PropertySchema text, and PropertyTypeAttribute
    /// pairs xs:string with System.String, agreeing with Type.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.PropertyGuidAttribute(@"b629392f-e270-45dd-8e76-e59e22465c13")]
    [global::Microsoft.XLANGs.BaseTypes.PropertyTypeAttribute(@"userId", @"http://FenveRo_Schema.PropertySchema.PropertySchema", @"string", @"System.String")]
    public sealed class userId : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        /// <summary>
        /// Created once when the class is initialized, so Name returns the same instance each time;
        /// its namespace is PropertySchema's targetNamespace.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private static global::System.Xml.XmlQualifiedName _QName = new global::System.Xml.XmlQualifiedName(@"userId", @"http://FenveRo_Schema.PropertySchema.PropertySchema");
        
        private static string PropertyValueType {
            get {
                throw new global::System.NotSupportedException();
            }
        }
        
        public override global::System.Xml.XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        /// <summary>
        /// Agrees with XsdType string on In's Property attribute for userId.
        /// </summary>
        public override global::System.Type Type {
            get {
                return typeof(string);
            }
        }
    }
    
    /// <summary>
    /// Same pattern as userId, with the GUID taken from the pageId element's fieldInfo.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.PropertyGuidAttribute(@"f6fd171e-4e47-4b87-b3aa-e54ff55a60eb")]
    [global::Microsoft.XLANGs.BaseTypes.PropertyTypeAttribute(@"pageId", @"http://FenveRo_Schema.PropertySchema.PropertySchema", @"string", @"System.String")]
    public sealed class pageId : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        [global::System.NonSerializedAttribute()]
        private static global::System.Xml.XmlQualifiedName _QName = new global::System.Xml.XmlQualifiedName(@"pageId", @"http://FenveRo_Schema.PropertySchema.PropertySchema");
        
        private static string PropertyValueType {
            get {
                throw new global::System.NotSupportedException();
            }
        }
        
        public override global::System.Xml.XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        /// <summary>
        /// Must agree with the xs:string type of pageId in In and PropertySchema.
        /// </summary>
        public override global::System.Type Type {
            get {
                return typeof(string);
            }
        }
    }
}
