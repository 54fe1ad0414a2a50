/*
 * Handler signature receiving a sender and the server-print-finished argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_ServerPrintFinishedEventHandler(object sender, _DRdviewer50rEvents_ServerPrintFinishedEvent e);
}
