/*
 * Empty marker class for the tempuri.org namespace, flagged exportable to BPEL.
 */
namespace FenveRo.getWidget.GetWidget_ {
    [Microsoft.XLANGs.BaseTypes.TargetXmlNamespace("http://tempuri.org/")]
    [Microsoft.XLANGs.BaseTypes.BPELExportable(true)]
    public sealed class _MODULE_PROXY_ {
    }
}
