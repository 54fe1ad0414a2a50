/*
 * Handler signature receiving a sender and the toolbar-button-click argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_ToolbarButtonClickedEventHandler(object sender, _DRdviewer50rEvents_ToolbarButtonClickedEvent e);
}
