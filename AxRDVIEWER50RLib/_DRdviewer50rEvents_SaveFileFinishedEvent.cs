/*
 * Pairs a file-name string with an integer type code; the constructor copies both unchecked into
 * public writable fields.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_SaveFileFinishedEvent
    {
    
        public string szFileName;

        public int lType;

        public _DRdviewer50rEvents_SaveFileFinishedEvent(string szFileName, int lType) 
        {
            this.szFileName = szFileName;
            this.lType = lType;
        }
    }
}
