/*
 * Carries three strings for a hyperlink-click notification; the constructor stores each argument
 * unchanged, nulls included, in public writable fields.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_HlinkClickedEvent
    {
    
        public string szTarget;

        public string szURL;

        public string szParams;

        public _DRdviewer50rEvents_HlinkClickedEvent(string szTarget, string szURL, string szParams) 
        {
            this.szTarget = szTarget;
            this.szURL = szURL;
            this.szParams = szParams;
        }
    }
}
