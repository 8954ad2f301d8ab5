/*
 * Runs one activated instance of a message flow on the BizTalk XLANG engine. A request arriving on
 * the RecXML port starts it. Its pageId and userId properties are placed into two web-service
 * requests that run in parallel branches, and each reply is mapped to an InsertPublishContents
 * RequestRoot message and sent out on its own port. The widget branch also passes its mapped
 * message through a business rules policy and sends the document that comes back. The work is
 * split into seven segment methods, each a resumable switch on its Progress counter: segment0 sets
 * up ports and the body context, segment1 receives the request and runs segments 2 and 4 side by
 * side, those start the scoped segments 3 and 5, and segment5 starts segment6 for the rules call,
 * with each finished child reporting PredecessorDone to wake its parent. Message variables live in
 * the shared body context, subscription wrappers in the root context, and static tables map each
 * segment's progress to tracking locations.
 */
namespace FenveRo {
    using System;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.RuleEngine;
    using Microsoft.XLANGs.BaseTypes;
    
    
    // Marked Serializable like its nested context classes, so the instance with its port fields
    // and contexts can be serialized. ServicePortsAttribute lists five ports whose types and names
    // match the five port fields declared below. StaticSubscriptionAttribute names RecXML and
    // Operation_1 for the activating receive, which is the same port
    // StaticSubscriptionsInformation describes. ServiceCallTreeAttribute holds three empty type
    // lists, agreeing with the empty arrays returned by InvokedServicesTypes, CalledServicesTypes
    // and ExecedServicesTypes.
    [System.Serializable()]
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {
            (Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements),
            (Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses),
            (Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses),
            (Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses),
            (Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)}, new System.Type[] {
            typeof(FenveRo.RecXML_PT),
            typeof(FenveRo.getAdvt.GetAdvt_.GetAdvt),
            typeof(FenveRo.SenXMLOut_PortType),
            typeof(FenveRo.getWidget.GetWidget_.GetWidget),
            typeof(FenveRo.SenXMLOut_PortType)}, new string[] {
            "RecXML",
            "getAdvt_WSPort",
            "SendAdvtXMLOut",
            "widGet_WsPort",
            "SenXMLOut"}, new System.Type[] {
            null,
            null,
            null,
            null,
            null})]
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    [Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "RecXML", "Operation_1", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.ServiceCallTreeAttribute(new System.Type[0], new System.Type[0], new System.Type[0])]
    internal sealed class getPage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        // XML symbol table for the flow. Its ProcessFlow part nests the shapes in drawing order
        // and gives each shape ID a shape type and display name, such as the ReceiveShape RecXML
        // or the SendShape SendAdvtXMLOut. Its Metadata part lists, per shape ID, the messages
        // that shape writes (direction Out) or reads (In); for example, ConstructOutput reads
        // OutAdvtWS and writes OutAdvtXml. The shape IDs are the same strings passed to the
        // Location objects in the static constructor, so a shape given a new ID here must get the
        // same ID there.
        private const string _symInfo = @"
<XsymFile>
<ProcessFlow xmlns:om=""http://schemas.microsoft.com/BizTalk/2003/DesignerData"">      <shapeType>RootShape</shapeType>      <ShapeID>5d8e4dd1-79fb-4f67-8519-990acec58c16</ShapeID>      
<children>                          
<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>17e71474-87a9-4582-9c5f-bd807d7377db</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>RecXML</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ParallelShape</shapeType>      <ShapeID>8fb087a0-14d1-46ba-9829-386ef8fe0497</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>ParallelActions_1</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ParallelBranchShape</shapeType>      <ShapeID>ec9c7099-6155-4daa-a48c-5bb5059729e0</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>ParallelBranch_1</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>08f286b9-a70d-48e8-8217-1cf14971b7e8</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Scope_getAdvt</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>03b7127b-ad79-4f78-8680-3a7b22e0f915</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>ConstructAdvtWS_Req</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>e69f1b97-8aee-4a73-bf74-60d9b04291e0</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>SetParam</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>0b37c3c9-4626-47b3-b05b-ab5264130ad5</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>ecd80f94-b3b5-4772-835e-0b9cd321462b</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>SendAdvtWS</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>ed528c93-f689-4137-a65b-3483096a780b</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>RecAdvtWS</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>b1ae189a-af80-4272-be7c-c0a1f106e434</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>ConstructOutput</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>TransformShape</shapeType>      <ShapeID>c98d2f6c-f690-4e80-80e0-66fd564baeb0</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>TransformAdvtWS_Sql</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>9400c6cc-03df-4cb9-81d3-2fdb04333c5d</ShapeID>      <ParentLink>Transform_InputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_3</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>6b2c3421-6bc4-4bef-b349-cfcd6736d64b</ShapeID>      <ParentLink>Transform_OutputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_4</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>54ab7152-48d4-4497-bdc0-eeb77b94880a</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>99d348c8-291c-4e2f-98d7-f77da5a2109e</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>SendAdvtXMLOut</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ParallelBranchShape</shapeType>      <ShapeID>0082018b-737b-44b0-ab83-21879671c65a</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>ParallelBranch_2</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>a2a696a6-a822-48ae-b599-87c75b62babb</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Scope_getWidget</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>1598ed99-4a84-4ca0-922d-8adb78dd7e29</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>ConstructWS_Req</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>e019015a-618d-4eb5-b19a-3487b4c5a389</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>2c042a5a-7c09-4d53-863f-7970320f0c07</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>SetAB</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>a36c673b-ddce-4435-bf9b-0ac01780b4f2</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>CallWS</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>c2ff1bb4-ba9d-4643-9d2a-c0888f5b3d46</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>RecWS</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>8566f885-451c-479e-b9dd-f8fe7f595c6d</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>ConstructOutPut</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>90e44238-323d-4e53-b3e1-3495315c7f3e</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>TransformShape</shapeType>      <ShapeID>479cb525-b64c-4a90-b446-a0ddd12da413</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Transform_WS_OutXML</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>5537d562-bc1b-4524-88d8-8219e118723f</ShapeID>      <ParentLink>Transform_InputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_1</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>7d412863-87ff-43b8-817e-66c354ae4939</ShapeID>      <ParentLink>Transform_OutputMessagePartRef</ParentLink>                <shapeText>MessagePartReference_2</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>CallRulesShape</shapeType>      <ShapeID>882cc51b-2c3e-439a-a026-a8089851110e</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>CallRules_ChkContainID</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>RulesParameterRefShape</shapeType>      <ShapeID>cb87dfe2-a841-4742-b73b-aaff9b7b814b</ShapeID>      <ParentLink>CallRules_RulesParameterRef</ParentLink>                <shapeText>RulesParameterRef_2</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>7eae8b3d-673f-4920-a8ae-4e3c5588d3fc</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>SendXMLOut</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ProcessFlow>
<Metadata>

<TrkMetadata>
<ActionName>'getPage'</ActionName><IsAtomic>0</IsAtomic><Line>453</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>
</TrkMetadata>

<TrkMetadata>
<Line>475</Line><Position>22</Position><ShapeID>'17e71474-87a9-4582-9c5f-bd807d7377db'</ShapeID>
<Messages>
	<MsgInfo><name>InXML</name><part>part</part><schema>FenveRo_Schema.In</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>477</Line><Position>13</Position><ShapeID>'8fb087a0-14d1-46ba-9829-386ef8fe0497'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'??__scope33'</ActionName><IsAtomic>0</IsAtomic><Line>482</Line><Position>21</Position><ShapeID>'08f286b9-a70d-48e8-8217-1cf14971b7e8'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>487</Line><Position>29</Position><ShapeID>'03b7127b-ad79-4f78-8680-3a7b22e0f915'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>494</Line><Position>29</Position><ShapeID>'ecd80f94-b3b5-4772-835e-0b9cd321462b'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>496</Line><Position>29</Position><ShapeID>'ed528c93-f689-4137-a65b-3483096a780b'</ShapeID>
<Messages>
	<MsgInfo><name>OutAdvtWS</name><part>getAdvtResult</part><schema>FenveRo.getAdvt.Reference</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>498</Line><Position>29</Position><ShapeID>'b1ae189a-af80-4272-be7c-c0a1f106e434'</ShapeID>
<Messages>
	<MsgInfo><name>OutAdvtXml</name><part>part</part><schema>FenveRo_Schema.InsertPublishContents+RequestRoot</schema><direction>Out</direction></MsgInfo>
	<MsgInfo><name>OutAdvtWS</name><part>getAdvtResult</part><schema>FenveRo.getAdvt.Reference</schema><direction>In</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>504</Line><Position>29</Position><ShapeID>'99d348c8-291c-4e2f-98d7-f77da5a2109e'</ShapeID>
<Messages>
	<MsgInfo><name>OutAdvtXml</name><part>part</part><schema>FenveRo_Schema.InsertPublishContents+RequestRoot</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'??__scope34'</ActionName><IsAtomic>0</IsAtomic><Line>511</Line><Position>21</Position><ShapeID>'a2a696a6-a822-48ae-b599-87c75b62babb'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>516</Line><Position>29</Position><ShapeID>'1598ed99-4a84-4ca0-922d-8adb78dd7e29'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>523</Line><Position>29</Position><ShapeID>'a36c673b-ddce-4435-bf9b-0ac01780b4f2'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>525</Line><Position>29</Position><ShapeID>'c2ff1bb4-ba9d-4643-9d2a-c0888f5b3d46'</ShapeID>
<Messages>
	<MsgInfo><name>OutWS</name><part>getWidgetResult</part><schema>FenveRo.getWidget.Reference</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>527</Line><Position>29</Position><ShapeID>'8566f885-451c-479e-b9dd-f8fe7f595c6d'</ShapeID>
<Messages>
	<MsgInfo><name>OutXML</name><part>part</part><schema>FenveRo_Schema.InsertPublishContents+RequestRoot</schema><direction>Out</direction></MsgInfo>
	<MsgInfo><name>OutWS</name><part>getWidgetResult</part><schema>FenveRo.getWidget.Reference</schema><direction>In</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'??__scope35'</ActionName><IsAtomic>0</IsAtomic><Line>534</Line><Position>29</Position><ShapeID>'882cc51b-2c3e-439a-a026-a8089851110e'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>557</Line><Position>29</Position><ShapeID>'7eae8b3d-673f-4920-a8ae-4e3c5588d3fc'</ShapeID>
<Messages>
	<MsgInfo><name>OutXML</name><part>part</part><schema>FenveRo_Schema.InsertPublishContents+RequestRoot</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>
</Metadata>
</XsymFile>";
        
        // Designer model of the module, served by the odXml property. Besides port types and
        // message declarations, it holds the statement tree that the segment methods carry out:
        // the activating receive, the parallel with two scopes, the pageId and userId assignment
        // expressions, the two Transform shapes with their map class names and part references,
        // and the CallRules shape with its parameter alias. If the flow in the segments is changed
        // without the same change here, this model describes a different flow from the one that
        // runs.
        private const string _symODXML = @"
