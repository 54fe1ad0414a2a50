namespace AxRDVIEWER55JRLib {
    public class _DRdviewer55jrEvents_HttpDataFileSavedEvent {
        public string fileName;
        
        public _DRdviewer55jrEvents_HttpDataFileSavedEvent(string fileName) {
            this.fileName = fileName;
        }
    }
}
