// The host's part for getPage, and no more: binds the two logical send ports to print each
// message sent, the port's name and then its XML, and runs an instance on the InPara file named
// on the command line. Exits non-zero with the instance's error when it fails.
using System;
using System.Reflection;
using System.Xml;
using Microsoft.BizTalk.XLANGs.BTXEngine;

public static class Program {
    public static int Main(string[] args) {
        XmlDocument inPara = new XmlDocument();
        inPara.Load(args[0]);
        try {
            Run(inPara, (port, document) => Console.WriteLine(port + Environment.NewLine + document.OuterXml));
            return 0;
        }
        catch (Exception e) {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }

    // Creates getPage as the engine does, through its (Guid, BTXSession, BTXEvents) constructor.
    public static void Run(XmlDocument inPara, Action<string, XmlDocument> send) {
        BTXSession session = new BTXSession();
        foreach (string port in new[] { "SendAdvtXMLOut", "SenXMLOut" }) {
            session.Bind(port, document => send(port, document));
        }
        Type getPage = Assembly.Load("FenveRo").GetType("FenveRo.getPage", true);
        ((BTXService)Activator.CreateInstance(getPage, Guid.NewGuid(), session, new BTXEvents())).Run(inPara);
    }
}
