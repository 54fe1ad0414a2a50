/*
 * Defines small carrier classes, one per event kind, and a delegate per kind with the (object
 * sender, args) shape used by Windows Forms handlers. Each class inherits only from object and
 * copies its constructor arguments into public fields without any check. A handler therefore sees
 * exactly the values the raiser supplied, including null strings and any integer.
 */
using System.Windows.Forms;
using RDVIEWER50RULib;
namespace AxRDVIEWER50RULib
{
    public class _DRdviewer50ruEvents_SaveFileFinishedEvent
    {
        /// <summary>
        /// The fields are public and writable, so if one instance is passed to several handlers, a
        /// change made by one handler is visible to the handlers after it.
        /// </summary>
        public string szFileName;
        public int lType;
        /// <summary>
        /// The parameters share the field names, so the body needs this. to reach the fields;
        /// without it each parameter would be assigned to itself and the fields would stay null and
        /// 0.
        /// </summary>
        public _DRdviewer50ruEvents_SaveFileFinishedEvent(string szFileName, int lType)
        { this.szFileName = szFileName; this.lType = lType; }
    }
    public class _DRdviewer50ruEvents_SaveSubPagesFinishedEvent
    {
        public string szFileName;
        public int current;
        public int total;
        /// <summary>
        /// Nothing ties current to total, so values such as current 3 with total 2, or total 0, are
        /// stored as given.
        /// </summary>
        public _DRdviewer50ruEvents_SaveSubPagesFinishedEvent(string szFileName, int current, int total)
        { this.szFileName = szFileName; this.current = current; this.total = total; }
    }
    public class _DRdviewer50ruEvents_PrintResultEvent
    {
        public int lRet;
        public _DRdviewer50ruEvents_PrintResultEvent(int lRet) { this.lRet = lRet; }
    }
    public class _DRdviewer50ruEvents_NotMatchPrinterEvent
    {
        public string szPrinterName;
        public _DRdviewer50ruEvents_NotMatchPrinterEvent(string szPrinterName) { this.szPrinterName = szPrinterName; }
    }
    public class _DRdviewer50ruEvents_PosPrintResultEvent
    {
        public int lRet;
        public _DRdviewer50ruEvents_PosPrintResultEvent(int lRet) { this.lRet = lRet; }
    }
    public class _DRdviewer50ruEvents_TFPrintResultEvent
    {
        /// <summary>
        /// Both fields are int and are assigned in parameter order, so a call with page and line
        /// swapped still compiles and stores them swapped.
        /// </summary>
        public int nPage, nLine;
        public _DRdviewer50ruEvents_TFPrintResultEvent(int nPage, int nLine) { this.nPage = nPage; this.nLine = nLine; }
    }
    public class _DRdviewer50ruEvents_ToolbarButtonClickedEvent
    {
        public int nButtonID;
        public _DRdviewer50ruEvents_ToolbarButtonClickedEvent(int nButtonID) { this.nButtonID = nButtonID; }
    }
    public class _DRdviewer50ruEvents_RdOnTraceEvent
    {
        public string szRdOnTrace;
        public _DRdviewer50ruEvents_RdOnTraceEvent(string szRdOnTrace) { this.szRdOnTrace = szRdOnTrace; }
    }
    public class _DRdviewer50ruEvents_ChartOnMouseSeriesEvent
    {
        /// <summary>
        /// The constructor takes label, legend, then value; all three are strings, so arguments
        /// passed in the wrong order are not caught at compile time.
        /// </summary>
        public string szLabel, szLegend, szVal;
        public _DRdviewer50ruEvents_ChartOnMouseSeriesEvent(string szLabel, string szLegend, string szVal)
        { this.szLabel = szLabel; this.szLegend = szLegend; this.szVal = szVal; }
    }
    /// <summary>
    /// Its fields and constructor match the class above, but it is a distinct type, so an instance
    /// of one cannot be passed to a handler that expects the other.
    /// </summary>
    public class _DRdviewer50ruEvents_ChartClickSeriesEvent
    {
        public string szLabel, szLegend, szVal;
        public _DRdviewer50ruEvents_ChartClickSeriesEvent(string szLabel, string szLegend, string szVal)
        { this.szLabel = szLabel; this.szLegend = szLegend; this.szVal = szVal; }
    }
    public class _DRdviewer50ruEvents_PrintButtonFinishedEvent
    {
        /// <summary>
        /// The int is stored unchanged; this class gives its values no meaning.
        /// </summary>
        public int g_pFinish;
        public _DRdviewer50ruEvents_PrintButtonFinishedEvent(int g_pFinish) { this.g_pFinish = g_pFinish; }
    }
    public class _DRdviewer50ruEvents_HlinkClickedEvent
    {
        /// <summary>
        /// The target, URL and parameter strings are kept as raw text, and no parsing or splitting
        /// happens here.
        /// </summary>
        public string szTarget, szURL, szParams;
        public _DRdviewer50ruEvents_HlinkClickedEvent(string szTarget, string szURL, string szParams)
        { this.szTarget = szTarget; this.szURL = szURL; this.szParams = szParams; }
    }
    public class _DRdviewer50ruEvents_ServerPrintFinishedEvent
    {
        public int nPrintFinish;
        public _DRdviewer50ruEvents_ServerPrintFinishedEvent(int nPrintFinish) { this.nPrintFinish = nPrintFinish; }
    }
    /// <summary>
    /// Each delegate fixes its second parameter to the args class with the matching name, so a
    /// handler method must accept exactly that class to be attached.
    /// </summary>
    public delegate void _DRdviewer50ruEvents_ChartClickSeriesEventHandler(object sender, _DRdviewer50ruEvents_ChartClickSeriesEvent e);
    public delegate void _DRdviewer50ruEvents_ChartOnMouseSeriesEventHandler(object sender, _DRdviewer50ruEvents_ChartOnMouseSeriesEvent e);
    public delegate void _DRdviewer50ruEvents_HlinkClickedEventHandler(object sender, _DRdviewer50ruEvents_HlinkClickedEvent e);
    public delegate void _DRdviewer50ruEvents_HttpDataFileSavedEventHandler(object sender, _DRdviewer50ruEvents_HttpDataFileSavedEvent e);
    public delegate void _DRdviewer50ruEvents_NotMatchPrinterEventHandler(object sender, _DRdviewer50ruEvents_NotMatchPrinterEvent e);
    public delegate void _DRdviewer50ruEvents_PosPrintResultEventHandler(object sender, _DRdviewer50ruEvents_PosPrintResultEvent e);
    public delegate void _DRdviewer50ruEvents_PrintButtonFinishedEventHandler(object sender, _DRdviewer50ruEvents_PrintButtonFinishedEvent e);
    public delegate void _DRdviewer50ruEvents_PrintResultEventHandler(object sender, _DRdviewer50ruEvents_PrintResultEvent e);
    public delegate void _DRdviewer50ruEvents_RdOnTraceEventHandler(object sender, _DRdviewer50ruEvents_RdOnTraceEvent e);
    public delegate void _DRdviewer50ruEvents_SaveFileFinishedEventHandler(object sender, _DRdviewer50ruEvents_SaveFileFinishedEvent e);
    public delegate void _DRdviewer50ruEvents_SaveSubPagesFinishedEventHandler(object sender, _DRdviewer50ruEvents_SaveSubPagesFinishedEvent e);
    public delegate void _DRdviewer50ruEvents_ServerPrintFinishedEventHandler(object sender, _DRdviewer50ruEvents_ServerPrintFinishedEvent e);
    public delegate void _DRdviewer50ruEvents_TFPrintResultEventHandler(object sender, _DRdviewer50ruEvents_TFPrintResultEvent e);
    public delegate void _DRdviewer50ruEvents_ToolbarButtonClickedEventHandler(object sender, _DRdviewer50ruEvents_ToolbarButtonClickedEvent e);
}