<?xml version=""1.0"" encoding=""utf-8"" standalone=""yes""?>
<om:MetaModel MajorVersion=""1"" MinorVersion=""3"" Core=""2b131234-7959-458d-834f-2dc0769ce683"" ScheduleModel=""66366196-361d-448d-976f-cab5e87496d2"" xmlns:om=""http://schemas.microsoft.com/BizTalk/2003/DesignerData"">
    <om:Element Type=""Module"" OID=""28b5370c-60b4-461c-9ba4-8ec11e1c0f87"" LowerBound=""1.1"" HigherBound=""138.1"">
        <om:Property Name=""ReportToAnalyst"" Value=""True"" />
        <om:Property Name=""Name"" Value=""FenveRo"" />
        <om:Property Name=""Signal"" Value=""False"" />
        <om:Element Type=""PortType"" OID=""3e7d7cec-8ed1-4138-b358-e00939fd0211"" ParentLink=""Module_PortType"" LowerBound=""4.1"" HigherBound=""11.1"">
            <om:Property Name=""Synchronous"" Value=""False"" />
            <om:Property Name=""TypeModifier"" Value=""Public"" />
            <om:Property Name=""ReportToAnalyst"" Value=""True"" />
            <om:Property Name=""Name"" Value=""RecXML_PT"" />
            <om:Property Name=""Signal"" Value=""False"" />
            <om:Element Type=""OperationDeclaration"" OID=""8bb3ce76-ff4c-4b6d-baa6-bb160fea5a20"" ParentLink=""PortType_OperationDeclaration"" LowerBound=""6.1"" HigherBound=""10.1"">
                <om:Property Name=""OperationType"" Value=""OneWay"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""Operation_1"" />
                <om:Property Name=""Signal"" Value=""False"" />
                <om:Element Type=""MessageRef"" OID=""85d08ff4-7369-4841-a91e-1614fbd4b927"" ParentLink=""OperationDeclaration_RequestMessageRef"" LowerBound=""8.13"" HigherBound=""8.35"">
                    <om:Property Name=""Ref"" Value=""FenveRo_Schema.In"" />
                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                    <om:Property Name=""Name"" Value=""Request"" />
                    <om:Property Name=""Signal"" Value=""False"" />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type=""PortType"" OID=""2018cff7-0f9f-4ad4-940c-74e01fed73e8"" ParentLink=""Module_PortType"" LowerBound=""11.1"" HigherBound=""18.1"">
            <om:Property Name=""Synchronous"" Value=""False"" />
            <om:Property Name=""TypeModifier"" Value=""Internal"" />
            <om:Property Name=""ReportToAnalyst"" Value=""True"" />
            <om:Property Name=""Name"" Value=""SenXMLOut_PortType"" />
            <om:Property Name=""Signal"" Value=""False"" />
            <om:Element Type=""OperationDeclaration"" OID=""bc121fe0-828d-4f0b-9e96-467f5fbc7232"" ParentLink=""PortType_OperationDeclaration"" LowerBound=""13.1"" HigherBound=""17.1"">
                <om:Property Name=""OperationType"" Value=""OneWay"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""Operation_SenXMLOut"" />
                <om:Property Name=""Signal"" Value=""True"" />
                <om:Element Type=""MessageRef"" OID=""3083e643-1e80-433b-bf59-174db47371df"" ParentLink=""OperationDeclaration_RequestMessageRef"" LowerBound=""15.13"" HigherBound=""15.66"">
                    <om:Property Name=""Ref"" Value=""FenveRo_Schema.InsertPublishContents.RequestRoot"" />
                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                    <om:Property Name=""Name"" Value=""Request"" />
                    <om:Property Name=""Signal"" Value=""True"" />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type=""PortType"" OID=""fca6cccd-87a2-45b6-8ca4-c72b10ae2941"" ParentLink=""Module_PortType"" LowerBound=""18.1"" HigherBound=""25.1"">
            <om:Property Name=""Synchronous"" Value=""True"" />
            <om:Property Name=""TypeModifier"" Value=""Internal"" />
            <om:Property Name=""ReportToAnalyst"" Value=""True"" />
            <om:Property Name=""Name"" Value=""GetAdvtWSport"" />
            <om:Property Name=""Signal"" Value=""False"" />
            <om:Element Type=""OperationDeclaration"" OID=""f5095962-b792-441e-b2c8-f9dd9c292587"" ParentLink=""PortType_OperationDeclaration"" LowerBound=""20.1"" HigherBound=""24.1"">
                <om:Property Name=""OperationType"" Value=""RequestResponse"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""getAdvt"" />
                <om:Property Name=""Signal"" Value=""True"" />
                <om:Element Type=""MessageRef"" OID=""a32fd6d0-a0cf-44dd-98b9-f4ae09b92777"" ParentLink=""OperationDeclaration_RequestMessageRef"" LowerBound=""22.13"" HigherBound=""22.45"">
                    <om:Property Name=""Ref"" Value=""FenveRo.getAdvt.GetAdvt_.getAdvt_request"" />
                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                    <om:Property Name=""Name"" Value=""Request"" />
                    <om:Property Name=""Signal"" Value=""True"" />
                </om:Element>
                <om:Element Type=""MessageRef"" OID=""64c04457-ccca-49f6-8d87-4923d70efadc"" ParentLink=""OperationDeclaration_ResponseMessageRef"" LowerBound=""22.47"" HigherBound=""22.80"">
                    <om:Property Name=""Ref"" Value=""FenveRo.getAdvt.GetAdvt_.getAdvt_response"" />
                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                    <om:Property Name=""Name"" Value=""Response"" />
                    <om:Property Name=""Signal"" Value=""True"" />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type=""ServiceDeclaration"" OID=""7888a393-68da-4b17-a77d-b33a3b401fb0"" ParentLink=""Module_ServiceDeclaration"" LowerBound=""25.1"" HigherBound=""137.1"">
            <om:Property Name=""InitializedTransactionType"" Value=""False"" />
            <om:Property Name=""IsInvokable"" Value=""False"" />
            <om:Property Name=""TypeModifier"" Value=""Internal"" />
            <om:Property Name=""ReportToAnalyst"" Value=""True"" />
            <om:Property Name=""Name"" Value=""getPage"" />
            <om:Property Name=""Signal"" Value=""False"" />
            <om:Element Type=""MessageDeclaration"" OID=""d762885a-7f19-48a1-a5ef-c0a02139e6d1"" ParentLink=""ServiceDeclaration_MessageDeclaration"" LowerBound=""38.1"" HigherBound=""39.1"">
                <om:Property Name=""Type"" Value=""FenveRo_Schema.InsertPublishContents.RequestRoot"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""OutXML"" />
                <om:Property Name=""Signal"" Value=""True"" />
            </om:Element>
            <om:Element Type=""MessageDeclaration"" OID=""fa4534a8-50ce-4b0f-99db-eebd62704acc"" ParentLink=""ServiceDeclaration_MessageDeclaration"" LowerBound=""39.1"" HigherBound=""40.1"">
                <om:Property Name=""Type"" Value=""FenveRo.getWidget.GetWidget_.getWidget_response"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""OutWS"" />
                <om:Property Name=""Signal"" Value=""True"" />
            </om:Element>
            <om:Element Type=""MessageDeclaration"" OID=""26ee5413-ed3e-4778-b715-719dbee4711b"" ParentLink=""ServiceDeclaration_MessageDeclaration"" LowerBound=""40.1"" HigherBound=""41.1"">
                <om:Property Name=""Type"" Value=""FenveRo_Schema.In"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""InXML"" />
                <om:Property Name=""Signal"" Value=""True"" />
            </om:Element>
            <om:Element Type=""MessageDeclaration"" OID=""f2e4de21-8a10-4287-bfd8-aa3bf100ae64"" ParentLink=""ServiceDeclaration_MessageDeclaration"" LowerBound=""41.1"" HigherBound=""42.1"">
                <om:Property Name=""Type"" Value=""FenveRo.getWidget.GetWidget_.getWidget_request"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""InWs"" />
                <om:Property Name=""Signal"" Value=""True"" />
            </om:Element>
            <om:Element Type=""MessageDeclaration"" OID=""345917e2-fb50-4247-b1ef-9fc1d17fe682"" ParentLink=""ServiceDeclaration_MessageDeclaration"" LowerBound=""42.1"" HigherBound=""43.1"">
                <om:Property Name=""Type"" Value=""FenveRo.getAdvt.GetAdvt_.getAdvt_request"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""InAdvtWS"" />
                <om:Property Name=""Signal"" Value=""True"" />
            </om:Element>
            <om:Element Type=""MessageDeclaration"" OID=""dd503e10-be2a-497e-92f4-1c565d874d31"" ParentLink=""ServiceDeclaration_MessageDeclaration"" LowerBound=""43.1"" HigherBound=""44.1"">
                <om:Property Name=""Type"" Value=""FenveRo.getAdvt.GetAdvt_.getAdvt_response"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""OutAdvtWS"" />
                <om:Property Name=""Signal"" Value=""True"" />
            </om:Element>
            <om:Element Type=""MessageDeclaration"" OID=""5b28b166-3b9f-4688-b6d1-a3791bcc2099"" ParentLink=""ServiceDeclaration_MessageDeclaration"" LowerBound=""44.1"" HigherBound=""45.1"">
                <om:Property Name=""Type"" Value=""FenveRo_Schema.InsertPublishContents.RequestRoot"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""OutAdvtXml"" />
                <om:Property Name=""Signal"" Value=""True"" />
            </om:Element>
            <om:Element Type=""ServiceBody"" OID=""5d8e4dd1-79fb-4f67-8519-990acec58c16"" ParentLink=""ServiceDeclaration_ServiceBody"">
                <om:Property Name=""Signal"" Value=""False"" />
                <om:Element Type=""Receive"" OID=""17e71474-87a9-4582-9c5f-bd807d7377db"" ParentLink=""ServiceBody_Statement"" LowerBound=""47.1"" HigherBound=""49.1"">
                    <om:Property Name=""Activate"" Value=""True"" />
                    <om:Property Name=""PortName"" Value=""RecXML"" />
                    <om:Property Name=""MessageName"" Value=""InXML"" />
                    <om:Property Name=""OperationName"" Value=""Operation_1"" />
                    <om:Property Name=""OperationMessageName"" Value=""Request"" />
                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                    <om:Property Name=""Name"" Value=""RecXML"" />
                    <om:Property Name=""Signal"" Value=""True"" />
                </om:Element>
                <om:Element Type=""Parallel"" OID=""8fb087a0-14d1-46ba-9829-386ef8fe0497"" ParentLink=""ServiceBody_Statement"" LowerBound=""49.1"" HigherBound=""135.1"">
                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                    <om:Property Name=""Name"" Value=""ParallelActions_1"" />
                    <om:Property Name=""Signal"" Value=""False"" />
                    <om:Element Type=""ParallelBranch"" OID=""ec9c7099-6155-4daa-a48c-5bb5059729e0"" ParentLink=""ReallyComplexStatement_Branch"" LowerBound=""54.1"" HigherBound=""80.1"">
                        <om:Property Name=""IsGhostBranch"" Value=""True"" />
                        <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                        <om:Property Name=""Name"" Value=""ParallelBranch_1"" />
                        <om:Property Name=""Signal"" Value=""False"" />
                        <om:Element Type=""Scope"" OID=""08f286b9-a70d-48e8-8217-1cf14971b7e8"" ParentLink=""ComplexStatement_Statement"" LowerBound=""54.1"" HigherBound=""80.1"">
                            <om:Property Name=""InitializedTransactionType"" Value=""True"" />
                            <om:Property Name=""IsSynchronized"" Value=""True"" />
                            <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                            <om:Property Name=""Name"" Value=""Scope_getAdvt"" />
                            <om:Property Name=""Signal"" Value=""True"" />
                            <om:Element Type=""Construct"" OID=""03b7127b-ad79-4f78-8680-3a7b22e0f915"" ParentLink=""ComplexStatement_Statement"" LowerBound=""59.1"" HigherBound=""66.1"">
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""ConstructAdvtWS_Req"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                                <om:Element Type=""MessageAssignment"" OID=""e69f1b97-8aee-4a73-bf74-60d9b04291e0"" ParentLink=""ComplexStatement_Statement"" LowerBound=""62.1"" HigherBound=""65.1"">
                                    <om:Property Name=""Expression"" Value=""InAdvtWS.pageId=InXML(FenveRo_Schema.PropertySchema.pageId);&#xD;&#xA;InAdvtWS.userId=InXML(FenveRo_Schema.PropertySchema.userId);"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""False"" />
                                    <om:Property Name=""Name"" Value=""SetParam"" />
                                    <om:Property Name=""Signal"" Value=""True"" />
                                </om:Element>
                                <om:Element Type=""MessageRef"" OID=""0b37c3c9-4626-47b3-b05b-ab5264130ad5"" ParentLink=""Construct_MessageRef"" LowerBound=""60.39"" HigherBound=""60.47"">
                                    <om:Property Name=""Ref"" Value=""InAdvtWS"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                    <om:Property Name=""Signal"" Value=""False"" />
                                </om:Element>
                            </om:Element>
                            <om:Element Type=""Send"" OID=""ecd80f94-b3b5-4772-835e-0b9cd321462b"" ParentLink=""ComplexStatement_Statement"" LowerBound=""66.1"" HigherBound=""68.1"">
                                <om:Property Name=""PortName"" Value=""getAdvt_WSPort"" />
                                <om:Property Name=""MessageName"" Value=""InAdvtWS"" />
                                <om:Property Name=""OperationName"" Value=""getAdvt"" />
                                <om:Property Name=""OperationMessageName"" Value=""Request"" />
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""SendAdvtWS"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                            </om:Element>
                            <om:Element Type=""Receive"" OID=""ed528c93-f689-4137-a65b-3483096a780b"" ParentLink=""ComplexStatement_Statement"" LowerBound=""68.1"" HigherBound=""70.1"">
                                <om:Property Name=""Activate"" Value=""False"" />
                                <om:Property Name=""PortName"" Value=""getAdvt_WSPort"" />
                                <om:Property Name=""MessageName"" Value=""OutAdvtWS"" />
                                <om:Property Name=""OperationName"" Value=""getAdvt"" />
                                <om:Property Name=""OperationMessageName"" Value=""Response"" />
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""RecAdvtWS"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                            </om:Element>
                            <om:Element Type=""Construct"" OID=""b1ae189a-af80-4272-be7c-c0a1f106e434"" ParentLink=""ComplexStatement_Statement"" LowerBound=""70.1"" HigherBound=""76.1"">
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""AnalystComments"" Value=""Transform to InsertPublishContents Schema"" />
                                <om:Property Name=""Name"" Value=""ConstructOutput"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                                <om:Element Type=""Transform"" OID=""c98d2f6c-f690-4e80-80e0-66fd564baeb0"" ParentLink=""ComplexStatement_Statement"" LowerBound=""73.1"" HigherBound=""75.1"">
                                    <om:Property Name=""ClassName"" Value=""FenveRo.AdvtWS_TO_Sql"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                    <om:Property Name=""Name"" Value=""TransformAdvtWS_Sql"" />
                                    <om:Property Name=""Signal"" Value=""False"" />
                                    <om:Element Type=""MessagePartRef"" OID=""9400c6cc-03df-4cb9-81d3-2fdb04333c5d"" ParentLink=""Transform_InputMessagePartRef"" LowerBound=""74.86"" HigherBound=""74.109"">
                                        <om:Property Name=""MessageRef"" Value=""OutAdvtWS"" />
                                        <om:Property Name=""PartRef"" Value=""getAdvtResult"" />
                                        <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                        <om:Property Name=""Name"" Value=""MessagePartReference_3"" />
                                        <om:Property Name=""Signal"" Value=""False"" />
                                    </om:Element>
                                    <om:Element Type=""MessagePartRef"" OID=""6b2c3421-6bc4-4bef-b349-cfcd6736d64b"" ParentLink=""Transform_OutputMessagePartRef"" LowerBound=""74.44"" HigherBound=""74.54"">
                                        <om:Property Name=""MessageRef"" Value=""OutAdvtXml"" />
                                        <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                        <om:Property Name=""Name"" Value=""MessagePartReference_4"" />
                                        <om:Property Name=""Signal"" Value=""False"" />
                                    </om:Element>
                                </om:Element>
                                <om:Element Type=""MessageRef"" OID=""54ab7152-48d4-4497-bdc0-eeb77b94880a"" ParentLink=""Construct_MessageRef"" LowerBound=""71.39"" HigherBound=""71.49"">
                                    <om:Property Name=""Ref"" Value=""OutAdvtXml"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                    <om:Property Name=""Signal"" Value=""False"" />
                                </om:Element>
                            </om:Element>
                            <om:Element Type=""Send"" OID=""99d348c8-291c-4e2f-98d7-f77da5a2109e"" ParentLink=""ComplexStatement_Statement"" LowerBound=""76.1"" HigherBound=""78.1"">
                                <om:Property Name=""PortName"" Value=""SendAdvtXMLOut"" />
                                <om:Property Name=""MessageName"" Value=""OutAdvtXml"" />
                                <om:Property Name=""OperationName"" Value=""Operation_SenXMLOut"" />
                                <om:Property Name=""OperationMessageName"" Value=""Request"" />
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""SendAdvtXMLOut"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                            </om:Element>
                        </om:Element>
                    </om:Element>
                    <om:Element Type=""ParallelBranch"" OID=""0082018b-737b-44b0-ab83-21879671c65a"" ParentLink=""ReallyComplexStatement_Branch"" LowerBound=""83.1"" HigherBound=""133.1"">
                        <om:Property Name=""IsGhostBranch"" Value=""True"" />
                        <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                        <om:Property Name=""Name"" Value=""ParallelBranch_2"" />
                        <om:Property Name=""Signal"" Value=""False"" />
                        <om:Element Type=""Scope"" OID=""a2a696a6-a822-48ae-b599-87c75b62babb"" ParentLink=""ComplexStatement_Statement"" LowerBound=""83.1"" HigherBound=""133.1"">
                            <om:Property Name=""InitializedTransactionType"" Value=""True"" />
                            <om:Property Name=""IsSynchronized"" Value=""True"" />
                            <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                            <om:Property Name=""Name"" Value=""Scope_getWidget"" />
                            <om:Property Name=""Signal"" Value=""True"" />
                            <om:Element Type=""Construct"" OID=""1598ed99-4a84-4ca0-922d-8adb78dd7e29"" ParentLink=""ComplexStatement_Statement"" LowerBound=""88.1"" HigherBound=""95.1"">
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""ConstructWS_Req"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                                <om:Element Type=""MessageRef"" OID=""e019015a-618d-4eb5-b19a-3487b4c5a389"" ParentLink=""Construct_MessageRef"" LowerBound=""89.39"" HigherBound=""89.43"">
                                    <om:Property Name=""Ref"" Value=""InWs"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                    <om:Property Name=""Signal"" Value=""False"" />
                                </om:Element>
                                <om:Element Type=""MessageAssignment"" OID=""2c042a5a-7c09-4d53-863f-7970320f0c07"" ParentLink=""ComplexStatement_Statement"" LowerBound=""91.1"" HigherBound=""94.1"">
                                    <om:Property Name=""Expression"" Value=""InWs.pageId = InXML(FenveRo_Schema.PropertySchema.pageId);&#xD;&#xA;InWs.userId = InXML(FenveRo_Schema.PropertySchema.userId);&#xD;&#xA;"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""False"" />
                                    <om:Property Name=""Name"" Value=""SetAB"" />
                                    <om:Property Name=""Signal"" Value=""False"" />
                                </om:Element>
                            </om:Element>
                            <om:Element Type=""Send"" OID=""a36c673b-ddce-4435-bf9b-0ac01780b4f2"" ParentLink=""ComplexStatement_Statement"" LowerBound=""95.1"" HigherBound=""97.1"">
                                <om:Property Name=""PortName"" Value=""widGet_WsPort"" />
                                <om:Property Name=""MessageName"" Value=""InWs"" />
                                <om:Property Name=""OperationName"" Value=""getWidget"" />
                                <om:Property Name=""OperationMessageName"" Value=""Request"" />
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""CallWS"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                            </om:Element>
                            <om:Element Type=""Receive"" OID=""c2ff1bb4-ba9d-4643-9d2a-c0888f5b3d46"" ParentLink=""ComplexStatement_Statement"" LowerBound=""97.1"" HigherBound=""99.1"">
                                <om:Property Name=""Activate"" Value=""False"" />
                                <om:Property Name=""PortName"" Value=""widGet_WsPort"" />
                                <om:Property Name=""MessageName"" Value=""OutWS"" />
                                <om:Property Name=""OperationName"" Value=""getWidget"" />
                                <om:Property Name=""OperationMessageName"" Value=""Response"" />
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""RecWS"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                            </om:Element>
                            <om:Element Type=""Construct"" OID=""8566f885-451c-479e-b9dd-f8fe7f595c6d"" ParentLink=""ComplexStatement_Statement"" LowerBound=""99.1"" HigherBound=""105.1"">
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""AnalystComments"" Value=""Transformat to InsertPublishContents Schema"" />
                                <om:Property Name=""Name"" Value=""ConstructOutPut"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                                <om:Element Type=""MessageRef"" OID=""90e44238-323d-4e53-b3e1-3495315c7f3e"" ParentLink=""Construct_MessageRef"" LowerBound=""100.39"" HigherBound=""100.45"">
                                    <om:Property Name=""Ref"" Value=""OutXML"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                    <om:Property Name=""Signal"" Value=""False"" />
                                </om:Element>
                                <om:Element Type=""Transform"" OID=""479cb525-b64c-4a90-b446-a0ddd12da413"" ParentLink=""ComplexStatement_Statement"" LowerBound=""102.1"" HigherBound=""104.1"">
                                    <om:Property Name=""ClassName"" Value=""FenveRo.Ws_To_Sql"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                    <om:Property Name=""Name"" Value=""Transform_WS_OutXML"" />
                                    <om:Property Name=""Signal"" Value=""True"" />
                                    <om:Element Type=""MessagePartRef"" OID=""5537d562-bc1b-4524-88d8-8219e118723f"" ParentLink=""Transform_InputMessagePartRef"" LowerBound=""103.78"" HigherBound=""103.99"">
                                        <om:Property Name=""MessageRef"" Value=""OutWS"" />
                                        <om:Property Name=""PartRef"" Value=""getWidgetResult"" />
                                        <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                        <om:Property Name=""Name"" Value=""MessagePartReference_1"" />
                                        <om:Property Name=""Signal"" Value=""False"" />
                                    </om:Element>
                                    <om:Element Type=""MessagePartRef"" OID=""7d412863-87ff-43b8-817e-66c354ae4939"" ParentLink=""Transform_OutputMessagePartRef"" LowerBound=""103.44"" HigherBound=""103.50"">
                                        <om:Property Name=""MessageRef"" Value=""OutXML"" />
                                        <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                        <om:Property Name=""Name"" Value=""MessagePartReference_2"" />
                                        <om:Property Name=""Signal"" Value=""False"" />
                                    </om:Element>
                                </om:Element>
                            </om:Element>
                            <om:Element Type=""CallRules"" OID=""882cc51b-2c3e-439a-a026-a8089851110e"" ParentLink=""ComplexStatement_Statement"" LowerBound=""105.1"" HigherBound=""129.1"">
                                <om:Property Name=""PolicyName"" Value=""SOLROTEC_BRE"" />
                                <om:Property Name=""PolicyVersion"" Value=""-1"" />
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""CallRules_ChkContainID"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                                <om:Element Type=""RulesParameterRef"" OID=""cb87dfe2-a841-4742-b73b-aaff9b7b814b"" ParentLink=""CallRules_RulesParameterRef"">
                                    <om:Property Name=""Reference"" Value=""OutXML"" />
                                    <om:Property Name=""Alias"" Value=""FenveRo_Schema.InsertPublishContents.RequestRoot"" />
                                    <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                    <om:Property Name=""Name"" Value=""RulesParameterRef_2"" />
                                    <om:Property Name=""Signal"" Value=""False"" />
                                </om:Element>
                            </om:Element>
                            <om:Element Type=""Send"" OID=""7eae8b3d-673f-4920-a8ae-4e3c5588d3fc"" ParentLink=""ComplexStatement_Statement"" LowerBound=""129.1"" HigherBound=""131.1"">
                                <om:Property Name=""PortName"" Value=""SenXMLOut"" />
                                <om:Property Name=""MessageName"" Value=""OutXML"" />
                                <om:Property Name=""OperationName"" Value=""Operation_SenXMLOut"" />
                                <om:Property Name=""OperationMessageName"" Value=""Request"" />
                                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                                <om:Property Name=""Name"" Value=""SendXMLOut"" />
                                <om:Property Name=""Signal"" Value=""True"" />
                            </om:Element>
                        </om:Element>
                    </om:Element>
                </om:Element>
            </om:Element>
            <om:Element Type=""PortDeclaration"" OID=""3ac20559-86de-4bee-af58-f59ded7306ce"" ParentLink=""ServiceDeclaration_PortDeclaration"" LowerBound=""28.1"" HigherBound=""30.1"">
                <om:Property Name=""PortModifier"" Value=""Uses"" />
                <om:Property Name=""Orientation"" Value=""Left"" />
                <om:Property Name=""PortIndex"" Value=""38"" />
                <om:Property Name=""IsWebPort"" Value=""False"" />
                <om:Property Name=""OrderedDelivery"" Value=""False"" />
                <om:Property Name=""DeliveryNotification"" Value=""None"" />
                <om:Property Name=""Type"" Value=""FenveRo.SenXMLOut_PortType"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""SendAdvtXMLOut"" />
                <om:Property Name=""Signal"" Value=""False"" />
                <om:Element Type=""LogicalBindingAttribute"" OID=""27421c53-47de-4440-addf-7ec1d529a494"" ParentLink=""PortDeclaration_CLRAttribute"" LowerBound=""28.1"" HigherBound=""29.1"">
                    <om:Property Name=""Signal"" Value=""False"" />
                </om:Element>
            </om:Element>
            <om:Element Type=""PortDeclaration"" OID=""4bb805a7-e166-4fd1-809c-66b68748a9fa"" ParentLink=""ServiceDeclaration_PortDeclaration"" LowerBound=""30.1"" HigherBound=""32.1"">
                <om:Property Name=""PortModifier"" Value=""Uses"" />
                <om:Property Name=""Orientation"" Value=""Left"" />
                <om:Property Name=""PortIndex"" Value=""23"" />
                <om:Property Name=""IsWebPort"" Value=""True"" />
                <om:Property Name=""OrderedDelivery"" Value=""False"" />
                <om:Property Name=""DeliveryNotification"" Value=""None"" />
                <om:Property Name=""Type"" Value=""FenveRo.getAdvt.GetAdvt_.GetAdvt"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""getAdvt_WSPort"" />
                <om:Property Name=""Signal"" Value=""True"" />
                <om:Element Type=""PhysicalBindingAttribute"" OID=""d0a422a1-da1f-4502-9947-88aacdf19aa1"" ParentLink=""PortDeclaration_CLRAttribute"" LowerBound=""30.1"" HigherBound=""31.1"">
                    <om:Property Name=""InPipeline"" Value=""Microsoft.BizTalk.DefaultPipelines.PassThruReceive"" />
                    <om:Property Name=""OutPipeline"" Value=""Microsoft.BizTalk.DefaultPipelines.PassThruTransmit"" />
                    <om:Property Name=""TransportType"" Value=""SOAP"" />
                    <om:Property Name=""URI"" Value=""http://localhost/SOLROTEC_GetAdvt/getAdvt.asmx"" />
                    <om:Property Name=""IsDynamic"" Value=""False"" />
                    <om:Property Name=""Signal"" Value=""False"" />
                </om:Element>
            </om:Element>
            <om:Element Type=""PortDeclaration"" OID=""04f8ea76-5180-46b3-8923-5f90ff9de6d9"" ParentLink=""ServiceDeclaration_PortDeclaration"" LowerBound=""32.1"" HigherBound=""34.1"">
                <om:Property Name=""PortModifier"" Value=""Implements"" />
                <om:Property Name=""Orientation"" Value=""Left"" />
                <om:Property Name=""PortIndex"" Value=""0"" />
                <om:Property Name=""IsWebPort"" Value=""False"" />
                <om:Property Name=""OrderedDelivery"" Value=""False"" />
                <om:Property Name=""DeliveryNotification"" Value=""None"" />
                <om:Property Name=""Type"" Value=""FenveRo.RecXML_PT"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""RecXML"" />
                <om:Property Name=""Signal"" Value=""False"" />
                <om:Element Type=""LogicalBindingAttribute"" OID=""7a9d8e3e-302d-4400-af22-95537cc421d9"" ParentLink=""PortDeclaration_CLRAttribute"" LowerBound=""32.1"" HigherBound=""33.1"">
                    <om:Property Name=""Signal"" Value=""False"" />
                </om:Element>
            </om:Element>
            <om:Element Type=""PortDeclaration"" OID=""f1090519-b4ab-432f-aa56-b1464ac37130"" ParentLink=""ServiceDeclaration_PortDeclaration"" LowerBound=""34.1"" HigherBound=""36.1"">
                <om:Property Name=""PortModifier"" Value=""Uses"" />
                <om:Property Name=""Orientation"" Value=""Right"" />
                <om:Property Name=""PortIndex"" Value=""48"" />
                <om:Property Name=""IsWebPort"" Value=""False"" />
                <om:Property Name=""OrderedDelivery"" Value=""False"" />
                <om:Property Name=""DeliveryNotification"" Value=""None"" />
                <om:Property Name=""Type"" Value=""FenveRo.SenXMLOut_PortType"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""SenXMLOut"" />
                <om:Property Name=""Signal"" Value=""False"" />
                <om:Element Type=""LogicalBindingAttribute"" OID=""37074c0b-ed97-4530-8072-334643e0eedb"" ParentLink=""PortDeclaration_CLRAttribute"" LowerBound=""34.1"" HigherBound=""35.1"">
                    <om:Property Name=""Signal"" Value=""False"" />
                </om:Element>
            </om:Element>
            <om:Element Type=""PortDeclaration"" OID=""55a2209c-1544-414c-bf99-931d0888e4a9"" ParentLink=""ServiceDeclaration_PortDeclaration"" LowerBound=""36.1"" HigherBound=""38.1"">
                <om:Property Name=""PortModifier"" Value=""Uses"" />
                <om:Property Name=""Orientation"" Value=""Right"" />
                <om:Property Name=""PortIndex"" Value=""31"" />
                <om:Property Name=""IsWebPort"" Value=""True"" />
                <om:Property Name=""OrderedDelivery"" Value=""False"" />
                <om:Property Name=""DeliveryNotification"" Value=""None"" />
                <om:Property Name=""Type"" Value=""FenveRo.getWidget.GetWidget_.GetWidget"" />
                <om:Property Name=""ParamDirection"" Value=""In"" />
                <om:Property Name=""ReportToAnalyst"" Value=""True"" />
                <om:Property Name=""Name"" Value=""widGet_WsPort"" />
                <om:Property Name=""Signal"" Value=""False"" />
                <om:Element Type=""PhysicalBindingAttribute"" OID=""78a71bef-3bf8-420b-814b-cab67b7617c3"" ParentLink=""PortDeclaration_CLRAttribute"" LowerBound=""36.1"" HigherBound=""37.1"">
                    <om:Property Name=""InPipeline"" Value=""Microsoft.BizTalk.DefaultPipelines.PassThruReceive"" />
                    <om:Property Name=""OutPipeline"" Value=""Microsoft.BizTalk.DefaultPipelines.PassThruTransmit"" />
                    <om:Property Name=""TransportType"" Value=""SOAP"" />
                    <om:Property Name=""URI"" Value=""http://localhost/SOLROTEC_GetWidget/GetWidget.asmx"" />
                    <om:Property Name=""IsDynamic"" Value=""False"" />
                    <om:Property Name=""Signal"" Value=""False"" />
                </om:Element>
            </om:Element>
        </om:Element>
    </om:Element>
