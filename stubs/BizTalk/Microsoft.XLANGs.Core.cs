// Stand-in for Microsoft.XLANGs.Core, part of BizTalk Server's XLANG/s engine, which can't run
// here. It runs a service's segments in one thread, in memory: progress is kept in memory only,
// locks are always granted, commits take effect at once, and nothing is tracked or persisted.
namespace Microsoft.XLANGs.Core {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;
    using System.Xml.Xsl;
    using Microsoft.XLANGs.BaseTypes;

    [Flags]
    public enum StopConditions { Completed = 1, Paused = 2, Blocked = 4, InBreakpoint = 8, Initialized = 16, OutgoingRqst = 32 }

    [Flags]
    public enum ActivityFlags { NextActivityPersists = 1 }

    public interface IServiceProxy {
    }

    public interface IStateManager {
        object TrackDataStream { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class UserVariableAttribute : Attribute {
        public UserVariableAttribute(string name) { }
    }

    public static class HashHelper {
        public static Guid HashServiceType(Type service) {
            return Hash(service.FullName);
        }

        public static Guid HashPort(Type service, string portName) {
            return Hash(service.FullName + "/" + portName);
        }

        private static Guid Hash(string text) {
            using (MD5 md5 = MD5.Create()) {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }
    }

    public class CorrelationType {
    }

    public class CachedObject {
        public CachedObject(Guid id) { }
    }

    // A message as it travels to or from a port: the document of its first part.
    public class Envelope {
        internal readonly XmlDocument Document;

        internal Envelope(XmlDocument document) {
            Document = document;
        }
    }

    public class OperationInfo {
        public readonly string Name;

        internal readonly Type ResponseType;

        public OperationInfo(string name, System.Web.Services.Description.OperationFlow flow, Type portType, Type requestType, Type responseType, Type[] faultTypes, string[] faultNames) {
            Name = name;
            ResponseType = responseType;
        }
    }

    // A port of a service: its operations and the service's field that holds it.
    public class PortInfo {
        internal readonly OperationInfo[] Operations;

        internal readonly FieldInfo Field;

        public PortInfo(OperationInfo[] operations, FieldInfo field, Polarity polarity, bool isWebPort, Guid id, Type binding) {
            Operations = operations;
            Field = field;
        }

        public string Name {
            get { return Field.Name; }
        }
    }

    public abstract class PortBase {
        public abstract PortBase Clone();
    }

    // A subscription that messages for one receive are delivered to.
    public class SubscriptionWrapper {
        private readonly Guid _id;

        public SubscriptionWrapper(Guid id, PortBase port, Service service) {
            _id = id;
        }

        public Guid getSubscription(Service service) {
            return _id;
        }

        public void Destroy(Service service, Context context) {
        }
    }

    public class XMessage {
        private readonly List<XLANGPart> _parts = new List<XLANGPart>();

        public XMessage(string name, Context context) { }

        internal IList<XLANGPart> Parts {
            get { return _parts; }
        }

        public void AddPart(string name, int index, XLANGPart part) {
            _parts.Insert(index, part);
        }

        // Reads a promoted property the way an XML receive promotes it: the XPath that the part's
        // schema gives for the property, evaluated on the part's document.
        public object GetPropertyValueThrows(Type propertyType) {
            foreach (XLANGPart part in _parts) {
                PropertyInfo partSchema = part.GetType().GetProperty("PartSchema", BindingFlags.Public | BindingFlags.Static);
                XmlDocument document = part.Value as XmlDocument;
                if (partSchema == null || document == null) {
                    continue;
                }
                foreach (PropertyAttribute property in partSchema.GetValue(null).GetType().GetCustomAttributes(typeof(PropertyAttribute), false)) {
                    XmlNode node = property.PropertyType == propertyType ? document.SelectSingleNode(property.XPath) : null;
                    if (node != null) {
                        return node.InnerText;
                    }
                }
            }
            throw new InvalidOperationException("The property " + propertyType.FullName + " is not in the message.");
        }

