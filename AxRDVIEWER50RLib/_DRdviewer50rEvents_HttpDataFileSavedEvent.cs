namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_HttpDataFileSavedEvent
    {
    
        public string fileName;

        public _DRdviewer50rEvents_HttpDataFileSavedEvent(string fileName) 
        {
            this.fileName = fileName;
        }
    }
}
