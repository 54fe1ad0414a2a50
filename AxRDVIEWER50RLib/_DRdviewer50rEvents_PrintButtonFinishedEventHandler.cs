/*
 * Handler signature receiving a sender and the print-button-finished argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_PrintButtonFinishedEventHandler(object sender, _DRdviewer50rEvents_PrintButtonFinishedEvent e);
}