        public void ConstructionCompleteEvent(bool tracked) {
        }
    }

    [Serializable]
    public class XSDPart : XLANGPart {
        private XmlDocument _document;

        public XSDPart(XMessage msg, string name, int index) : base(name, index) {
        }

        public XmlDocument TypedValue {
            get { return _document; }
        }

        internal override object Value {
            get { return _document; }
        }

        /// <summary>
        /// Only an XmlNode source is taken: its OuterXml is parsed into a new document, so later
        /// changes to the source don't reach the part. A Stream, which BizTalk's LoadFrom also
        /// accepts, fails the cast here.
        /// </summary>
        public override void LoadFrom(object source) {
            XmlDocument document = new XmlDocument();
            document.LoadXml(((XmlNode)source).OuterXml);
            _document = document;
        }
    }

    [Serializable]
    public abstract class DotNetPart : XLANGPart {
        private object _value;

        public DotNetPart(XMessage msg, string name, int index) : base(name, index) {
        }

        public abstract Type Type { get; }

        internal override object Value {
            get { return _value; }
        }

        public override void LoadFrom(object source) {
            _value = source;
        }

        /// <summary>
        /// The type argument is ignored and the object comes back just as it was loaded, here and
        /// in RetrieveForWriteAs, unlike BizTalk's RetrieveAs, which gives the part's content as
        /// the type asked for.
        /// </summary>
        public object RetrieveAs(Type type) {
            return _value;
        }

        public object RetrieveForWriteAs(Type type) {
            return _value;
        }
    }

    // A segment of a service's code; Progress is the case it resumes at.
    public class Segment {
        public delegate StopConditions SegmentCode(StopConditions stopOn);

        internal readonly SegmentCode Code;

        private int _predecessors;

        public int Progress;

        public Segment(SegmentCode code, int level, int context, int index) {
            Code = code;
        }

        // Starts the segments; this one runs again when all of them are done.
        public void RunSegments(Segment[] segments, Service service) {
            foreach (Segment segment in segments) {
                Await(segment, service);
            }
        }

        internal void Await(Segment segment, Service service) {
            _predecessors++;
            service.Start(segment);
        }

        public void SegmentDone() {
        }

        public void PredecessorDone(Service service) {
            if (--_predecessors == 0) {
                service.Start(this);
            }
        }
    }

    public abstract class Context : IStateManager {
        protected Service _service;

        public bool PrologueCompleted;

        public bool UserCodeCalled;

        protected Context(Service svc, string name) {
            _service = svc;
        }

        public abstract int Index { get; }

        public abstract Segment InitialSegment { get; }

        public abstract Segment FinalSegment { get; }

        public abstract int CompensationSegment { get; }

        public virtual bool CombineParentCommit {
            get { return false; }
        }

        public object TrackDataStream {
            get { return null; }
        }

        public void StartContext(Segment current, Context context) {
            current.Await(context.InitialSegment, _service);
        }

        public void RefMessage(XMessage msg) {
        }

        public void UnrefMessage(XMessage msg) {
        }

        public bool LockRead(int index, Segment segment) {
            return true;
        }

        public bool LockWrite(int index, Segment segment) {
            return true;
        }

        public bool PrepareToPendingCommit(Segment segment) {
            return true;
        }

        public bool CleanupAndPrepareToCommit(Segment segment) {
            return true;
        }

        public void OnCommit() {
        }

        public virtual void Finally() {
        }

        // Handles an error in the context; false passes it on.
        public virtual bool OnError() {
            return false;
        }
    }

    public abstract class ServiceContext : Context {
        protected ServiceContext(Service svc, string name) : base(svc, name) {
        }
    }

    public abstract class ExceptionHandlingContext : Context {
        protected ExceptionHandlingContext(Service svc, string name) : base(svc, name) {
        }
    }

