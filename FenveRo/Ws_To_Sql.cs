/*
 * Defines a BizTalk map that turns an Output document in the tempuri.org namespace into a
 * RequestRoot message holding one InsertPublishContents element. The XSLT text and its empty
 * extension-object list are handed to the runtime through the TransformBase overrides. The source
 * and target schema names are reported as strings so the map is paired with the getWidget Output
 * schema and the InsertPublishContents RequestRoot schema.
 */
namespace FenveRo {
    /// <summary>
    /// These attributes name the same two schema classes that SourceSchemas and TargetSchemas
    /// report by string, so both lists change together.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaReference("FenveRo_Schema.InsertPublishContents+RequestRoot", typeof(FenveRo_Schema.InsertPublishContents.RequestRoot))]
    [Microsoft.XLANGs.BaseTypes.SchemaReference("FenveRo.getWidget.Reference", typeof(FenveRo.getWidget.Reference))]
    public sealed class Ws_To_Sql : Microsoft.XLANGs.BaseTypes.TransformBase {
        /// <summary>
        /// Each child of Output becomes an attribute of InsertPublishContents. ContentID, PageId
        /// and PositionID are written unconditionally, so a missing source element gives an empty
        /// attribute. The string fields are written only when their element exists. Content is
        /// copied twice, into Content and ContentMetaData3; contentName, contentType and
        /// Content_meta_data go to ContentMetaData1, 2 and 4. For example, pageid 5, contentid 9,
        /// positionId 2 and Content "x" give PageId="5" ContentID="9" PositionID="2" Content="x"
        /// ContentMetaData3="x". A root other than s0:Output matches nothing, and no element is
        /// produced.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?> \n" +
            "<xsl:stylesheet xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\" xmlns:msxsl=\"urn:schemas-microsoft-" +
            "com:xslt\" xmlns:var=\"http://schemas.microsoft.com/BizTalk/2003/var\" exclude-result-prefixes=\"msxsl " +
            "var s0\" version=\"1.0\" xmlns:s0=\"http://tempuri.org/\" xmlns:ns0=\"http://FenveRo_Schema\"> \n" +
            "  <xsl:output omit-xml-declaration=\"yes\" method=\"xml\" version=\"1.0\" /> \n" +
            "  <xsl:template match=\"/\"> \n" +
            "    <xsl:apply-templates select=\"/s0:Output\" /> \n" +
            "  </xsl:template> \n" +
            "  <xsl:template match=\"/s0:Output\"> \n" +
            "    <ns0:RequestRoot> \n" +
            "      <InsertPublishContents> \n" +
            "        <xsl:if test=\"s0:Content\"> \n" +
            "          <xsl:attribute name=\"Content\"> \n" +
            "            <xsl:value-of select=\"s0:Content/text()\" /> \n" +
            "          </xsl:attribute> \n" +
            "        </xsl:if> \n" +
            "        <xsl:attribute name=\"ContentID\"> \n" +
            "          <xsl:value-of select=\"s0:contentid/text()\" /> \n" +
            "        </xsl:attribute> \n" +
            "        <xsl:if test=\"s0:contentName\"> \n" +
            "          <xsl:attribute name=\"ContentMetaData1\"> \n" +
            "            <xsl:value-of select=\"s0:contentName/text()\" /> \n" +
            "          </xsl:attribute> \n" +
            "        </xsl:if> \n" +
            "        <xsl:if test=\"s0:contentType\"> \n" +
            "          <xsl:attribute name=\"ContentMetaData2\"> \n" +
            "            <xsl:value-of select=\"s0:contentType/text()\" /> \n" +
            "          </xsl:attribute> \n" +
            "        </xsl:if> \n" +
            "        <xsl:if test=\"s0:Content\"> \n" +
            "          <xsl:attribute name=\"ContentMetaData3\"> \n" +
            "            <xsl:value-of select=\"s0:Content/text()\" /> \n" +
            "          </xsl:attribute> \n" +
            "        </xsl:if> \n" +
            "        <xsl:if test=\"s0:Content_meta_data\"> \n" +
            "          <xsl:attribute name=\"ContentMetaData4\"> \n" +
            "            <xsl:value-of select=\"s0:Content_meta_data/text()\" /> \n" +
            "          </xsl:attribute> \n" +
            "        </xsl:if> \n" +
            "        <xsl:attribute name=\"PageId\"> \n" +
            "          <xsl:value-of select=\"s0:pageid/text()\" /> \n" +
            "        </xsl:attribute> \n" +
            "        <xsl:attribute name=\"PositionID\"> \n" +
            "          <xsl:value-of select=\"s0:positionId/text()\" /> \n" +
            "        </xsl:attribute> \n" +
            "      </InsertPublishContents> \n" +
            "    </ns0:RequestRoot> \n" +
            "  </xsl:template> \n" +
            "</xsl:stylesheet>";
        
        /// <summary>
        /// The empty ExtensionObjects list means the stylesheet uses no external objects, so the
        /// transform gets no extension arguments.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />\n";
        
        /// <summary>
        /// This must stay equal to the full type name given in the source SchemaReference
        /// attribute.
        /// </summary>
        private const string _strSrcSchemasList0 = "FenveRo.getWidget.Reference";
        
        /// <summary>
        /// The "+" separates the nested RequestRoot class from InsertPublishContents, as in the
        /// target SchemaReference attribute.
        /// </summary>
        private const string _strTrgSchemasList0 = "FenveRo_Schema.InsertPublishContents+RequestRoot";
        
        /// <summary>
        /// This field always holds null and carries only its declared type.
        /// </summary>
        private const FenveRo_Schema.InsertPublishContents.RequestRoot _trgSchemaTypeReference0 = null;
        
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        /// <summary>
        /// Each read builds a new one-element array, so changing the returned array does not affect
        /// later reads.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = _strSrcSchemasList0;
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// This works like SourceSchemas and holds only the RequestRoot target name.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = _strTrgSchemasList0;
                return _TrgSchemas;
            }
        }
    }
}
