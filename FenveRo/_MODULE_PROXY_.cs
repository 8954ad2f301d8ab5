/*
 * Empty module marker class, flagged as not exportable to BPEL.
 */
namespace FenveRo {
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    public sealed class _MODULE_PROXY_ {
    }
}
