/*
 * Handler signature receiving a sender and the printer-name mismatch argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_NotMatchPrinterEventHandler(object sender, _DRdviewer50rEvents_NotMatchPrinterEvent e);
}
