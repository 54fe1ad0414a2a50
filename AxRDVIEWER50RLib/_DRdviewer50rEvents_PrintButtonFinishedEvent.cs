/*
 * Holds one integer set by the constructor without validation; the field stays publicly writable
 * afterward.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_PrintButtonFinishedEvent
    {
    
        public int g_pFinish;

        public _DRdviewer50rEvents_PrintButtonFinishedEvent(int g_pFinish) 
        {
            this.g_pFinish = g_pFinish;
        }
    }
}
