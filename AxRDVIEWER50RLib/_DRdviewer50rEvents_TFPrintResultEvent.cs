/*
 * Carries page and line integers; the constructor assigns both as passed, with no range checks.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_TFPrintResultEvent
    {
    
        public int nPage;

        public int nLine;

        public _DRdviewer50rEvents_TFPrintResultEvent(int nPage, int nLine) 
        {
            this.nPage = nPage;
            this.nLine = nLine;
        }
    }
}
