// getPage run the way the example runs it, against the stand-in services.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using System.Xml;
using Xunit;

public class GetPageTests {
    /// <summary>
    /// Each test gets its own instance under xUnit, so this list starts empty and holds only the
    /// sends of that test's single Run.
    /// </summary>
    private readonly List<string> _sent = new List<string>();

    // Runs getPage on an InPara with these elements; what it sends is kept as "port: attributes".
    private void Run(string elements) {
        XmlDocument inPara = new XmlDocument();
        inPara.LoadXml("<ns0:InPara xmlns:ns0='http://FenveRo_Schema.In'>" + elements + "</ns0:InPara>");
        // Attributes are sorted ordinally before joining, so their order in the sent document
        // doesn't change the string, and the assertions can compare exact text.
        Program.Run(inPara, (port, document) => _sent.Add(port + ": " + string.Join(" ",
            document.SelectSingleNode("/*[local-name()='RequestRoot' and namespace-uri()='http://FenveRo_Schema']/InsertPublishContents")
                .Attributes.Cast<XmlAttribute>().Select(a => a.Name + "=" + a.Value).OrderBy(a => a, StringComparer.Ordinal))));
    }

    [Fact]
    public void AnInParaSendsOneRequestMappedFromEachServicesRow() {
        Run("<userId>alice</userId><pageId>7</pageId>");
        // The expected and sent lists are both sorted ordinally, so the order of the two sends
        // doesn't matter; "SenXMLOut" sorts first because 'X' (0x58) is below 'd' (0x64). Row
        // strings map as contentName to ContentMetaData1, contentType to 2, Content to both
        // Content and 3, and Content_meta_data to 4.
        Assert.Equal(new[] {
            "SenXMLOut: Content=weather.js ContentID=201 ContentMetaData1=Weather ContentMetaData2=widget ContentMetaData3=weather.js ContentMetaData4=city=Oslo PageId=7 PositionID=4",
            "SendAdvtXMLOut: Content=sale.png ContentID=101 ContentMetaData1=Spring sale ContentMetaData2=banner ContentMetaData3=sale.png ContentMetaData4=campaign=spring PageId=7 PositionID=1" },
            _sent.OrderBy(s => s, StringComparer.Ordinal));
    }

    [Fact]
    public void ARowWithoutTheOptionalStringsGivesOnlyTheIdentifiers() {
        Run("<userId>alice</userId><pageId>8</pageId>");
        // For page 8 the services' rows carry null strings, and no attribute appears for them.
        Assert.Equal(new[] {
            "SenXMLOut: ContentID=202 PageId=8 PositionID=5",
            "SendAdvtXMLOut: ContentID=102 PageId=8 PositionID=2" },
            _sent.OrderBy(s => s, StringComparer.Ordinal));
    }

    [Fact]
    public void AnInParaWithoutPageIdEndsInAnErrorAndSendsNothing() {
        // A missing pageId must fail before any send, with a message naming the element.
        Exception error = Assert.ThrowsAny<Exception>(() => Run("<userId>alice</userId>"));
        Assert.Contains("pageId", error.Message);
        Assert.Empty(_sent);
    }

    [Fact]
    public void ASoapFaultFromAServiceEndsTheInstanceInThatFault() {
        // For carol and page 7 a service faults, and no request is sent.
        Assert.ThrowsAny<SoapException>(() => Run("<userId>carol</userId><pageId>7</pageId>"));
        Assert.Empty(_sent);
    }
}
