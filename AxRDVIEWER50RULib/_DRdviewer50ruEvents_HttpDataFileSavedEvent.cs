namespace AxRDVIEWER50RULib
{
    public class _DRdviewer50ruEvents_HttpDataFileSavedEvent
    {
        public string fileName;
        public _DRdviewer50ruEvents_HttpDataFileSavedEvent(string fileName) { this.fileName = fileName; }
    }
}
