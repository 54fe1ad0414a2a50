// Stand-in for the 50 engine version of the report viewer control (the control can't be had
// here). The behaviour is ViewerControlBase's; the 50 wrapper listens to none of its events.
namespace AxRDVIEWER50Lib
{
    public class AxRdviewer50 : ViewerStandIn.ViewerControlBase
    {
    }
}
