// Stand-in for the 50ru engine version of the report viewer control (the control can't be had
// here). The behaviour is ViewerControlBase's; this adds the trace event the 50ru wrapper listens to.
namespace AxRDVIEWER50RULib
{
    public class AxRdviewer50ru : ViewerStandIn.ViewerControlBase
    {
        public event _DRdviewer50ruEvents_RdOnTraceEventHandler RdOnTrace;

        protected override void FireRdOnTrace(string text)
        {
            if (RdOnTrace != null) RdOnTrace(this, new _DRdviewer50ruEvents_RdOnTraceEvent(text));
        }
    }
}
