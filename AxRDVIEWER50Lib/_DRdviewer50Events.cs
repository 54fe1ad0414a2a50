#pragma warning disable 1591

namespace AxRDVIEWER50Lib {
    
    
    /// <summary>
    /// The file name and the integer type code are stored unchecked, so a handler must itself
    /// reject a null name or an unexpected code before using them.
    /// </summary>
    public class _DRdviewer50Events_SaveFileFinishedEvent {
        
        /// <summary>
        /// Public and writable: a handler can overwrite it, and if one instance is passed to
        /// several handlers, later ones see the change.
        /// </summary>
        public string szFileName;
        
        public int lType;
        
        public _DRdviewer50Events_SaveFileFinishedEvent(string szFileName, int lType) {
            this.szFileName = szFileName;
            this.lType = lType;
        }
    }
    
    /// <summary>
    /// Nothing checks that current lies within 0 to total, so a handler that shows progress must
    /// guard a zero total itself. For example, current 3 and total 12 give 3 / 12.0 = 0.25, but
    /// total 0 with integer division throws.
    /// </summary>
    public class _DRdviewer50Events_SaveSubPagesFinishedEvent {
        
        public string szFileName;
        
        public int current;
        
        public int total;
        
        public _DRdviewer50Events_SaveSubPagesFinishedEvent(string szFileName, int current, int total) {
            this.szFileName = szFileName;
            this.current = current;
            this.total = total;
        }
    }
    
    /// <summary>
    /// This class and the PosPrintResult class both carry only an integer result, but as distinct
    /// types their handlers cannot be swapped.
    /// </summary>
    public class _DRdviewer50Events_PrintResultEvent {
        
        public int lRet;
        
        public _DRdviewer50Events_PrintResultEvent(int lRet) {
            this.lRet = lRet;
        }
    }
    
    public class _DRdviewer50Events_NotMatchPrinterEvent {
        
        public string szPrinterName;
        
        public _DRdviewer50Events_NotMatchPrinterEvent(string szPrinterName) {
            this.szPrinterName = szPrinterName;
        }
    }
    
    public class _DRdviewer50Events_PosPrintResultEvent {
        
        public int lRet;
        
        public _DRdviewer50Events_PosPrintResultEvent(int lRet) {
            this.lRet = lRet;
        }
    }
    
    public class _DRdviewer50Events_TFPrintResultEvent {
        
        public int nPage;
        
        public int nLine;
        
        public _DRdviewer50Events_TFPrintResultEvent(int nPage, int nLine) {
            this.nPage = nPage;
            this.nLine = nLine;
        }
    }
    
    public class _DRdviewer50Events_ToolbarButtonClickedEvent {
        
        public int nButtonID;
        
        public _DRdviewer50Events_ToolbarButtonClickedEvent(int nButtonID) {
            this.nButtonID = nButtonID;
        }
    }
    
    public class _DRdviewer50Events_RdOnTraceEvent {
        
        public string szRdOnTrace;
        
        public _DRdviewer50Events_RdOnTraceEvent(string szRdOnTrace) {
            this.szRdOnTrace = szRdOnTrace;
        }
    }
    
    /// <summary>
    /// This class has the same three string fields as the ChartClickSeries class. Any numeric
    /// reading of szVal is left to the handler.
    /// </summary>
    public class _DRdviewer50Events_ChartOnMouseSeriesEvent {
        
        public string szLabel;
        
        public string szLegend;
        
        public string szVal;
        
        public _DRdviewer50Events_ChartOnMouseSeriesEvent(string szLabel, string szLegend, string szVal) {
            this.szLabel = szLabel;
            this.szLegend = szLegend;
            this.szVal = szVal;
        }
    }
    
    public class _DRdviewer50Events_ChartClickSeriesEvent {
        
        public string szLabel;
        
        public string szLegend;
        
        public string szVal;
        
        public _DRdviewer50Events_ChartClickSeriesEvent(string szLabel, string szLegend, string szVal) {
            this.szLabel = szLabel;
            this.szLegend = szLegend;
            this.szVal = szVal;
        }
    }
    
    /// <summary>
    /// The integer is stored as passed, and the class attaches no meaning to its values.
    /// </summary>
    public class _DRdviewer50Events_PrintButtonFinishedEvent {
        
        public int g_pFinish;
        
        public _DRdviewer50Events_PrintButtonFinishedEvent(int g_pFinish) {
            this.g_pFinish = g_pFinish;
        }
    }
    
    /// <summary>
    /// Target, URL and parameters are kept as three separate strings, and the class never combines
    /// or checks them.
    /// </summary>
    public class _DRdviewer50Events_HlinkClickedEvent {
        
        public string szTarget;
        
        public string szURL;
        
        public string szParams;
        
        public _DRdviewer50Events_HlinkClickedEvent(string szTarget, string szURL, string szParams) {
            this.szTarget = szTarget;
            this.szURL = szURL;
            this.szParams = szParams;
        }
    }
    
    public class _DRdviewer50Events_ServerPrintFinishedEvent {
        
        public int nPrintFinish;
        
        public _DRdviewer50Events_ServerPrintFinishedEvent(int nPrintFinish) {
            this.nPrintFinish = nPrintFinish;
        }
    }
}
