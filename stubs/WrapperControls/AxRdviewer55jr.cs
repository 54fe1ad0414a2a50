// Stand-in for the 55jr engine version of the report viewer control (the control can't be had
// here). The behaviour is ViewerControlBase's; this adds the trace event the 55jr wrapper listens to.
namespace AxRDVIEWER55JRLib
{
    public class AxRdviewer55jr : ViewerStandIn.ViewerControlBase
    {
        public event _DRdviewer55jrEvents_RdOnTraceEventHandler RdOnTrace;

        protected override void FireRdOnTrace(string text)
        {
            if (RdOnTrace != null) RdOnTrace(this, new _DRdviewer55jrEvents_RdOnTraceEvent(text));
        }
    }
}
