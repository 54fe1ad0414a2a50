/*
 * Handler signature receiving a sender and the page-and-line print-result argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_TFPrintResultEventHandler(object sender, _DRdviewer50rEvents_TFPrintResultEvent e);
}
