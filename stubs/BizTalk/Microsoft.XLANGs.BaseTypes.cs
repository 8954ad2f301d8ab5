// Stand-in for Microsoft.XLANGs.BaseTypes, part of BizTalk Server, which can't run here: the
// attributes, enums and base classes that the project's schemas, maps, messages and ports name.
namespace Microsoft.XLANGs.BaseTypes {
    using System;
    using System.Xml;

    public enum EXLangSAccess { eInternal, ePublic }

    public enum EXLangSMessageInfo { eThirdKind, eRequest, eResponse }

    public enum EXLangSServiceInfo { eNone }

    public enum EXLangSCallCompensationInfo { eHasRequestResponse }

    [Flags]
    public enum EXLangSParameter { ePort = 1, eImplements = 2, eUses = 4 }

    public enum SchemaTypeEnum { Document, Property }

    public enum Polarity { implements, uses }

    public abstract class SchemaBase {
        public abstract string XmlContent { get; }

        public abstract string[] RootNodes { get; }

        protected abstract object RawSchema { get; set; }
    }

    public abstract class TransformBase {
        public abstract string XmlContent { get; }

        public abstract string XsltArgumentListContent { get; }

        public abstract string[] SourceSchemas { get; }

        public abstract string[] TargetSchemas { get; }
    }

    public abstract class MessageDataPropertyBase {
        public abstract XmlQualifiedName Name { get; }

        public abstract Type Type { get; }
    }

    // A message part: an XML document or a .NET value, by name and index within its message.
    [Serializable]
    public abstract class XLANGPart {
        public readonly string Name;

        public readonly int Index;

        protected XLANGPart(string name, int index) {
            Name = name;
            Index = index;
        }

        public abstract void LoadFrom(object source);

        internal abstract object Value { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BPELExportableAttribute : Attribute {
        public BPELExportableAttribute(bool exportable) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TargetXmlNamespaceAttribute : Attribute {
        public TargetXmlNamespaceAttribute(string xmlNamespace) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MessageTypeAttribute : Attribute {
        public readonly Type[] PartSchemas;

        /// <summary>
        /// Only partSchemas is kept. The access, name, part names and types, body part and message
        /// type passed in are dropped, whereas BizTalk's attribute keeps them.
        /// </summary>
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] partSchemas, string[] partNames, Type[] partTypes, int bodyPart, string messageType) {
            PartSchemas = partSchemas;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaTypeAttribute : Attribute {
        public SchemaTypeAttribute(SchemaTypeEnum type) { }
    }

    // The namespace and name of a schema's root element.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaAttribute : Attribute {
        public readonly string TargetNamespace;

        public readonly string RootName;

        public SchemaAttribute(string targetNamespace, string rootName) {
            TargetNamespace = targetNamespace;
            RootName = rootName;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaRootsAttribute : Attribute {
        public SchemaRootsAttribute(string[] roots) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute {
        public SchemaReferenceAttribute(string name, Type schema) { }
    }

    // A promoted property of a schema: its value is what XPath selects in a document of it.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PropertyAttribute : Attribute {
        public readonly Type PropertyType;

        public string XsdType;

        public string XPath;

        public PropertyAttribute(Type propertyType) {
            PropertyType = propertyType;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PropertyGuidAttribute : Attribute {
        public PropertyGuidAttribute(string guid) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PropertyTypeAttribute : Attribute {
        public PropertyTypeAttribute(string name, string xmlNamespace, string xsdType, string clrType) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DotNetPartSchemaAttribute : Attribute {
        public DotNetPartSchemaAttribute(string schema, string rootName, string xmlNamespace, Type type, string name) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DistinguishedFieldAttribute : Attribute {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WebServiceUrlAttribute : Attribute {
        public WebServiceUrlAttribute(string url) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PortTypeAttribute : Attribute {
        public PortTypeAttribute(EXLangSAccess access, string name) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PortTypeOperationAttribute : Attribute {
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faultNames) { }
    }

    // The SOAP proxy class whose methods carry out a port's operations.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public sealed class WSDLProxyNameAttribute : Attribute {
        public readonly Type Proxy;

        public WSDLProxyNameAttribute(Type proxy) {
            Proxy = proxy;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PortAttribute : Attribute {
        public PortAttribute(EXLangSParameter parameter) { }
    }

    // A port that the host binds by the port's name.
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class LogicalBindingAttribute : Attribute {
    }

    // A port bound in the code to a transport and an address.
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PhysicalBindingAttribute : Attribute {
        public readonly string TransportType;

        public readonly string URI;

        public Type Proxy;

        /// <summary>
        /// transportType and uri are kept but inPipeline and outPipeline are ignored, so no
        /// pipeline runs on the port's messages here, whereas BizTalk runs the named receive and
        /// send pipelines on them.
        /// </summary>
        public PhysicalBindingAttribute(string transportType, string uri, Type inPipeline, Type outPipeline) {
            TransportType = transportType;
            URI = uri;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServicePortsAttribute : Attribute {
        public ServicePortsAttribute(EXLangSParameter[] parameters, Type[] portTypes, string[] names, Type[] bindings) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute {
        public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { }
    }

    // The port and operation whose message activates a new instance of the service.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class StaticSubscriptionAttribute : Attribute {
        public readonly string PortName;

        public StaticSubscriptionAttribute(int index, string portName, string operationName, int correlationSet, int convoySet, bool activate) {
            PortName = portName;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceCallTreeAttribute : Attribute {
        public ServiceCallTreeAttribute(Type[] invoked, Type[] called, Type[] execed) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CallCompensationAttribute : Attribute {
        public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] scopes, string[] services) { }
    }
}
