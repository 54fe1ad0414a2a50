#pragma warning disable 1591

namespace AxRDVIEWER50Lib {
    
    
    public class _DRdviewer50Events_HttpDataFileSavedEvent {
        
        public string fileName;
        
        public _DRdviewer50Events_HttpDataFileSavedEvent(string fileName) {
            this.fileName = fileName;
        }
    }
}
