/*
 * Carries a file name plus current and total integers; the constructor stores them as given, never
 * checking current against total.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_SaveSubPagesFinishedEvent
    {
    
        public string szFileName;

        public int current;

        public int total;

        public _DRdviewer50rEvents_SaveSubPagesFinishedEvent(string szFileName, int current, int total) 
        {
            this.szFileName = szFileName;
            this.current = current;
            this.total = total;
        }
    }
}
