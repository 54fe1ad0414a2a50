// Stand-in for the 55j engine version of the report viewer control (the control can't be had
// here). The behaviour is ViewerControlBase's; this adds the trace event the 55j wrapper listens to.
namespace AxRDVIEWER55JLib
{
    public class AxRdviewer55j : ViewerStandIn.ViewerControlBase
    {
        public event _DRdviewer55jEvents_RdOnTraceEventHandler RdOnTrace;

        protected override void FireRdOnTrace(string text)
        {
            if (RdOnTrace != null) RdOnTrace(this, new _DRdviewer55jEvents_RdOnTraceEvent(text));
        }
    }
}
