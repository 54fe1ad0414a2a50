/*
 * Handler signature taking a sender and an HttpDataFileSaved argument object.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_HttpDataFileSavedEventHandler(object sender, _DRdviewer50rEvents_HttpDataFileSavedEvent e);
}
