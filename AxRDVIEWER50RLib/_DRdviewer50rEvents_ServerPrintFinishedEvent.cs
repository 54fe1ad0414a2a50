/*
 * Holds one integer print-finish value, copied unchecked by the constructor into a public field.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_ServerPrintFinishedEvent
    {
    
        public int nPrintFinish;

        public _DRdviewer50rEvents_ServerPrintFinishedEvent(int nPrintFinish) 
        {
            this.nPrintFinish = nPrintFinish;
        }
    }
}
