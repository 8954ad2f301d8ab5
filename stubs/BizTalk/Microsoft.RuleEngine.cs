// Stand-in for Microsoft.RuleEngine, BizTalk Server's business rules engine, which can't run here.
// There is no rule store here, so a policy has no rules: Execute runs none and leaves the facts
// as they are.
namespace Microsoft.RuleEngine {
    using System;
    using System.Xml;

    // An XML document handed to the rules as a fact, under its document type name.
    public class TypedXmlDocument {
        public readonly XmlNode Document;

        public TypedXmlDocument(string documentType, XmlNode document) {
            Document = document;
        }
    }

    public class Policy : IDisposable {
        public Policy(string policyName) { }

        public void Execute(object facts) {
        }

        public void Dispose() {
        }
    }
}
