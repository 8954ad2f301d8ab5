/*
 * Turns an Output message from the getAdvt web service into one InsertPublishContents request by
 * handing an XSLT stylesheet and its source and target schema names to the TransformBase runtime.
 * The stylesheet acts only when the root is an Output element in the source namespace. The text of
 * each child element becomes an attribute on a single InsertPublishContents element under
 * RequestRoot. No extension objects are declared, so the result depends only on the input
 * document.
 */
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using Microsoft.XLANGs.BaseTypes;
namespace FenveRo{
[SchemaReference(@"FenveRo_Schema.InsertPublishContents+RequestRoot", typeof(FenveRo_Schema.InsertPublishContents.RequestRoot))]
[SchemaReference(@"FenveRo.getAdvt.Reference", typeof(FenveRo.getAdvt.Reference))]
public sealed class AdvtWS_TO_Sql : TransformBase
{
	/// <summary>
	/// Optional inputs (Content, contentName, contentType, Content_meta_data) sit behind xsl:if, so
	/// a missing element drops its attribute. ContentID, PageId and PositionID are written even
	/// when empty. Content feeds both Content and ContentMetaData3. Element names match
	/// case-sensitively, as in contentid and positionId. Example: an Output with contentid 7 and no
	/// contentName gives ContentID="7" and no ContentMetaData1. A root other than Output yields no
	/// elements.
	/// </summary>
	private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?> 
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var s0"" version=""1.0"" xmlns:s0=""http://tempuri.org/"" xmlns:ns0=""http://FenveRo_Schema""> 
  <xsl:output omit-xml-declaration=""yes"" method=""xml"" version=""1.0"" /> 
  <xsl:template match=""/""> 
    <xsl:apply-templates select=""/s0:Output"" /> 
  </xsl:template> 
  <xsl:template match=""/s0:Output""> 
    <ns0:RequestRoot> 
      <InsertPublishContents> 
        <xsl:if test=""s0:Content""> 
          <xsl:attribute name=""Content""> 
            <xsl:value-of select=""s0:Content/text()"" /> 
          </xsl:attribute> 
        </xsl:if> 
        <xsl:attribute name=""ContentID""> 
          <xsl:value-of select=""s0:contentid/text()"" /> 
        </xsl:attribute> 
        <xsl:if test=""s0:contentName""> 
          <xsl:attribute name=""ContentMetaData1""> 
            <xsl:value-of select=""s0:contentName/text()"" /> 
          </xsl:attribute> 
        </xsl:if> 
        <xsl:if test=""s0:contentType""> 
          <xsl:attribute name=""ContentMetaData2""> 
            <xsl:value-of select=""s0:contentType/text()"" /> 
          </xsl:attribute> 
        </xsl:if> 
        <xsl:if test=""s0:Content""> 
          <xsl:attribute name=""ContentMetaData3""> 
            <xsl:value-of select=""s0:Content/text()"" /> 
          </xsl:attribute> 
        </xsl:if> 
        <xsl:if test=""s0:Content_meta_data""> 
          <xsl:attribute name=""ContentMetaData4""> 
            <xsl:value-of select=""s0:Content_meta_data/text()"" /> 
          </xsl:attribute> 
        </xsl:if> 
        <xsl:attribute name=""PageId""> 
          <xsl:value-of select=""s0:pageid/text()"" /> 
        </xsl:attribute> 
        <xsl:attribute name=""PositionID""> 
          <xsl:value-of select=""s0:positionId/text()"" /> 
        </xsl:attribute> 
      </InsertPublishContents> 
    </ns0:RequestRoot> 
  </xsl:template> 
</xsl:stylesheet>";

	/// <summary>
	/// An empty list, because the stylesheet calls no custom functions and so the transform needs
	/// no XSLT arguments.
	/// </summary>
	private const string _strArgList = @"<ExtensionObjects />
";

	/// <summary>
	/// This name and the target name below must match the SchemaReference attributes on the class;
	/// the '+' marks RequestRoot as a type nested in InsertPublishContents.
	/// </summary>
	private const string _strSrcSchemasList0 = @"FenveRo.getAdvt.Reference";
	private const string _strTrgSchemasList0 = @"FenveRo_Schema.InsertPublishContents+RequestRoot";

	private const global::FenveRo_Schema.InsertPublishContents.RequestRoot _trgSchemaTypeReference0 = null;
	
	public override string XmlContent
	{
		get
		{
			return _strMap;
		}
	}
	
	public override string XsltArgumentListContent
	{
		get
		{
			return _strArgList;
		}
	}
	
	/// <summary>
	/// A new one-element array is built on every read, so a caller that changes it does not affect
	/// later reads.
	/// </summary>
	public override string[] SourceSchemas
	{
		get
		{
			string[] _SrcSchemas = new string[1];
			_SrcSchemas[0] = _strSrcSchemasList0;
			return _SrcSchemas;
		}
	}
	
	/// <summary>
	/// Built the same way as SourceSchemas, with the single RequestRoot target.
	/// </summary>
	public override string[] TargetSchemas
	{
		get
		{
			string[] _TrgSchemas = new string[1];
			_TrgSchemas[0] = _strTrgSchemasList0;
			return _TrgSchemas;
		}
	}
}
}
