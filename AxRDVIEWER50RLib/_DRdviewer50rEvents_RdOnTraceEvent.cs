/*
 * Wraps a single trace string, stored unchanged by the constructor in a public field.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_RdOnTraceEvent
    {
    
        public string szRdOnTrace;

        public _DRdviewer50rEvents_RdOnTraceEvent(string szRdOnTrace) 
        {
            this.szRdOnTrace = szRdOnTrace;
        }
    }
}
