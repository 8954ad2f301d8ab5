// Stand-in for Microsoft.BizTalk.XLANGs.BTXEngine, BizTalk Server's messaging engine for
// orchestrations, which can't run here. The host's part is BTXSession.Bind and BTXService.Run:
// logically bound ports send to what the host bound to their names, SOAP ports call their proxy.
namespace Microsoft.BizTalk.XLANGs.BTXEngine {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;

    // What the host bound to each logically bound port, by the port's name.
    public class BTXSession {
        private readonly Dictionary<string, Action<XmlDocument>> _bindings = new Dictionary<string, Action<XmlDocument>>();

        public void Bind(string portName, Action<XmlDocument> send) {
            _bindings[portName] = send;
        }

        internal void Send(string portName, XmlDocument document) {
            Action<XmlDocument> send;
            if (!_bindings.TryGetValue(portName, out send)) {
                throw new InvalidOperationException("Nothing is bound to the port " + portName + ".");
            }
            send(document);
        }
    }

    public class BTXEvents {
        public void FireEvent(Location location, EventData data, object trackDataStream) {
        }
    }

    public abstract class BTXService : Service {
        internal readonly BTXSession Session;

        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker) {
            Session = session;
            Tracker = tracker;
        }

        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name) : this(instanceId, parent.Session, name, parent.Tracker) {
        }

        protected BTXEvents Tracker { get; }

        public static void CacheStaticState(Guid serviceId) {
        }

        // The host's part: delivers the message to the service's static subscription, which
        // activates the instance, and runs the instance to its end; its error is thrown here.
        public void Run(XmlDocument message) {
            StaticSubscriptionAttribute[] subscriptions = (StaticSubscriptionAttribute[])GetType().GetCustomAttributes(typeof(StaticSubscriptionAttribute), false);
            ActivationSubGuids = Array.ConvertAll(subscriptions, s => HashHelper.HashPort(GetType(), s.PortName));
            RunToEnd(ActivationSubGuids[0], message);
        }
    }

    [Serializable]
    public class BTXMessage : XMessage {
        public BTXMessage(string msgName, Context ctx) : base(msgName, ctx) {
        }
    }

    // A port of a service, bound as its field's attributes say.
    [Serializable]
    public abstract class BTXPortBase : PortBase {
        private readonly Service _service;

        private readonly PortInfo _info;

        protected BTXPortBase(int portInfo, IServiceProxy s) {
            _service = (Service)s;
            _info = _service.PortInformation[portInfo];
        }

        protected BTXPortBase(BTXPortBase p) {
            _service = p._service;
            _info = p._info;
        }

        public bool GetMessageId(Guid subscription, Segment segment, Context context, out Envelope envelope, CachedObject location = null) {
            return _service.Take(subscription, segment, out envelope);
        }

        public void ReceiveMessage(int operation, Envelope envelope, XMessage msg, object correlations, Context context, Segment segment) {
            msg.Parts[0].LoadFrom(envelope.Document);
        }

        // A logically bound port hands the message's document to what the host bound to its name.
        public void SendMessage(int operation, XMessage msg, object initializedCorrelations, object followedCorrelations, Context context, Segment segment, ActivityFlags flags) {
            ((BTXService)_service).Session.Send(_info.Name, (XmlDocument)msg.Parts[0].Value);
        }

        // A SOAP port calls the operation's method on its proxy at the bound address, with the
        // message's parts in order. The reply, as a document of the response part's schema, is
        // delivered to the subscription made for it.
        public void SendMessage(int operation, XMessage msg, object initializedCorrelations, object followedCorrelations, out SubscriptionWrapper reply, Context context, Segment segment) {
            Type proxyType = ((WSDLProxyNameAttribute)Attribute.GetCustomAttribute(_info.Field, typeof(WSDLProxyNameAttribute))).Proxy;
            SoapHttpClientProtocol proxy = (SoapHttpClientProtocol)Activator.CreateInstance(proxyType);
            proxy.Url = ((PhysicalBindingAttribute)Attribute.GetCustomAttribute(_info.Field, typeof(PhysicalBindingAttribute))).URI;
            object[] arguments = new object[msg.Parts.Count];
            for (int i = 0; i < arguments.Length; i++) {
                arguments[i] = msg.Parts[i].Value;
            }
            object result = null;
            try {
                result = proxyType.GetMethod(_info.Operations[operation].Name).Invoke(proxy, arguments);
            }
            catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            Type schema = ((MessageTypeAttribute)Attribute.GetCustomAttribute(_info.Operations[operation].ResponseType, typeof(MessageTypeAttribute))).PartSchemas[0];
            SchemaAttribute root = (SchemaAttribute)Attribute.GetCustomAttribute(schema, typeof(SchemaAttribute));
            StringWriter xml = new StringWriter();
            new XmlSerializer(result.GetType(), new XmlRootAttribute(root.RootName) { Namespace = root.TargetNamespace }).Serialize(xml, result);
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml.ToString());
            reply = new SubscriptionWrapper(Guid.NewGuid(), this, _service);
            _service.Deliver(reply.getSubscription(_service), new Envelope(document));
        }

        public void Close(Context context, Segment segment) {
        }
    }
}
