/*
 * Handler signature receiving a sender and the POS print-result argument.
 */
namespace AxRDVIEWER50RLib
{
    public delegate void _DRdviewer50rEvents_PosPrintResultEventHandler(object sender, _DRdviewer50rEvents_PosPrintResultEvent e);
}
