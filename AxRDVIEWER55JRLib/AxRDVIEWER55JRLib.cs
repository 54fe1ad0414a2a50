/*
 * Each argument class here stores its constructor parameters in public fields of the same name,
 * and each delegate receives a sender plus one such argument object.
 */
namespace AxRDVIEWER55JRLib {
    /// <summary>
    /// Both fields stay public and writable, so a handler can read them directly or change them
    /// after construction.
    /// </summary>
    public class _DRdviewer55jrEvents_SaveFileFinishedEvent {
        public string szFileName;
        public int lType;
        
        /// <summary>
        /// Parameters share the field names, so the this prefix is what makes each line assign the
        /// field rather than the parameter to itself.
        /// </summary>
        public _DRdviewer55jrEvents_SaveFileFinishedEvent(string szFileName, int lType) {
            this.szFileName = szFileName;
            this.lType = lType;
        }
    }
    
    public class _DRdviewer55jrEvents_SaveSubPagesFinishedEvent {
        public string szFileName;
        public int current;
        public int total;
        
        /// <summary>
        /// current and total are stored exactly as passed, with no check that current lies between
        /// zero and total, so any pair of ints is kept.
        /// </summary>
        public _DRdviewer55jrEvents_SaveSubPagesFinishedEvent(string szFileName, int current, int total) {
            this.szFileName = szFileName;
            this.current = current;
            this.total = total;
        }
    }
    
    public class _DRdviewer55jrEvents_RdOnTraceEvent {
        public string szRdOnTrace;
        
        /// <summary>
        /// A null string is accepted here and stored unchanged.
        /// </summary>
        public _DRdviewer55jrEvents_RdOnTraceEvent(string szRdOnTrace) {
            this.szRdOnTrace = szRdOnTrace;
        }
    }
    
    public class _DRdviewer55jrEvents_NotMatchPrinterEvent {
        public string szPrinterName;
        
        public _DRdviewer55jrEvents_NotMatchPrinterEvent(string szPrinterName) {
            this.szPrinterName = szPrinterName;
        }
    }
    
    public class _DRdviewer55jrEvents_PrintButtonFinishedEvent {
        public int g_pFinish;
        
        /// <summary>
        /// The int is kept as given; no range is enforced.
        /// </summary>
        public _DRdviewer55jrEvents_PrintButtonFinishedEvent(int g_pFinish) {
            this.g_pFinish = g_pFinish;
        }
    }
    
    public class _DRdviewer55jrEvents_HlinkClickedEvent {
        public string szTarget;
        public string szURL;
        public string szParams;
        
        /// <summary>
        /// All three parameters are strings, so swapping their order still compiles; callers must
        /// pass target, URL and params in that order.
        /// </summary>
        public _DRdviewer55jrEvents_HlinkClickedEvent(string szTarget, string szURL, string szParams) {
            this.szTarget = szTarget;
            this.szURL = szURL;
            this.szParams = szParams;
        }
    }
    
    public class _DRdviewer55jrEvents_ServerPrintFinishedEvent {
        public int nPrintFinish;
        
        public _DRdviewer55jrEvents_ServerPrintFinishedEvent(int nPrintFinish) {
            this.nPrintFinish = nPrintFinish;
        }
    }
    
    /// <summary>
    /// The argument classes name no base type, so they derive from object rather than EventArgs.
    /// </summary>
    public delegate void _DRdviewer55jrEvents_HlinkClickedEventHandler(object sender, _DRdviewer55jrEvents_HlinkClickedEvent e);

    public delegate void _DRdviewer55jrEvents_SaveFileFinishedEventHandler(object sender, _DRdviewer55jrEvents_SaveFileFinishedEvent e);

    public delegate void _DRdviewer55jrEvents_SaveSubPagesFinishedEventHandler(object sender, _DRdviewer55jrEvents_SaveSubPagesFinishedEvent e);
    
    public delegate void _DRdviewer55jrEvents_RdOnTraceEventHandler(object sender, _DRdviewer55jrEvents_RdOnTraceEvent e);
    
    public delegate void _DRdviewer55jrEvents_NotMatchPrinterEventHandler(object sender, _DRdviewer55jrEvents_NotMatchPrinterEvent e);
    
    public delegate void _DRdviewer55jrEvents_PrintButtonFinishedEventHandler(object sender, _DRdviewer55jrEvents_PrintButtonFinishedEvent e);

    public delegate void _DRdviewer55jrEvents_ServerPrintFinishedEventHandler(object sender, _DRdviewer55jrEvents_ServerPrintFinishedEvent e);

    public delegate void _DRdviewer55jrEvents_HttpDataFileSavedEventHandler(object sender, _DRdviewer55jrEvents_HttpDataFileSavedEvent e);
}
