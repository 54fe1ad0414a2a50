/*
 * Handler signature receiving a sender and the print-result argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_PrintResultEventHandler(object sender, _DRdviewer50rEvents_PrintResultEvent e);
}
