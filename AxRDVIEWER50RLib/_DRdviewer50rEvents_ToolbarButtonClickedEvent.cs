/*
 * Holds one integer button identifier, stored unchecked by the constructor in a public field.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_ToolbarButtonClickedEvent
    {
    
        public int nButtonID;

        public _DRdviewer50rEvents_ToolbarButtonClickedEvent(int nButtonID) 
        {
            this.nButtonID = nButtonID;
        }
    }
}
