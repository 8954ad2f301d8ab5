// Stand-in for Microsoft.XLANGs.RuntimeTypes, part of BizTalk Server, which can't run here: the
// tracking data that the service's code fires, which nothing here records.
namespace Microsoft.XLANGs.RuntimeTypes {
    using System;
    using System.Collections;
    using System.Xml;

    [Flags]
    public enum Operation { Start = 1, End = 2, Body = 4, Receive = 8, Parallel = 16, Scope = 32, Construct = 64, Send = 128 }

    public class Location {
        public Location(int index, string shapeId, int scope, bool start) { }
    }

    public class EventData {
        public readonly ArrayList Messages = new ArrayList();

        public string PortName;

        public EventData(Operation operation) { }
    }

    [Serializable]
    public class XmlDocumentSerializationProxy {
        public XmlDocument UnderlyingXmlDocument;
    }
}
