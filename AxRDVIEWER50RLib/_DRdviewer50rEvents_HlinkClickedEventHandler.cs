/*
 * Handler signature pairing a sender object with a hyperlink-click argument object.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_HlinkClickedEventHandler(object sender, _DRdviewer50rEvents_HlinkClickedEvent e);
}
