/*
 * Holds one integer result, copied unchecked by the constructor into a public field.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_PosPrintResultEvent
    {
    
        public int lRet;

        public _DRdviewer50rEvents_PosPrintResultEvent(int lRet) 
        {
            this.lRet = lRet;
        }
    }
}
