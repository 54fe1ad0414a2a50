/*
 * Holds one integer result, copied by the constructor into a public writable field.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_PrintResultEvent
    {
    
        public int lRet;

        public _DRdviewer50rEvents_PrintResultEvent(int lRet) 
        {
            this.lRet = lRet;
        }
    }
}
