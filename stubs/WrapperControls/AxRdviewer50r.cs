// Stand-in for the 50r engine version of the report viewer control (the control can't be had
// here). The behaviour is ViewerControlBase's; this adds the trace event the 50r wrapper listens to.
namespace AxRDVIEWER50RLib
{
    public class AxRdviewer50r : ViewerStandIn.ViewerControlBase
    {
        public event _DRdviewer50rEvents_RdOnTraceEventHandler RdOnTrace;

        protected override void FireRdOnTrace(string text)
        {
            if (RdOnTrace != null) RdOnTrace(this, new _DRdviewer50rEvents_RdOnTraceEvent(text));
        }
    }
}
