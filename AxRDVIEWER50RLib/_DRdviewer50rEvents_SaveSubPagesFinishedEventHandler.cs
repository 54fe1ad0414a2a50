/*
 * Handler signature receiving a sender and the sub-page save progress argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_SaveSubPagesFinishedEventHandler(object sender, _DRdviewer50rEvents_SaveSubPagesFinishedEvent e);
}