</om:MetaModel>
";
        
        // Computed from the service type by HashHelper.HashServiceType, so it is the same for each
        // instance of this class. Static field initializers run before the static constructor
        // body, so the value is already set when the last step of that constructor passes it to
        // CacheStaticState.
        private static System.Guid _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(getPage));
        
        // Port descriptions shared by all instances and built in the static constructor.
        // PortInformation returns the array itself. PortsInformation and
        // StaticSubscriptionsInformation read single entries by index, so the meaning of indices 0
        // to 4 is fixed.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        
        // Returned by EventLocations. Segments fire tracking events by picking entries at fixed
        // indices, and the __progressLocation tables store indices into this same array, so
        // inserting or removing an entry shifts both kinds of reference.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        
        // Event kinds for steps whose tracking event carries no message. Steps that report a
        // message, such as the end of a receive, send or construct, build a fresh EventData so
        // they can attach the message and a port name.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        
        // Seven progress tables, one per segment, each numbered the same as the segment it
        // describes. They are static, so the single copy built in the static constructor serves
        // every instance of the class.
        public static int[] __progressLocation0;
        
        public static int[] __progressLocation1;
        
        public static int[] __progressLocation2;
        
        public static int[] __progressLocation3;
        
        public static int[] __progressLocation4;
        
        public static int[] __progressLocation5;
        
        public static int[] __progressLocation6;
        
        // The outer index is the segment number and the inner index is that segment's Progress;
        // ProgressLocations returns this array. For example, __progressLocations[3][14] is 11, the
        // slot fired while segment3 waits for the advert reply.
        public static int[][] __progressLocations;

        // Matches the eInternal access given in the class's ServiceAttribute.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        public static readonly bool __execable = false;

        // The single port with implements polarity. It is logically bound and is index 0 in
        // _portInfo. The activation subscription wrapper made in segment0 is tied to this field,
        // and segment1 takes the first message through it.
        [Microsoft.XLANGs.Core.UserVariableAttribute("RecXML")]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        internal FenveRo.RecXML_PT RecXML;

        // Request-response port for the advert web service, index 1. Its physical binding is fixed
        // in the attribute: SOAP transport, the default pass-through receive and transmit
        // pipelines, and the proxy type used for the call. segment3 sends InAdvtWS on it and later
        // receives OutAdvtWS from it, and segment1 closes it after both branches end.
        [Microsoft.XLANGs.Core.UserVariableAttribute("getAdvt_WSPort")]
        [Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute("SOAP", "http://localhost/SOLROTEC_GetAdvt/getAdvt.asmx", typeof(Microsoft.BizTalk.DefaultPipelines.PassThruReceive), typeof(Microsoft.BizTalk.DefaultPipelines.PassThruTransmit), Proxy=typeof(FenveRo.getAdvt.GetAdvt_.GetAdvt))]
        [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(FenveRo.getAdvt.GetAdvt))]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        internal FenveRo.getAdvt.GetAdvt_.GetAdvt getAdvt_WSPort;

        // One-way, logically bound send port, index 2. In this class, segment3 sends OutAdvtXml on
        // it and segment1 closes it.
        [Microsoft.XLANGs.Core.UserVariableAttribute("SendAdvtXMLOut")]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        internal FenveRo.SenXMLOut_PortType SendAdvtXMLOut;

        // Request-response port for the widget web service, index 3, bound through its attribute
        // in the same way as getAdvt_WSPort. segment5 sends InWs and receives OutWS on it.
        [Microsoft.XLANGs.Core.UserVariableAttribute("widGet_WsPort")]
        [Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute("SOAP", "http://localhost/SOLROTEC_GetWidget/GetWidget.asmx", typeof(Microsoft.BizTalk.DefaultPipelines.PassThruReceive), typeof(Microsoft.BizTalk.DefaultPipelines.PassThruTransmit), Proxy=typeof(FenveRo.getWidget.GetWidget_.GetWidget))]
        [Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(FenveRo.getWidget.GetWidget))]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        internal FenveRo.getWidget.GetWidget_.GetWidget widGet_WsPort;

        // Second port of SenXMLOut_PortType, index 4. Because it is a separate field from
        // SendAdvtXMLOut, the widget branch gets its own port instance; segment5 sends the
        // rules-processed OutXML on it.
        [Microsoft.XLANGs.Core.UserVariableAttribute("SenXMLOut")]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        internal FenveRo.SenXMLOut_PortType SenXMLOut;

        // Static storage behind ActivationSubGuids. segment0 reads element 0 to build the
        // activation wrapper, so the array must be set and non-empty before case 0 runs; otherwise
        // that read throws. volatile makes an array reference set on one thread visible to
        // instances running on other threads.
        private static volatile System.Guid[] _activationSubIds;

        // One object shared by all instances, handed out by StaleStateLock.
        private static object _lockIdentity = new object();
        
        internal bool IsExeced;

        // Left null and returned by CorrelationTypes, since no correlation types are declared. The
        // two web-service replies are matched through the subscription wrappers that SendMessage
        // hands back.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;

        // Static storage behind ConvoySetGuids. The setter is the only code in this class that
        // assigns it, and StaticConvoySetInformation returns null.
        private static System.Guid[] _convoySetIds;

        // Static cached objects keyed by fixed GUIDs and shared by all instances. Only the two
        // web-service reply receives pass one of these to GetMessageId, while the activating
        // receive on RecXML passes none, so adding a third reply receive would need a third entry.
        private static Microsoft.XLANGs.Core.CachedObject[] _locations = new Microsoft.XLANGs.Core.CachedObject[] {
                new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{4B02C4D3-8679-4CC3-95BB-0069E87A9F55}")),
                new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{84EFFD04-55D0-4F0B-9800-7E15F2D62323}"))};
        
        // Static view of _serviceId, usable without an instance.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        // Routes through UUID, so the instance view and the static view report the same ID.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }
        
        // Reads and writes the static _activationSubIds, so setting it through one instance
        // changes it for all instances.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }
        
        // Hands out the shared _lockIdentity, so all instances of this service use one lock object
        // for stale state.
        protected override object StaleStateLock {
            get {
                return _lockIdentity;
            }
        }
        
        // Returns true: the flow begins with an activating receive, and segment0 builds that
        // receive's wrapper from ActivationSubGuids[0].
        protected override bool HasActivation {
            get {
                return true;
            }
        }
        
        // Order of _portInfo must match the port indices passed to the port constructors in
        // segment0 (RecXML 0, getAdvt_WSPort 1, SendAdvtXMLOut 2, widGet_WsPort 3, SenXMLOut 4)
        // and the order of types and names in ServicePortsAttribute; shifting one entry binds a
        // field to the wrong operation.
        static getPage() {
            // Five slots, one for each of the five port fields. The Polarity argument in each
            // entry repeats the port's PortAttribute: implements for RecXML and uses for the other
            // four.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[5];
            // Each entry gives the port's operations, looks up its field by reflection, and hashes
            // the port from the service type and field name. The fields are internal instance
            // fields, which is why the lookup uses Instance | NonPublic. If a field is renamed
            // without changing its string here, GetField returns null.
            _portInfo[0] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                        FenveRo.RecXML_PT.Operation_1}, typeof(getPage).GetField("RecXML", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Microsoft.XLANGs.BaseTypes.Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(getPage), "RecXML"), null);
            // A single request-response operation; segment3 uses this port for both the outgoing
            // request and its reply.
            _portInfo[1] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                        FenveRo.getAdvt.GetAdvt_.GetAdvt.getAdvt}, typeof(getPage).GetField("getAdvt_WSPort", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(getPage), "getAdvt_WSPort"), null);
            // Send port of the advert branch; it shares Operation_SenXMLOut with entry 4.
            _portInfo[2] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                        FenveRo.SenXMLOut_PortType.Operation_SenXMLOut}, typeof(getPage).GetField("SendAdvtXMLOut", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(getPage), "SendAdvtXMLOut"), null);
            // Widget web-service port, described in the same way as entry 1 with its own operation
            // and field.
            _portInfo[3] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                        FenveRo.getWidget.GetWidget_.GetWidget.getWidget}, typeof(getPage).GetField("widGet_WsPort", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(getPage), "widGet_WsPort"), null);
            // Same operation as entry 2, but with its own field and hash, so the two outbound
            // sends remain separate ports.
            _portInfo[4] = new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                        FenveRo.SenXMLOut_PortType.Operation_SenXMLOut}, typeof(getPage).GetField("SenXMLOut", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(getPage), "SenXMLOut"), null);
            // One location per shape entry and exit, 36 in all; each pairs a shape ID with a start
            // (true) or end (false) flag, and the index passed in is its own slot so FireEvent
            // calls can look it up by position.
            __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[36];
            // Slot 0 is fired by segment1 with the body start event kind; slot 35 closes the body
            // at the other end of the table.
            __eventLocations[0] = new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true);
            // Slots 1 and 2 are the start and end of the RecXML receive. segment1 fires slot 1
            // before waiting for the message and slot 2 after the message is received.
            __eventLocations[1] = new Microsoft.XLANGs.RuntimeTypes.Location(1, "17e71474-87a9-4582-9c5f-bd807d7377db", 1, true);
            __eventLocations[2] = new Microsoft.XLANGs.RuntimeTypes.Location(2, "17e71474-87a9-4582-9c5f-bd807d7377db", 1, false);
            // Slots 3 and 4 open and close the parallel. Slot 4 is fired in segment1 only after
            // both branches have reported back and the ports are closed.
            __eventLocations[3] = new Microsoft.XLANGs.RuntimeTypes.Location(3, "8fb087a0-14d1-46ba-9829-386ef8fe0497", 1, true);
            __eventLocations[4] = new Microsoft.XLANGs.RuntimeTypes.Location(4, "8fb087a0-14d1-46ba-9829-386ef8fe0497", 1, false);
            // Advert scope start; its end is slot 17, after slots 7 to 16 for its inner steps. The
            // third argument groups the locations: 1 for body-level steps, 2 for the advert scope,
            // 3 for its contents, 4 and 5 for the widget scope and its contents, and 6 for the
            // inner steps of the rules call.
            __eventLocations[5] = new Microsoft.XLANGs.RuntimeTypes.Location(5, "08f286b9-a70d-48e8-8217-1cf14971b7e8", 2, true);
            __eventLocations[6] = new Microsoft.XLANGs.RuntimeTypes.Location(6, "00000000-0000-0000-0000-000000000000", 3, true);
            // From here the slots come in start and end pairs per shape, in the order segment3
            // runs them: request construct 7 and 8, send 9 and 10, reply receive 11 and 12, map
            // construct 13 and 14, outbound send 15 and 16.
            __eventLocations[7] = new Microsoft.XLANGs.RuntimeTypes.Location(7, "03b7127b-ad79-4f78-8680-3a7b22e0f915", 3, true);
            __eventLocations[8] = new Microsoft.XLANGs.RuntimeTypes.Location(8, "03b7127b-ad79-4f78-8680-3a7b22e0f915", 3, false);
            __eventLocations[9] = new Microsoft.XLANGs.RuntimeTypes.Location(9, "ecd80f94-b3b5-4772-835e-0b9cd321462b", 3, true);
            __eventLocations[10] = new Microsoft.XLANGs.RuntimeTypes.Location(10, "ecd80f94-b3b5-4772-835e-0b9cd321462b", 3, false);
            __eventLocations[11] = new Microsoft.XLANGs.RuntimeTypes.Location(11, "ed528c93-f689-4137-a65b-3483096a780b", 3, true);
            __eventLocations[12] = new Microsoft.XLANGs.RuntimeTypes.Location(12, "ed528c93-f689-4137-a65b-3483096a780b", 3, false);
            __eventLocations[13] = new Microsoft.XLANGs.RuntimeTypes.Location(13, "b1ae189a-af80-4272-be7c-c0a1f106e434", 3, true);
            __eventLocations[14] = new Microsoft.XLANGs.RuntimeTypes.Location(14, "b1ae189a-af80-4272-be7c-c0a1f106e434", 3, false);
            __eventLocations[15] = new Microsoft.XLANGs.RuntimeTypes.Location(15, "99d348c8-291c-4e2f-98d7-f77da5a2109e", 3, true);
            __eventLocations[16] = new Microsoft.XLANGs.RuntimeTypes.Location(16, "99d348c8-291c-4e2f-98d7-f77da5a2109e", 3, false);
            __eventLocations[17] = new Microsoft.XLANGs.RuntimeTypes.Location(17, "08f286b9-a70d-48e8-8217-1cf14971b7e8", 2, false);
            // Widget scope start; its end is slot 34, after the widget branch and its rules call
            // are finished.
            __eventLocations[18] = new Microsoft.XLANGs.RuntimeTypes.Location(18, "a2a696a6-a822-48ae-b599-87c75b62babb", 4, true);
            __eventLocations[19] = new Microsoft.XLANGs.RuntimeTypes.Location(19, "00000000-0000-0000-0000-000000000000", 5, true);
            // The widget branch pairs follow the same order as the advert branch: construct 20 and
            // 21, send 22 and 23, reply receive 24 and 25, map construct 26 and 27.
            __eventLocations[20] = new Microsoft.XLANGs.RuntimeTypes.Location(20, "1598ed99-4a84-4ca0-922d-8adb78dd7e29", 5, true);
            __eventLocations[21] = new Microsoft.XLANGs.RuntimeTypes.Location(21, "1598ed99-4a84-4ca0-922d-8adb78dd7e29", 5, false);
            __eventLocations[22] = new Microsoft.XLANGs.RuntimeTypes.Location(22, "a36c673b-ddce-4435-bf9b-0ac01780b4f2", 5, true);
            __eventLocations[23] = new Microsoft.XLANGs.RuntimeTypes.Location(23, "a36c673b-ddce-4435-bf9b-0ac01780b4f2", 5, false);
            __eventLocations[24] = new Microsoft.XLANGs.RuntimeTypes.Location(24, "c2ff1bb4-ba9d-4643-9d2a-c0888f5b3d46", 5, true);
            __eventLocations[25] = new Microsoft.XLANGs.RuntimeTypes.Location(25, "c2ff1bb4-ba9d-4643-9d2a-c0888f5b3d46", 5, false);
            __eventLocations[26] = new Microsoft.XLANGs.RuntimeTypes.Location(26, "8566f885-451c-479e-b9dd-f8fe7f595c6d", 5, true);
            __eventLocations[27] = new Microsoft.XLANGs.RuntimeTypes.Location(27, "8566f885-451c-479e-b9dd-f8fe7f595c6d", 5, false);
            // Start of the rules call, fired by segment5 with the Scope start kind. Its end is
            // slot 31, which comes after slots 29 and 30 that segment6 fires around its construct
            // step.
            __eventLocations[28] = new Microsoft.XLANGs.RuntimeTypes.Location(28, "882cc51b-2c3e-439a-a026-a8089851110e", 5, true);
            __eventLocations[29] = new Microsoft.XLANGs.RuntimeTypes.Location(29, "00000000-0000-0000-0000-000000000000", 6, true);
            __eventLocations[30] = new Microsoft.XLANGs.RuntimeTypes.Location(30, "00000000-0000-0000-0000-000000000000", 6, false);
            __eventLocations[31] = new Microsoft.XLANGs.RuntimeTypes.Location(31, "882cc51b-2c3e-439a-a026-a8089851110e", 5, false);
            // Outbound send of the widget branch uses slots 32 and 33.
            __eventLocations[32] = new Microsoft.XLANGs.RuntimeTypes.Location(32, "7eae8b3d-673f-4920-a8ae-4e3c5588d3fc", 5, true);
            __eventLocations[33] = new Microsoft.XLANGs.RuntimeTypes.Location(33, "7eae8b3d-673f-4920-a8ae-4e3c5588d3fc", 5, false);
            __eventLocations[34] = new Microsoft.XLANGs.RuntimeTypes.Location(34, "a2a696a6-a822-48ae-b599-87c75b62babb", 4, false);
            // Body end, fired by segment1 case 8. The last entries of __progressLocation0 and
            // __progressLocation1 also point here.
            __eventLocations[35] = new Microsoft.XLANGs.RuntimeTypes.Location(35, "00000000-0000-0000-0000-000000000000", 1, false);
            // Nine event kinds are shared by every segment; entries 0 to 5 mark starts and 6 to 8
            // mark ends, so adding a shape kind means adding both a start and an end entry here.
            __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[9];
            // No shared End|Receive, End|Send or End|Construct entries exist, because those events
            // carry messages and the segments build them per call.
            __eventData[0] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body);
            // Start|Receive is shared by the activating receive and both reply receives.
            __eventData[1] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
            __eventData[2] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Parallel);
            // Start|Scope opens both branch scopes and also the rules call in segment5.
            __eventData[3] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Scope);
            // Start|Construct serves the four construct steps in the branches and the construct
            // step inside segment6.
            __eventData[4] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
            // Start|Send serves both web-service requests and both outbound sends.
            __eventData[5] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
            // End|Scope closes the two branch scopes and the rules call.
            __eventData[6] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Scope);
            __eventData[7] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Parallel);
            __eventData[8] = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body);
            // Each progress array maps a segment's Progress value to an __eventLocations index, so
            // its length must equal the number of switch cases in that segment. For example,
            // segment5 has cases 0 to 29, so __progressLocation5 has 30 entries.
            __progressLocation0 = new int[] {
                    0,
                    0,
                    0,
                    35,
                    35};
            // Segment1 has cases 0 to 11. Case 3, where the body waits for the activating message,
            // maps to slot 1, the RecXML receive start. Cases 6 and 7, which span the parallel,
            // map to slot 4. Cases 8 to 11 map to slot 35, the body end.
            __progressLocation1 = new int[] {
                    0,
                    0,
                    1,
                    1,
                    2,
                    3,
                    4,
                    4,
                    35,
                    35,
                    35,
                    35};
            // Segment2: cases 0 to 2 map to slot 5, the advert scope start; case 3 maps to slot
            // 17, its end; case 4, which reports back to segment1, maps to slot 4, the parallel
            // end.
            __progressLocation2 = new int[] {
                    5,
                    5,
                    5,
                    17,
                    4};
            // Segment3, cases 0 to 25. Tracing the reply wait: progress stays at 14 while
            // GetMessageId has no message, and entry 14 here is 11, the start of the advert reply
            // receive. The lock cases 2 to 6 and case 7 map to slot 7, the request construct
            // start.
            __progressLocation3 = new int[] {
                    7,
                    7,
                    7,
                    7,
                    7,
                    7,
                    7,
                    7,
                    8,
                    9,
                    9,
                    9,
                    10,
                    11,
                    11,
                    12,
                    13,
                    13,
                    14,
                    15,
                    15,
                    15,
                    16,
                    16,
                    16,
                    16};
            // Segment4 mirrors segment2 for the widget scope: slot 18 before and during the scope,
            // slot 34 for its end, and slot 4 for the final report to segment1.
            __progressLocation4 = new int[] {
                    18,
                    18,
                    18,
                    34,
                    4};
            // Segment5, cases 0 to 29. Cases 19 to 21, which open the rules call and start scope
            // 4, map to slot 28. Case 22, where segment5 resumes after the rules call, maps to
            // slot 31, the rules end.
            __progressLocation5 = new int[] {
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    21,
                    22,
                    22,
                    22,
                    23,
                    24,
                    24,
                    25,
                    26,
                    26,
                    27,
                    28,
                    28,
                    28,
                    31,
                    32,
                    32,
                    32,
                    33,
                    33,
                    33,
                    33};
            // segment6 has cases 0 to 11, so this array needs 12 entries; all are zero, which
            // points every rule-call step at location 0.
            __progressLocation6 = new int[12];
            // The position in this array is the segment number, so the order 0 to 6 must match
            // _segments.
            __progressLocations = new int[][] {
                    __progressLocation0,
                    __progressLocation1,
                    __progressLocation2,
                    __progressLocation3,
                    __progressLocation4,
                    __progressLocation5,
                    __progressLocation6};
            // Must run last, after every static table above is filled, so the cached state is
            // complete.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        
        // Segment 0 is the root and segments 1 to 6 follow the nesting of the contexts. The third
        // Segment argument matches the index of the context whose state manager that segment
        // reads, so segment3 uses context 2, segment5 uses context 3 and segment6 uses context 4.
        private void ConstructorHelper() {
            // Seven segment slots, 0 to 6, filled in the order the segment methods are numbered;
            // the last constructor argument of each entry is its own slot index.
            _segments = new Microsoft.XLANGs.Core.Segment[7];
            // The root segment is the one entry with zeros in its other arguments; segments 1 to 6
            // pass 1 as their second argument.
            _segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0);
            _segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1);
            // segment2 and segment4 both name context 1, the body. This is why they checkpoint
            // their progress against _stateMgrs[1] and not against the scopes they create.
            _segments[2] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment2), 1, 1, 2);
            _segments[3] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment3), 1, 2, 3);
            _segments[4] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment4), 1, 1, 4);
            // segment5 runs in context 3, the widget scope, and segment6 runs in context 4, the
            // rules scope that segment5 starts.
            _segments[5] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment5), 1, 3, 5);
            _segments[6] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment6), 1, 4, 6);
            // Nine lock slots, indices 0 to 8, cover every LockRead and LockWrite index used in
            // segment3 and segment5; a new lock index above 8 needs this count raised.
            _Locks = 9;
            // segment0 casts _stateMgrs[0] to this type on its first call, so the root context
            // must exist before any segment runs.
            _rootContext = new __getPage_root_0(this);
            // One state manager per context, indices 0 to 4. Only the root is set here; the others
            // are filled in when their segment first reaches its creation case.
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[5];
            _stateMgrs[0] = _rootContext;
            // Called once the segment table, lock count and root context are all set.
            this.FinalConstruct();
        }
        
        // Constructor for a top-level instance, given its instance ID, session and event tracker;
        // "getPage" is the service name handed to the base.
        public getPage(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "getPage", tracker) {
            ConstructorHelper();
        }
        
        // Constructor for an instance run on behalf of a parent service and identified by
        // callIndex. Both constructors end in ConstructorHelper, so segments, locks and the root
        // context are set up the same way.
        public getPage(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "getPage") {
            ConstructorHelper();
        }
        
        // Returns the designer model string _symODXML.
        public override string odXml {
            get {
                return _symODXML;
            }
        }
        
        // Returns the static _correlationTypes, which stays null.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }
        
        // Both accessors use static storage, so convoy set IDs are shared by all instances.
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }
        
        // Returns null because there are no static convoy sets.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }
        
        // Returns the shared static array itself, so callers see the same PortInfo objects that
        // the static constructor built.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }
        
        // Builds a new Hashtable on each call, keyed by each PortInfo's Name. The Hashtable
        // indexer overwrites existing keys, so if two entries had the same Name, only the later
        // one would remain.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portInfo = new System.Collections.Hashtable();
                portInfo[_portInfo[0].Name] = _portInfo[0];
                portInfo[_portInfo[1].Name] = _portInfo[1];
                portInfo[_portInfo[2].Name] = _portInfo[2];
                portInfo[_portInfo[3].Name] = _portInfo[3];
                portInfo[_portInfo[4].Name] = _portInfo[4];
                return portInfo;
            }
        }
        
        // Returns a new empty array on each call, like CalledServicesTypes and ExecedServicesTypes
        // below, matching the empty lists in ServiceCallTreeAttribute.
        public static System.Type[] InvokedServicesTypes {
            get {
                System.Type[] invokedServicesTypes = new System.Type[0];
                return invokedServicesTypes;
            }
        }
        
        public static System.Type[] CalledServicesTypes {
            get {
                System.Type[] calledServicesTypes = new System.Type[0];
                return calledServicesTypes;
            }
        }
        
        public static System.Type[] ExecedServicesTypes {
            get {
                System.Type[] execedServicesTypes = new System.Type[0];
                return execedServicesTypes;
            }
        }
        
        // Describes the single static subscription as a five-element array wrapped in a
        // one-element array: the RecXML PortInfo, then 0, null, -1 and true. The class-level
        // StaticSubscriptionAttribute declares the same subscription on RecXML, also ending in
        // true.
        public static object[] StaticSubscriptionsInformation {
            get {
                object[] subInformation = new object[1];
                object[] RecXMLInformation = new object[5];
                RecXMLInformation[0] = _portInfo[0];
                RecXMLInformation[1] = 0;
                RecXMLInformation[2] = null;
                RecXMLInformation[3] = -1;
                RecXMLInformation[4] = true;
                subInformation[0] = RecXMLInformation;
                return subInformation;
            }
        }
        
        // Returns the shared location table that the tracking calls index into.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }
        
        // Returns __progressLocations itself.
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }
        
        // The method body is empty; it carries only the CallCompensationAttribute, which records
        // eHasRequestResponse and two empty name lists.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eHasRequestResponse, new string[0], new string[0])]
        public static void __bodyProxy() {
        }
        
        // Root segment. Every case checkpoints progress before moving on, so a resumed instance
        // re-enters at the stored case and does not repeat earlier steps. A false result from
        // PostProgressInc or PreProgressInc pauses the instance at that point.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // The locals are read from _segments and _stateMgrs on each call, because a call may
            // begin at any stored case and cannot rely on values from an earlier call.
            Microsoft.XLANGs.Core.Segment currentSegment = _segments[0];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[0]));
            __getPage_root_0 __context_root__0 = ((__getPage_root_0)(_stateMgrs[0]));
            // Null until case 1 stores the body context. Cases 2 to 4 see it on later calls only
            // because case 1 writes it into _stateMgrs[1] before progress moves to 2.
            __getPage_1 __context_1 = ((__getPage_1)(_stateMgrs[1]));
            switch (currentSegment.Progress) {
                // The ports are created before the activation wrapper, which needs the RecXML
                // instance.
                case 0:
                    // The constructor arguments 0 to 4 are indices into _portInfo, so they must
                    // stay in step with the static constructor.
                    SendAdvtXMLOut = new FenveRo.SenXMLOut_PortType(2, this);
                    getAdvt_WSPort = new FenveRo.getAdvt.GetAdvt_.GetAdvt(1, this);
                    RecXML = new FenveRo.RecXML_PT(0, this);
                    SenXMLOut = new FenveRo.SenXMLOut_PortType(4, this);
                    widGet_WsPort = new FenveRo.getWidget.GetWidget_.GetWidget(3, this);
                    __context.PrologueCompleted = true;
                    // The activation subscription is bound to RecXML here, before the body context
                    // starts, so segment1 can take the activating message from it.
                    __context_root__0.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], RecXML, this);
                    // PostProgressInc runs after the step's work, so progress moves to 1 only once
                    // the ports and the wrapper exist.
                    if (!(PostProgressInc(currentSegment, __context, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // If the caller did not ask to stop once initialized, the root continues to
                    // case 1 in this call. Otherwise it returns Initialized with progress already
                    // at 1, and the next call starts at case 1.
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) 
                                == 0)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Initialized;
                case 1:
                    // The body context is created here and registered at slot 1, which segment1
                    // and the branch segments read.
                    __context_1 = new __getPage_1(this);
                    _stateMgrs[1] = __context_1;
                    if (!(PostProgressInc(currentSegment, __context, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // StartContext hands the body context to the engine with this segment as the
                    // one waiting on it; the body's InitialSegment is segment1.
                    __context_root__0.StartContext(currentSegment, __context_1);
                    if (!(PostProgressInc(currentSegment, __context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Blocked hands control back until segment1 reports PredecessorDone; the root
                    // then resumes at case 3.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    // Returns Blocked with progress left at 3 until commit preparation can finish.
                    if (!(__context_root__0.CleanupAndPrepareToCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // Finally on the body context runs before ServiceDone and OnCommit, so body
                    // cleanup completes before the instance is marked finished.
                    __context_1.Finally();
                    // ServiceDone is given the root context from _stateMgrs[0], and OnCommit on
                    // the root follows.
                    base.ServiceDone(currentSegment, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[0])));
                    __context_root__0.OnCommit();
                    break;
            }
            // A call with progress outside 0 to 4 matches no case and returns Completed directly;
            // this holds for each segment method below with its own range of cases.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Body segment: receives the activating request, runs both branches side by side, then
        // releases the message and all ports.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Set by GetMessageId in case 3 and used by ReceiveMessage in the same call, so it
            // need not outlive a single call.
            Microsoft.XLANGs.Core.Envelope __receiveEnv = null;
            Microsoft.XLANGs.Core.Segment currentSegment = _segments[1];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[1]));
            __getPage_root_0 __context_root__0 = ((__getPage_root_0)(_stateMgrs[0]));
            __getPage_1 __context_1 = ((__getPage_1)(_stateMgrs[1]));
            switch (currentSegment.Progress) {
                case 0:
                    // Marks the body prologue as done before any tracking event fires.
                    __context.PrologueCompleted = true;
                    if (!(PostProgressInc(currentSegment, __context, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // PreProgressInc moves progress to the next case before the event fires, so a
                    // call that resumes from the stored progress starts after this event instead
                    // of firing it again.
                    if (!(PreProgressInc(currentSegment, __context, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    // Under a debugger the segment returns InBreakpoint after the event instead of
                    // falling through. Progress is already advanced, so the next call continues at
                    // case 2. The same pattern recurs after the tracking events below.
                    if (!(base.IsDebugged)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 2:
                    if (!(PreProgressInc(currentSegment, __context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 3:
                    // If no message is ready yet, the segment blocks and is retried at this same
                    // case, because progress has not moved past 3.
                    if (!(RecXML.GetMessageId(__context_root__0.__subWrapper0.getSubscription(this), currentSegment, __context_1, out __receiveEnv))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // The activation wrapper is destroyed and cleared once the message is taken;
                    // the null checks skip this step when the wrapper is already gone.
                    if (((__context_root__0 != null) 
                                && (__context_root__0.__subWrapper0 != null))) {
                        __context_root__0.__subWrapper0.Destroy(this, __context_root__0);
                        __context_root__0.__subWrapper0 = null;
                    }
                    // Drop the reference to any earlier InXML before replacing it, so the
                    // reference count on the old message does not leak on a resumed run.
                    if ((__context_1.__InXML != null)) {
                        __context_1.UnrefMessage(__context_1.__InXML);
                    }
                    // A new InXML message object is created in the body context and referenced
                    // before ReceiveMessage fills it from the envelope.
                    __context_1.__InXML = new __messagetype_FenveRo_Schema_In("InXML", __context_1);
                    __context_1.RefMessage(__context_1.__InXML);
                    // Receives into the body context (_stateMgrs[1]), where both branches later
                    // read the pageId and userId properties.
                    this.RecXML.ReceiveMessage(0, __receiveEnv, __context_1.__InXML, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[1])), currentSegment);
                    // RecXML serves only the single activating receive, so it is closed straight
                    // after and nulled so later cleanup skips it.
                    if ((this.RecXML != null)) {
                        this.RecXML.Close(__context_1, currentSegment);
                        this.RecXML = null;
                    }
                    // Progress reaches 4 only after the message is received and RecXML is closed.
                    if (!(PostProgressInc(currentSegment, __context, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!(PreProgressInc(currentSegment, __context, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // A fresh EventData carries InXML and the port name for the receive-end event,
                    // because the shared __eventData entries hold no messages.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __outgoingMessageDataVar0.Messages.Add(__context_1.__InXML);
                    __outgoingMessageDataVar0.PortName = "RecXML";
                    this.Tracker.FireEvent(__eventLocations[2], __outgoingMessageDataVar0, _stateMgrs[1].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 5:
                    if (!(PreProgressInc(currentSegment, __context, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Parallel start event, slot 3.
                    this.Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 6:
                    // Segments 2 and 4 are the advert and widget branches. This segment returns
                    // Blocked and resumes at case 7 only after both report PredecessorDone, so the
                    // cleanup below never runs while a branch still uses a port or InXML.
                    currentSegment.RunSegments(new Microsoft.XLANGs.Core.Segment[] {
                                _segments[2],
                                _segments[4]}, this);
                    // Progress moves to 7 before Blocked is returned, so the resumed call begins
                    // with the cleanup in case 7 and does not start the branches again.
                    if (!(PostProgressInc(currentSegment, __context, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 7:
                    // Progress moves to 8 before the cleanup. The null checks and the nulling
                    // below leave nothing to release a second time if this case runs again.
                    if (!(PreProgressInc(currentSegment, __context, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // InXML is released only here, after both branches finish, because both read
                    // pageId and userId from it.
                    if (((__context_1 != null) 
                                && (__context_1.__InXML != null))) {
                        __context_1.UnrefMessage(__context_1.__InXML);
                        __context_1.__InXML = null;
                    }
                    // The ports are closed in the body context after the branches end: first the
                    // two widget-branch ports, then the two advert-branch ports. Each field is set
                    // to null after Close, so each port is closed once.
                    if ((this.widGet_WsPort != null)) {
                        this.widGet_WsPort.Close(__context_1, currentSegment);
                        this.widGet_WsPort = null;
                    }
                    if ((this.SenXMLOut != null)) {
                        this.SenXMLOut.Close(__context_1, currentSegment);
                        this.SenXMLOut = null;
                    }
                    if ((this.getAdvt_WSPort != null)) {
                        this.getAdvt_WSPort.Close(__context_1, currentSegment);
                        this.getAdvt_WSPort = null;
                    }
                    if ((this.SendAdvtXMLOut != null)) {
                        this.SendAdvtXMLOut.Close(__context_1, currentSegment);
                        this.SendAdvtXMLOut = null;
                    }
                    // Parallel end event, slot 4, fired after the ports are closed.
                    this.Tracker.FireEvent(__eventLocations[4], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 8:
                    if (!(PreProgressInc(currentSegment, __context, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Body end event, slot 35.
                    this.Tracker.FireEvent(__eventLocations[35], __eventData[8], _stateMgrs[1].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 9:
                    // A false result leaves progress at 9, so the commit preparation is retried on
                    // resume instead of being skipped.
                    if (!(__context_1.CleanupAndPrepareToCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!(PreProgressInc(currentSegment, __context, 11))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The body context commits after its commit preparation in case 9 has
                    // succeeded.
                    __context_1.OnCommit();
                    goto case 11;
                case 11:
                    // SegmentDone is followed by PredecessorDone on segment0, which resumes the
                    // root at case 3.
                    currentSegment.SegmentDone();
                    _segments[0].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Advert branch wrapper: creates context 2, starts segment3 inside it and waits for it to
        // finish before running that context's Finally.
        public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment currentSegment = _segments[2];
            // This wrapper runs in the body context: its progress checkpoints and tracking go to
            // _stateMgrs[1], not to the scope it creates.
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[1]));
            // Null until case 1 creates scope 2. Case 3 reads it again from _stateMgrs[2] on the
            // call that resumes this segment.
            ____scope33_2 __context_2 = ((____scope33_2)(_stateMgrs[2]));
            __getPage_1 __context_1 = ((__getPage_1)(_stateMgrs[1]));
            switch (currentSegment.Progress) {
                case 0:
                    if (!(PreProgressInc(currentSegment, __context, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Advert scope start event, slot 5.
                    this.Tracker.FireEvent(__eventLocations[5], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 1:
                    // Scope 2 is registered in _stateMgrs before progress moves, so segment3,
                    // which reads _stateMgrs[2], finds it.
                    __context_2 = new ____scope33_2(this);
                    _stateMgrs[2] = __context_2;
                    if (!(PostProgressInc(currentSegment, __context, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // Starts scope 2 under the body context; its InitialSegment is segment3.
                    __context_1.StartContext(currentSegment, __context_2);
                    if (!(PostProgressInc(currentSegment, __context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Blocked until segment3 calls PredecessorDone on this segment, which resumes
                    // at case 3.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    if (!(PreProgressInc(currentSegment, __context, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Scope end event, slot 17, fired before Finally runs on scope 2.
                    this.Tracker.FireEvent(__eventLocations[17], __eventData[6], _stateMgrs[1].TrackDataStream);
                    __context_2.Finally();
                    if (!(base.IsDebugged)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 4:
                    currentSegment.SegmentDone();
                    // Tells segment1 that the advert branch has finished.
                    _segments[1].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Advert call: build the request from InXML, send it, wait for the reply, map the reply to
        // the publishing format and send it on.
        public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Envelope __receiveEnv = null;
            Microsoft.XLANGs.Core.Segment currentSegment = _segments[3];
            // Checkpoints use scope 2, while messages are read from and written to the body
            // context, __context_1, which both branches share.
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[2]));
            __getPage_root_0 __context_root__0 = ((__getPage_root_0)(_stateMgrs[0]));
            ____scope33_2 __context_2 = ((____scope33_2)(_stateMgrs[2]));
            __getPage_1 __context_1 = ((__getPage_1)(_stateMgrs[1]));
            switch (currentSegment.Progress) {
                case 0:
                    __context.PrologueCompleted = true;
                    if (!(PostProgressInc(currentSegment, __context, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!(PreProgressInc(currentSegment, __context, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start of the request construct, slot 7, fired before the locks are taken.
                    this.Tracker.FireEvent(__eventLocations[7], __eventData[4], _stateMgrs[2].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 2:
                    // Lock indices taken in rising order (0, 1, 2, 3, 7). Index 1 is a read lock
                    // and is also taken by segment5, which fits with both branches reading InXML
                    // at the same time; the others are write locks held only by this branch.
                    if (!(__context_2.LockWrite(0, _segments[3]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!(__context_2.LockRead(1, _segments[3]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!(__context_2.LockWrite(2, _segments[3]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (!(__context_2.LockWrite(3, _segments[3]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    // Last of the five locks. A false result returns Blocked with progress left at
                    // 6, so only this lock is requested again; the earlier lock cases lie behind
                    // the stored progress and do not run again.
                    if (!(__context_2.LockWrite(7, _segments[3]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // The request is built in a local and assigned to InAdvtWS only after both
                    // fields load, so a failed property read leaves the variable unchanged.
                    FenveRo.getAdvt.GetAdvt_.getAdvt_request tempVar_SetParam = new FenveRo.getAdvt.GetAdvt_.getAdvt_request("InAdvtWS", __context_1);
                    // The promoted pageId value of InXML is cast to string, so a value of another
                    // type would throw InvalidCastException here, before the request is stored.
                    tempVar_SetParam.pageId.LoadFrom(((string)(__context_1.__InXML.GetPropertyValueThrows(typeof(global::FenveRo_Schema.PropertySchema.pageId)))));
                    // Tells the commit state manager that user expression code ran; this is set
                    // after each of the two assignments.
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    tempVar_SetParam.userId.LoadFrom(((string)(__context_1.__InXML.GetPropertyValueThrows(typeof(global::FenveRo_Schema.PropertySchema.userId)))));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    // Same release-before-replace rule as for InXML, so a re-run of this case does
                    // not keep the old request referenced.
                    if ((__context_1.__InAdvtWS != null)) {
                        __context_1.UnrefMessage(__context_1.__InAdvtWS);
                    }
                    __context_1.__InAdvtWS = tempVar_SetParam;
                    // RefMessage counts the body context's reference to the new request;
                    // UnrefMessage in case 12 drops it.
                    __context_1.RefMessage(__context_1.__InAdvtWS);
                    // Passes false after a message assignment; the construct steps that end with a
                    // map pass true.
                    __context_1.__InAdvtWS.ConstructionCompleteEvent(false);
                    if (!(PostProgressInc(currentSegment, __context, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    if (!(PreProgressInc(currentSegment, __context, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct end event with the new request attached, slot 8.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __outgoingMessageDataVar0.Messages.Add(__context_1.__InAdvtWS);
                    this.Tracker.FireEvent(__eventLocations[8], __outgoingMessageDataVar0, _stateMgrs[2].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 9:
                    if (!(PreProgressInc(currentSegment, __context, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send start event, slot 9.
                    this.Tracker.FireEvent(__eventLocations[9], __eventData[5], _stateMgrs[2].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 10:
                    // Pending state is prepared before the send so a resume after the send does
                    // not repeat the request.
                    if (!(__context_2.PrepareToPendingCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 11))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    if (!(PreProgressInc(currentSegment, __context, 12))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // SendMessage sets up __subWrapper1 for the matching reply; case 14 depends on
                    // that wrapper, so the send must come first.
                    this.getAdvt_WSPort.SendMessage(0, __context_1.__InAdvtWS, null, null, out __context_root__0.__subWrapper1, __context_2, currentSegment);
                    // If the caller asked to stop on outgoing requests, the segment returns
                    // OutgoingRqst. Progress is already 12, so the next call starts with the
                    // send-end tracking.
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) 
                                == 0)) {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 12:
                    if (!(PreProgressInc(currentSegment, __context, 13))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send end event carrying the request and the port name, slot 10.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __outgoingMessageDataVar1.Messages.Add(__context_1.__InAdvtWS);
                    __outgoingMessageDataVar1.PortName = "getAdvt_WSPort";
                    this.Tracker.FireEvent(__eventLocations[10], __outgoingMessageDataVar1, _stateMgrs[2].TrackDataStream);
                    // The request is released once the send is tracked, since nothing later in the
                    // branch reads it.
                    if (((__context_1 != null) 
                                && (__context_1.__InAdvtWS != null))) {
                        __context_1.UnrefMessage(__context_1.__InAdvtWS);
                        __context_1.__InAdvtWS = null;
                    }
                    if (!(base.IsDebugged)) {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 13:
                    if (!(PreProgressInc(currentSegment, __context, 14))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Reply receive start event, slot 11; progress then moves to 14, where the
                    // wait happens.
                    this.Tracker.FireEvent(__eventLocations[11], __eventData[1], _stateMgrs[2].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 14:
                    // Waits on the reply subscription made by the send. _locations[0] belongs to
                    // this receive and _locations[1] to the widget one, so each branch keeps its
                    // own.
                    if (!(this.getAdvt_WSPort.GetMessageId(__context_root__0.__subWrapper1.getSubscription(this), currentSegment, __context_1, out __receiveEnv, _locations[0]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // The reply subscription is removed once the reply is taken, so a second
                    // response cannot be routed to this instance.
                    if (((__context_root__0 != null) 
                                && (__context_root__0.__subWrapper1 != null))) {
                        __context_root__0.__subWrapper1.Destroy(this, __context_root__0);
                        __context_root__0.__subWrapper1 = null;
                    }
                    if ((__context_1.__OutAdvtWS != null)) {
                        __context_1.UnrefMessage(__context_1.__OutAdvtWS);
                    }
                    // A new reply message is created in the body context and filled by
                    // ReceiveMessage from the envelope that GetMessageId returned.
                    __context_1.__OutAdvtWS = new FenveRo.getAdvt.GetAdvt_.getAdvt_response("OutAdvtWS", __context_1);
                    __context_1.RefMessage(__context_1.__OutAdvtWS);
                    // The reply is received in scope 2's context, so the receive belongs to this
                    // branch even though the message variable lives in the body.
                    this.getAdvt_WSPort.ReceiveMessage(0, __receiveEnv, __context_1.__OutAdvtWS, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[2])), currentSegment);
                    if (!(PostProgressInc(currentSegment, __context, 15))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                case 15:
                    if (!(PreProgressInc(currentSegment, __context, 16))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Receive end event with the reply attached, slot 12.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __outgoingMessageDataVar2.Messages.Add(__context_1.__OutAdvtWS);
                    __outgoingMessageDataVar2.PortName = "getAdvt_WSPort";
                    this.Tracker.FireEvent(__eventLocations[12], __outgoingMessageDataVar2, _stateMgrs[2].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 16;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 16:
                    if (!(PreProgressInc(currentSegment, __context, 17))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Map construct start event, slot 13.
                    this.Tracker.FireEvent(__eventLocations[13], __eventData[4], _stateMgrs[2].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 17:
                    // The target message is created first and filled by the AdvtWS_TO_Sql map from
                    // the getAdvtResult part; it is assigned to OutAdvtXml only after the map
                    // runs, so a failing map leaves the earlier value in place.
                    __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot tempVar_Transform = new __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot("OutAdvtXml", __context_1);
                    // The first array holds the map's output part and the second its input part.
                    // The designer model lists the new message's part as the Transform output and
                    // getAdvtResult as its input.
                    base.ApplyTransform(typeof(global::FenveRo.AdvtWS_TO_Sql), new object[] {
                                tempVar_Transform.part}, new object[] {
                                __context_1.__OutAdvtWS.getAdvtResult});
                    if ((__context_1.__OutAdvtXml != null)) {
                        __context_1.UnrefMessage(__context_1.__OutAdvtXml);
                    }
                    __context_1.__OutAdvtXml = tempVar_Transform;
                    __context_1.RefMessage(__context_1.__OutAdvtXml);
                    // Passes true after a map, unlike the false used after the message assignment
                    // in case 7.
                    __context_1.__OutAdvtXml.ConstructionCompleteEvent(true);
                    if (!(PostProgressInc(currentSegment, __context, 18))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 18;
                case 18:
                    if (!(PreProgressInc(currentSegment, __context, 19))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The construct end event lists both the output and the reply it came from,
                    // slot 14.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar3 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __outgoingMessageDataVar3.Messages.Add(__context_1.__OutAdvtXml);
                    __outgoingMessageDataVar3.Messages.Add(__context_1.__OutAdvtWS);
                    this.Tracker.FireEvent(__eventLocations[14], __outgoingMessageDataVar3, _stateMgrs[2].TrackDataStream);
                    // The raw reply is released only after the construct event that lists it has
                    // been fired.
                    if (((__context_1 != null) 
                                && (__context_1.__OutAdvtWS != null))) {
                        __context_1.UnrefMessage(__context_1.__OutAdvtWS);
                        __context_1.__OutAdvtWS = null;
                    }
                    if (!(base.IsDebugged)) {
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 19:
                    if (!(PreProgressInc(currentSegment, __context, 20))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Outbound send start event, slot 15.
                    this.Tracker.FireEvent(__eventLocations[15], __eventData[5], _stateMgrs[2].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 20;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 20:
                    // A second pending-commit preparation comes before the outbound send, as one
                    // came before the web-service request in case 10.
                    if (!(__context_2.PrepareToPendingCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 21))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 21;
                case 21:
                    if (!(PreProgressInc(currentSegment, __context, 22))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // NextActivityPersists allows the runtime to persist after this send, so a
                    // restart resumes at case 22 and the message is not sent a second time.
                    this.SendAdvtXMLOut.SendMessage(0, __context_1.__OutAdvtXml, null, null, __context_2, currentSegment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // Same stop-on-outgoing check as after the request send; progress is 22 at
                    // this point.
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) 
                                == 0)) {
                        goto case 22;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 22:
                    if (!(PreProgressInc(currentSegment, __context, 23))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send end event with OutAdvtXml and port SendAdvtXMLOut, slot 16.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar4 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __outgoingMessageDataVar4.Messages.Add(__context_1.__OutAdvtXml);
                    __outgoingMessageDataVar4.PortName = "SendAdvtXMLOut";
                    this.Tracker.FireEvent(__eventLocations[16], __outgoingMessageDataVar4, _stateMgrs[2].TrackDataStream);
                    // OutAdvtXml is released once the send is tracked, which is its last use in
                    // this branch.
                    if (((__context_1 != null) 
                                && (__context_1.__OutAdvtXml != null))) {
                        __context_1.UnrefMessage(__context_1.__OutAdvtXml);
                        __context_1.__OutAdvtXml = null;
                    }
                    if (!(base.IsDebugged)) {
                        goto case 23;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 23:
                    // Scope 2 prepares to commit once its messages are released; a false result
                    // returns Blocked with progress left at 23.
                    if (!(__context_2.CleanupAndPrepareToCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 24))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 24;
                case 24:
                    if (!(PreProgressInc(currentSegment, __context, 25))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // OnCommit must follow CleanupAndPrepareToCommit; case 25 then reports
                    // completion to segment2.
                    __context_2.OnCommit();
                    goto case 25;
                case 25:
                    currentSegment.SegmentDone();
                    // Wakes segment2 at case 3, where it fires the scope end and runs Finally on
                    // scope 2.
                    _segments[2].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Widget branch wrapper, the same pattern as segment2 but for context 3 and segment5.
        public Microsoft.XLANGs.Core.StopConditions segment4(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment currentSegment = _segments[4];
            // Like segment2, this wrapper checkpoints against the body context.
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[1]));
            ____scope34_3 __context_3 = ((____scope34_3)(_stateMgrs[3]));
            __getPage_1 __context_1 = ((__getPage_1)(_stateMgrs[1]));
            switch (currentSegment.Progress) {
                case 0:
                    if (!(PreProgressInc(currentSegment, __context, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Widget scope start event, slot 18.
                    this.Tracker.FireEvent(__eventLocations[18], __eventData[3], _stateMgrs[1].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 1:
                    // Scope 3 is stored at _stateMgrs[3] before progress moves, because segment5
                    // reads its context from that slot.
                    __context_3 = new ____scope34_3(this);
                    _stateMgrs[3] = __context_3;
                    if (!(PostProgressInc(currentSegment, __context, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // Starts scope 3 under the body context; its InitialSegment is segment5.
                    __context_1.StartContext(currentSegment, __context_3);
                    if (!(PostProgressInc(currentSegment, __context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Blocked until segment5 reports, which resumes this wrapper at case 3.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    if (!(PreProgressInc(currentSegment, __context, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Widget scope end event, slot 34, followed by Finally on scope 3.
                    this.Tracker.FireEvent(__eventLocations[34], __eventData[6], _stateMgrs[1].TrackDataStream);
                    __context_3.Finally();
                    if (!(base.IsDebugged)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 4:
                    currentSegment.SegmentDone();
                    // Reports the end of the widget branch to segment1.
                    _segments[1].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Widget call: same steps as the advert branch, plus a rules policy pass over the mapped
        // result before it is sent.
        public Microsoft.XLANGs.Core.StopConditions segment5(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Envelope __receiveEnv = null;
            Microsoft.XLANGs.Core.Segment currentSegment = _segments[5];
            // Checkpoints use scope 3, while messages live in the body context.
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[3]));
            __getPage_root_0 __context_root__0 = ((__getPage_root_0)(_stateMgrs[0]));
            ____scope34_3 __context_3 = ((____scope34_3)(_stateMgrs[3]));
            // Null until case 20 creates scope 4. Cases 21 and 22 use it; on a call that starts at
            // either case, the value comes from _stateMgrs[4], which case 20 set before progress
            // moved.
            ____scope35_4 __context_4 = ((____scope35_4)(_stateMgrs[4]));
            __getPage_1 __context_1 = ((__getPage_1)(_stateMgrs[1]));
            switch (currentSegment.Progress) {
                case 0:
                    __context.PrologueCompleted = true;
                    if (!(PostProgressInc(currentSegment, __context, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!(PreProgressInc(currentSegment, __context, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start of the widget request construct, slot 20.
                    this.Tracker.FireEvent(__eventLocations[20], __eventData[4], _stateMgrs[3].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 2:
                    // Read lock on index 1 is shared with segment3. Write locks 4, 5, 6 and 8
                    // belong to this branch alone. They are taken in rising order, like in
                    // segment3.
                    if (!(__context_3.LockRead(1, _segments[5]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    // First of the widget branch's write locks, taken after the shared read lock
                    // of case 2.
                    if (!(__context_3.LockWrite(4, _segments[5]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!(__context_3.LockWrite(5, _segments[5]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (!(__context_3.LockWrite(6, _segments[5]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    // Last lock. A false result returns Blocked, and only this case is retried.
                    if (!(__context_3.LockWrite(8, _segments[5]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // Built in a local and stored in InWs only after pageId and userId load from
                    // InXML, the same two properties the advert branch reads.
                    FenveRo.getWidget.GetWidget_.getWidget_request tempVar_SetAB = new FenveRo.getWidget.GetWidget_.getWidget_request("InWs", __context_1);
                    // Cast to string as in the advert branch, so a property value of another type
                    // throws InvalidCastException here.
                    tempVar_SetAB.pageId.LoadFrom(((string)(__context_1.__InXML.GetPropertyValueThrows(typeof(global::FenveRo_Schema.PropertySchema.pageId)))));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    tempVar_SetAB.userId.LoadFrom(((string)(__context_1.__InXML.GetPropertyValueThrows(typeof(global::FenveRo_Schema.PropertySchema.userId)))));
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if ((__context_1.__InWs != null)) {
                        __context_1.UnrefMessage(__context_1.__InWs);
                    }
                    __context_1.__InWs = tempVar_SetAB;
                    __context_1.RefMessage(__context_1.__InWs);
                    // Passes false after a message assignment, as segment3 does.
                    __context_1.__InWs.ConstructionCompleteEvent(false);
                    if (!(PostProgressInc(currentSegment, __context, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    if (!(PreProgressInc(currentSegment, __context, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    // Construct end event with InWs, slot 21.
                    __outgoingMessageDataVar0.Messages.Add(__context_1.__InWs);
                    this.Tracker.FireEvent(__eventLocations[21], __outgoingMessageDataVar0, _stateMgrs[3].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 9:
                    if (!(PreProgressInc(currentSegment, __context, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send start event, slot 22.
                    this.Tracker.FireEvent(__eventLocations[22], __eventData[5], _stateMgrs[3].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 10:
                    // Pending-commit preparation before the widget request, matching what segment3
                    // does for its request.
                    if (!(__context_3.PrepareToPendingCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 11))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    if (!(PreProgressInc(currentSegment, __context, 12))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sets up __subWrapper2, which the receive in case 14 needs; the order of
                    // these two steps is fixed.
                    this.widGet_WsPort.SendMessage(0, __context_1.__InWs, null, null, out __context_root__0.__subWrapper2, __context_3, currentSegment);
                    // Returns OutgoingRqst when the caller asks to stop on outgoing requests;
                    // progress is already 12.
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) 
                                == 0)) {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 12:
                    if (!(PreProgressInc(currentSegment, __context, 13))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send end event carrying InWs, slot 23.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __outgoingMessageDataVar1.Messages.Add(__context_1.__InWs);
                    __outgoingMessageDataVar1.PortName = "widGet_WsPort";
                    this.Tracker.FireEvent(__eventLocations[23], __outgoingMessageDataVar1, _stateMgrs[3].TrackDataStream);
                    // InWs is released after the send is tracked, since nothing later in this
                    // branch reads it.
                    if (((__context_1 != null) 
                                && (__context_1.__InWs != null))) {
                        __context_1.UnrefMessage(__context_1.__InWs);
                        __context_1.__InWs = null;
                    }
                    if (!(base.IsDebugged)) {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 13:
                    if (!(PreProgressInc(currentSegment, __context, 14))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Reply receive start event, slot 24; progress moves to 14, where the wait
                    // happens.
                    this.Tracker.FireEvent(__eventLocations[24], __eventData[1], _stateMgrs[3].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 14:
                    // _locations[1] is this branch's receive location, kept separate from the
                    // advert branch's _locations[0].
                    if (!(this.widGet_WsPort.GetMessageId(__context_root__0.__subWrapper2.getSubscription(this), currentSegment, __context_1, out __receiveEnv, _locations[1]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // The wrapper is destroyed after the reply so no further responses reach this
                    // instance.
                    if (((__context_root__0 != null) 
                                && (__context_root__0.__subWrapper2 != null))) {
                        __context_root__0.__subWrapper2.Destroy(this, __context_root__0);
                        __context_root__0.__subWrapper2 = null;
                    }
                    if ((__context_1.__OutWS != null)) {
                        __context_1.UnrefMessage(__context_1.__OutWS);
                    }
                    // A new OutWS is created in the body context, referenced, and filled by
                    // ReceiveMessage in scope 3's context.
                    __context_1.__OutWS = new FenveRo.getWidget.GetWidget_.getWidget_response("OutWS", __context_1);
                    __context_1.RefMessage(__context_1.__OutWS);
                    this.widGet_WsPort.ReceiveMessage(0, __receiveEnv, __context_1.__OutWS, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[3])), currentSegment);
                    if (!(PostProgressInc(currentSegment, __context, 15))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                case 15:
                    if (!(PreProgressInc(currentSegment, __context, 16))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Receive end event with OutWS, slot 25.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __outgoingMessageDataVar2.Messages.Add(__context_1.__OutWS);
                    __outgoingMessageDataVar2.PortName = "widGet_WsPort";
                    this.Tracker.FireEvent(__eventLocations[25], __outgoingMessageDataVar2, _stateMgrs[3].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 16;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 16:
                    if (!(PreProgressInc(currentSegment, __context, 17))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Map construct start event, slot 26.
                    this.Tracker.FireEvent(__eventLocations[26], __eventData[4], _stateMgrs[3].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 17:
                    // The Ws_To_Sql map fills a new message that becomes OutXML only after the map
                    // succeeds.
                    __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot tempVar_Transform = new __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot("OutXML", __context_1);
                    // Outputs first, then inputs, as in segment3: the new message's part receives
                    // the Ws_To_Sql result, and the reply's getWidgetResult part is the source.
                    base.ApplyTransform(typeof(global::FenveRo.Ws_To_Sql), new object[] {
                                tempVar_Transform.part}, new object[] {
                                __context_1.__OutWS.getWidgetResult});
                    if ((__context_1.__OutXML != null)) {
                        __context_1.UnrefMessage(__context_1.__OutXML);
                    }
                    // OutXML now holds the map output, which segment6 reads as the rules input.
                    __context_1.__OutXML = tempVar_Transform;
                    __context_1.RefMessage(__context_1.__OutXML);
                    __context_1.__OutXML.ConstructionCompleteEvent(true);
                    if (!(PostProgressInc(currentSegment, __context, 18))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 18;
                case 18:
                    if (!(PreProgressInc(currentSegment, __context, 19))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct end event with OutXML and OutWS, slot 27.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar3 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __outgoingMessageDataVar3.Messages.Add(__context_1.__OutXML);
                    __outgoingMessageDataVar3.Messages.Add(__context_1.__OutWS);
                    this.Tracker.FireEvent(__eventLocations[27], __outgoingMessageDataVar3, _stateMgrs[3].TrackDataStream);
                    // The raw reply is released once the construct event has reported it.
                    if (((__context_1 != null) 
                                && (__context_1.__OutWS != null))) {
                        __context_1.UnrefMessage(__context_1.__OutWS);
                        __context_1.__OutWS = null;
                    }
                    if (!(base.IsDebugged)) {
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 19:
                    if (!(PreProgressInc(currentSegment, __context, 20))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Rules call start, slot 28, fired with the Scope start kind because the call
                    // runs in its own scope.
                    this.Tracker.FireEvent(__eventLocations[28], __eventData[3], _stateMgrs[3].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 20;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 20:
                    // Context 4 holds the rules call. It is created and started from here, and
                    // this segment blocks until segment6 calls PredecessorDone, resuming at case
                    // 22.
                    __context_4 = new ____scope35_4(this);
                    // Stored before progress moves, because segment6 and the resumed cases 21 and
                    // 22 read _stateMgrs[4].
                    _stateMgrs[4] = __context_4;
                    if (!(PostProgressInc(currentSegment, __context, 21))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 21;
                case 21:
                    // Scope 4 starts under scope 3 with this segment waiting on it; segment6 is
                    // its InitialSegment.
                    __context_3.StartContext(currentSegment, __context_4);
                    if (!(PostProgressInc(currentSegment, __context, 22))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Blocked until segment6 calls PredecessorDone on _segments[5].
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 22:
                    if (!(PreProgressInc(currentSegment, __context, 23))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Rules call end event, slot 31.
                    this.Tracker.FireEvent(__eventLocations[31], __eventData[6], _stateMgrs[3].TrackDataStream);
                    // Finally on the rules context runs before OutXML is sent, so the policy's
                    // objects are released first.
                    __context_4.Finally();
                    if (!(base.IsDebugged)) {
                        goto case 23;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 23:
                    if (!(PreProgressInc(currentSegment, __context, 24))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Outbound send start event, slot 32.
                    this.Tracker.FireEvent(__eventLocations[32], __eventData[5], _stateMgrs[3].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 24;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 24:
                    // Pending-commit preparation before the outbound send; Blocked leaves progress
                    // at 24.
                    if (!(__context_3.PrepareToPendingCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 25))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 25;
                case 25:
                    if (!(PreProgressInc(currentSegment, __context, 26))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // OutXML here is the message rebuilt by segment6, not the map output, because
                    // segment6 replaces __OutXML.
                    this.SenXMLOut.SendMessage(0, __context_1.__OutXML, null, null, __context_3, currentSegment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // Stop-on-outgoing check after the send; progress is already 26.
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) 
                                == 0)) {
                        goto case 26;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 26:
                    if (!(PreProgressInc(currentSegment, __context, 27))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send end event with the rules-processed OutXML and port SenXMLOut, slot 33.
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar4 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __outgoingMessageDataVar4.Messages.Add(__context_1.__OutXML);
                    __outgoingMessageDataVar4.PortName = "SenXMLOut";
                    this.Tracker.FireEvent(__eventLocations[33], __outgoingMessageDataVar4, _stateMgrs[3].TrackDataStream);
                    // OutXML's last use is this send, so its reference is dropped here.
                    if (((__context_1 != null) 
                                && (__context_1.__OutXML != null))) {
                        __context_1.UnrefMessage(__context_1.__OutXML);
                        __context_1.__OutXML = null;
                    }
                    if (!(base.IsDebugged)) {
                        goto case 27;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 27:
                    // Scope 3 commit preparation; Blocked leaves progress at 27 so it can be
                    // retried.
                    if (!(__context_3.CleanupAndPrepareToCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 28))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 28;
                case 28:
                    if (!(PreProgressInc(currentSegment, __context, 29))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Scope 3 commits after preparation succeeded in case 27.
                    __context_3.OnCommit();
                    goto case 29;
                case 29:
                    currentSegment.SegmentDone();
                    // Wakes segment4 at case 3.
                    _segments[4].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Rules call. OutXML's document is wrapped as a TypedXmlDocument, the policy runs on it,
        // and the possibly changed document is loaded into a new OutXML.
        public Microsoft.XLANGs.Core.StopConditions segment6(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment currentSegment = _segments[6];
            // Checkpoints use scope 4, while OutXML is read from and written back to the body
            // context.
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4]));
            ____scope35_4 __context_4 = ((____scope35_4)(_stateMgrs[4]));
            __getPage_1 __context_1 = ((__getPage_1)(_stateMgrs[1]));
            switch (currentSegment.Progress) {
                case 0:
                    // Fields are reset at the start so a resumed or repeated run begins from a
                    // known state.
                    __context_4.__policy_1__ = null;
                    // A new serialization proxy is created to carry the XML document into the
                    // rules call, and the typed document field starts as null.
                    __context_4.__policyParam_1_1__ = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    __context_4.__policyParamAsTXD_1_1__ = null;
                    __context.PrologueCompleted = true;
                    if (!(PostProgressInc(currentSegment, __context, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // Points the proxy at OutXML's part as an XmlDocument. segment5 sets OutXML in
                    // case 17 before scope 4 is started, so it is not null here.
                    __context_4.__policyParam_1_1__.UnderlyingXmlDocument = __context_1.__OutXML.part.TypedValue;
                    if (!(PostProgressInc(currentSegment, __context, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // The document type name must match the alias the policy's rules were written
                    // against, which is the RequestRoot schema name, or the rules will not match
                    // the fact.
                    __context_4.__policyParamAsTXD_1_1__ = new Microsoft.RuleEngine.TypedXmlDocument("FenveRo_Schema.InsertPublishContents.RequestRoot", __context_4.__policyParam_1_1__.UnderlyingXmlDocument);
                    // UserCodeCalled is set after each call into the rules library in this
                    // segment.
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    // The proxy is dropped once wrapped; from here on only the typed document
                    // refers to the content.
                    __context_4.__policyParam_1_1__ = null;
                    // Progress moves to 3 only after the typed document exists and the proxy is
                    // cleared.
                    if (!(PostProgressInc(currentSegment, __context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    // Only a name is given and no version numbers, so the engine picks the policy
                    // version to run; the metadata records PolicyVersion -1 for this.
                    __context_4.__policy_1__ = new Microsoft.RuleEngine.Policy("SOLROTEC_BRE");
                    // The Policy object stays in scope 4 until case 8 disposes it.
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    if (!(PostProgressInc(currentSegment, __context, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // Execute may change the typed document in place; those changes reach the flow
                    // only through the reload in case 6.
                    __context_4.__policy_1__.Execute(__context_4.__policyParamAsTXD_1_1__);
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    // Progress reaches 5 only after Execute returns, so a resume from progress 4
                    // would run the policy again on the typed document.
                    if (!(PostProgressInc(currentSegment, __context, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (!(PreProgressInc(currentSegment, __context, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct start event inside the rules scope, slot 29.
                    this.Tracker.FireEvent(__eventLocations[29], __eventData[4], _stateMgrs[4].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 6:
                    // A new message is built from the policy's document and replaces OutXML after
                    // the old one is unreferenced, so the sent message carries the rule results.
                    __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot tempVar_policyCall = new __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot("OutXML", __context_1);
                    // The new message's part is loaded from the typed document's Document, which
                    // reflects the document as it stands after Execute.
                    tempVar_policyCall.part.LoadFrom(__context_4.__policyParamAsTXD_1_1__.Document);
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    // Cleared once loaded, so scope 4 holds no reference to the typed document.
                    __context_4.__policyParamAsTXD_1_1__ = null;
                    if ((__context_1.__OutXML != null)) {
                        __context_1.UnrefMessage(__context_1.__OutXML);
                    }
                    // The old OutXML was unreferenced just above, so the body context now counts
                    // only the rebuilt message.
                    __context_1.__OutXML = tempVar_policyCall;
                    __context_1.RefMessage(__context_1.__OutXML);
                    // Passes false here, matching the other construct steps that do not end with a
                    // map.
                    __context_1.__OutXML.ConstructionCompleteEvent(false);
                    if (!(PostProgressInc(currentSegment, __context, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!(PreProgressInc(currentSegment, __context, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __outgoingMessageDataVar0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __outgoingMessageDataVar0.Messages.Add(__context_1.__OutXML);
                    // Construct end event with the rebuilt OutXML, slot 30.
                    this.Tracker.FireEvent(__eventLocations[30], __outgoingMessageDataVar0, _stateMgrs[4].TrackDataStream);
                    if (!(base.IsDebugged)) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 8:
                    // The policy is disposed only after its result has been copied out in case 6.
                    __context_4.__policy_1__.Dispose();
                    Microsoft.XLANGs.Core.Service.RootService.CommitStateManager.UserCodeCalled = true;
                    // Cleared after Dispose, so scope 4 holds no disposed object.
                    __context_4.__policy_1__ = null;
                    if (!(PostProgressInc(currentSegment, __context, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    // Scope 4 commit preparation; Blocked leaves progress at 9.
                    if (!(__context_4.CleanupAndPrepareToCommit(currentSegment))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(PostProgressInc(currentSegment, __context, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!(PreProgressInc(currentSegment, __context, 11))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Scope 4 commits, and case 11 then reports to segment5.
                    __context_4.OnCommit();
                    goto case 11;
                case 11:
                    currentSegment.SegmentDone();
                    // Resumes segment5 at case 22.
                    _segments[5].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        // Root context. It holds the activation subscription wrapper and the two reply wrappers,
        // so they outlive the branch contexts that use them.
        [System.Serializable()]
        public class __getPage_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            
            /// <summary>
            /// Activation subscription wrapper. segment0 case 0 sets it from ActivationSubGuids[0],
            /// and segment1 destroys and clears it once the first RecXML message is taken.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
            
            /// <summary>
            /// Advert reply subscription, set through the out argument of SendMessage in segment3
            /// case 11 and destroyed in case 14.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper1;
            
            /// <summary>
            /// Widget reply subscription, set by segment5 case 11 and destroyed in case 14.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper2;
            
            /// <summary>
            /// Named after the service, the same name the service passes to its base.
            /// </summary>
            public __getPage_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "getPage") {
            }
            
            /// <summary>
            /// 0 matches the root's slot in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// segment0 is both the first and the last segment of the root.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[0];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[0];
                }
            }
            
            /// <summary>
            /// -1: the root has no compensation segment, and the other contexts return the same
            /// value.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// No handler: Finally runs and false passes the error on. The same holds for every
            /// context below.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        // Body context. It owns every message variable, so both branches share InXML and write
        // their own outputs here.
        [System.Serializable()]
        public class __getPage_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// Output of the widget branch. Set by the map in segment5 case 17, replaced by the
            /// rules result in segment6 case 6, and released after the send in segment5 case 26.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("OutXML")]
            public __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot __OutXML;
            
            /// <summary>
            /// Widget reply, set in segment5 case 14 and released in case 18.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("OutWS")]
            internal FenveRo.getWidget.GetWidget_.getWidget_response __OutWS;
            
            /// <summary>
            /// The activating request, set in segment1 case 3 and read by both branches for pageId
            /// and userId.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("InXML")]
            public __messagetype_FenveRo_Schema_In __InXML;
            
            /// <summary>
            /// Widget request, built in segment5 case 7 and released after its send in case 12.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("InWs")]
            internal FenveRo.getWidget.GetWidget_.getWidget_request __InWs;
            
            /// <summary>
            /// Advert request, built in segment3 case 7 and released after its send in case 12.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("InAdvtWS")]
            internal FenveRo.getAdvt.GetAdvt_.getAdvt_request __InAdvtWS;
            
            /// <summary>
            /// Advert reply, received in segment3 case 14 and released in case 18.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("OutAdvtWS")]
            internal FenveRo.getAdvt.GetAdvt_.getAdvt_response __OutAdvtWS;
            
            /// <summary>
            /// Advert output, built by the map in segment3 case 17 and released after its send in
            /// case 22.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("OutAdvtXml")]
            public __messagetype_FenveRo_Schema_InsertPublishContents_RequestRoot __OutAdvtXml;
            
            public __getPage_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "getPage") {
            }
            
            /// <summary>
            /// 1 matches the body's slot in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// Commits together with its parent instead of on its own.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            /// <summary>
            /// segment1 is both the first and the last segment of the body.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[1];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        // Advert branch scope; its initial and final segment is segment3.
        [System.Serializable()]
        public class ____scope33_2 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// The name matches the ActionName given for the advert scope in the symbol metadata.
            /// </summary>
            public ____scope33_2(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "??__scope33") {
            }
            
            /// <summary>
            /// 2 matches the slot where segment2 stores this context.
            /// </summary>
            public override int Index {
                get {
                    return 2;
                }
            }
            
            /// <summary>
            /// segment3 starts and ends this scope.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[3];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[3];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        // Widget branch scope; its initial and final segment is segment5.
        [System.Serializable()]
        public class ____scope34_3 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// The name matches the widget scope's ActionName in the symbol metadata.
            /// </summary>
            public ____scope34_3(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "??__scope34") {
            }
            
            /// <summary>
            /// 3 matches _stateMgrs[3], which segment4 sets.
            /// </summary>
            public override int Index {
                get {
                    return 3;
                }
            }
            
            /// <summary>
            /// segment5 starts and ends this scope.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[5];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[5];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        // Rules call scope. It holds the policy and its fact wrappers, which segment6 clears as
        // each one stops being needed.
        [System.Serializable()]
        public class ____scope35_4 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// Created in segment6 case 3, run in case 4, and disposed and cleared in case 8.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("policy_1__")]
            internal Microsoft.RuleEngine.Policy __policy_1__;
            
            /// <summary>
            /// Set in segment6 case 0, pointed at OutXML's document in case 1, and cleared in case
            /// 2 once wrapped. System.Xml.XmlDocument is not marked Serializable, while this
            /// context class is.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("policyParam_1_1__")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __policyParam_1_1__;
            
            /// <summary>
            /// The rules fact: set in segment6 case 2 and cleared in case 6 after its document is
            /// loaded into the new OutXML.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("policyParamAsTXD_1_1__")]
            internal Microsoft.RuleEngine.TypedXmlDocument __policyParamAsTXD_1_1__;
            
            /// <summary>
            /// The name matches the ActionName recorded for the rules call scope in the symbol
            /// metadata.
            /// </summary>
            public ____scope35_4(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "??__scope35") {
            }
            
            /// <summary>
            /// 4 matches _stateMgrs[4], which segment5 sets in case 20.
            /// </summary>
            public override int Index {
                get {
                    return 4;
                }
            }
            
            /// <summary>
            /// segment6 starts and ends this scope.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[6];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[6];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
    }
}