    // A service instance: its segments, contexts and the messages delivered to its subscriptions.
    public abstract class Service : IServiceProxy {
        [ThreadStatic]
        private static Service _root;

        public Segment[] _segments;

        protected int _Locks;

        protected Context _rootContext;

        protected IStateManager[] _stateMgrs;

        private readonly Queue<Segment> _runnable = new Queue<Segment>();

        private readonly Dictionary<Guid, Envelope> _delivered = new Dictionary<Guid, Envelope>();

        private readonly Dictionary<Guid, Segment> _waiting = new Dictionary<Guid, Segment>();

        private bool _done;

        public static Service RootService {
            get { return _root; }
        }

        public Context CommitStateManager {
            get { return _rootContext; }
        }

        public abstract Guid ServiceId { get; }

        protected abstract Guid[] ActivationSubGuids { get; set; }

        protected abstract object StaleStateLock { get; }

        protected abstract bool HasActivation { get; }

        public abstract string odXml { get; }

        public abstract CorrelationType[] CorrelationTypes { get; }

        public abstract Guid[] ConvoySetGuids { get; set; }

        public abstract PortInfo[] PortInformation { get; }

        public abstract RuntimeTypes.Location[] EventLocations { get; }

        public abstract int[][] ProgressLocations { get; }

        protected bool IsDebugged {
            get { return false; }
        }

        protected void FinalConstruct() {
        }

        protected bool PreProgressInc(Segment segment, Context context, int progress) {
            segment.Progress = progress;
            return true;
        }

        protected bool PostProgressInc(Segment segment, Context context, int progress) {
            segment.Progress = progress;
            return true;
        }

        protected void ServiceDone(Segment segment, Context context) {
            _done = true;
        }

        // Runs the map's XSLT on the document of the first input part into the first output part.
        protected void ApplyTransform(Type map, object[] outParts, object[] inParts) {
            XslCompiledTransform transform = new XslCompiledTransform();
            using (XmlReader reader = XmlReader.Create(new StringReader(((TransformBase)Activator.CreateInstance(map)).XmlContent))) {
                transform.Load(reader);
            }
            StringWriter output = new StringWriter();
            transform.Transform((XmlDocument)((XLANGPart)inParts[0]).Value, null, output);
            XmlDocument document = new XmlDocument();
            document.LoadXml(output.ToString());
            ((XLANGPart)outParts[0]).LoadFrom(document);
        }

        // Runs the instance from segment0 until it completes. An error in a segment goes to the
        // OnError of every context begun, innermost first, and ends the instance with that error.
        protected void RunToEnd(Guid activation, XmlDocument message) {
            _root = this;
            Deliver(activation, new Envelope(message));
            Start(_segments[0]);
            try {
                while (_runnable.Count > 0) {
                    _runnable.Dequeue().Code(0);
                }
            }
            catch {
                for (int i = _stateMgrs.Length - 1; i >= 0; i--) {
                    if (_stateMgrs[i] != null) {
                        ((Context)_stateMgrs[i]).OnError();
                    }
                }
                throw;
            }
            finally {
                _root = null;
            }
            if (!_done) {
                throw new InvalidOperationException("The instance is blocked: what it waits for does not come.");
            }
        }

        internal void Start(Segment segment) {
            _runnable.Enqueue(segment);
        }

        internal void Deliver(Guid subscription, Envelope envelope) {
            _delivered[subscription] = envelope;
            Segment waiting;
            if (_waiting.TryGetValue(subscription, out waiting)) {
                _waiting.Remove(subscription);
                Start(waiting);
            }
        }

        // Takes the message delivered to the subscription; a segment that finds none runs again
        // when one comes.
        internal bool Take(Guid subscription, Segment segment, out Envelope envelope) {
            if (_delivered.TryGetValue(subscription, out envelope)) {
                _delivered.Remove(subscription);
                return true;
            }
            _waiting[subscription] = segment;
            return false;
        }
    }
}
