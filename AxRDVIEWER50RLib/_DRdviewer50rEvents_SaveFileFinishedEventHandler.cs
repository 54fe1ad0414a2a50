/*
 * Handler signature receiving a sender and the save-file-finished argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_SaveFileFinishedEventHandler(object sender, _DRdviewer50rEvents_SaveFileFinishedEvent e);
}
