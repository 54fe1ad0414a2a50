/*
 * Handler signature receiving a sender and the trace-message argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_RdOnTraceEventHandler(object sender, _DRdviewer50rEvents_RdOnTraceEvent e);
}
