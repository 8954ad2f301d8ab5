// Stand-in for Microsoft.BizTalk.DefaultPipelines, part of BizTalk Server, which can't run here:
// the pass-through pipelines that the SOAP ports name, which hand messages on unchanged.
namespace Microsoft.BizTalk.DefaultPipelines {
    public sealed class PassThruReceive {
    }

    public sealed class PassThruTransmit {
    }
}
