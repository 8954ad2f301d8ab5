// The two SOAP proxies as a caller uses them, against the stand-in services.
using System.Web.Services.Protocols;
using FenveRo.getAdvt;
using Xunit;

public class ProxyTests {
    [Fact]
    public void GetAdvtReturnsTheRowOfTheUserAndPage() {
        Output row = new GetAdvt().getAdvt("alice", "7");
        // Assert.Equal compares element by element, so pageid must be the int 7 even though "7"
        // was passed as a string.
        Assert.Equal(new object[] { 7, 101, "Spring sale", 1, "banner", "sale.png", "campaign=spring" },
            new object[] { row.pageid, row.contentid, row.contentName, row.positionId, row.contentType, row.Content, row.Content_meta_data });
    }

    [Fact]
    public void GetWidgetAnswersTheAsynchronousCallWithoutTheStringsTheRowLeavesOut() {
        FenveRo.getWidget.GetWidget proxy = new FenveRo.getWidget.GetWidget();
        // The Begin call passes no callback or state, and End waits for the response and returns
        // the row.
        FenveRo.getWidget.Output row = proxy.EndgetWidget(proxy.BegingetWidget("alice", "8", null, null));
        // The strings the row leaves out come back null, not empty.
        Assert.Equal(new object[] { 8, 202, null, 5, null, null, null },
            new object[] { row.pageid, row.contentid, row.contentName, row.positionId, row.contentType, row.Content, row.Content_meta_data });
    }

    [Fact]
    public void AUserAndPageWithNoRowGiveASoapFaultNamingThem() {
        SoapException fault = Assert.ThrowsAny<SoapException>(() => new GetAdvt().getAdvt("carol", "9"));
        // The fault message names both the user and the page that have no row.
        Assert.Contains("user carol and page 9", fault.Message);
    }
}
