/*
 * Pairs each event payload class with a delegate of the form (object sender, payload e), so
 * whatever raises an event builds one payload through its constructor and passes it to the
 * subscribed handlers, which read its public fields. The payloads hold no logic: each constructor
 * copies its arguments into same-named fields without checking range or null, so a null string or
 * a negative count reaches handlers unchanged. No state is shared between payload instances, and
 * none of the classes derives from EventArgs.
 */
namespace AxCxviewer70Lib {
    using System.Windows.Forms;

    /// <summary>
    /// Carries a file name together with an integer type code whose values are decided by the
    /// raiser, not by this class.
    /// </summary>
    public class _DCxviewer70Events_SaveFileFinishedEvent {
        public string szFileName;

        public int lType;

        public _DCxviewer70Events_SaveFileFinishedEvent(string szFileName, int lType) {
            this.szFileName = szFileName;
            this.lType = lType;
        }
    }

    /// <summary>
    /// Stores current and total exactly as passed, with no check that current lies within total, so
    /// a handler turning them into a fraction (current 3 of total 10 gives 30 percent) must itself
    /// guard against total being zero.
    /// </summary>
    public class _DCxviewer70Events_SaveSubPagesFinishedEvent {
        public string szFileName;

        public int current;

        public int total;

        public _DCxviewer70Events_SaveSubPagesFinishedEvent(string szFileName, int current, int total) {
            this.szFileName = szFileName;
            this.current = current;
            this.total = total;
        }
    }

    /// <summary>
    /// Wraps a single integer result code; its meaning comes from whatever raises the event.
    /// </summary>
    public class _DCxviewer70Events_PrintResultEvent {
        public int lRet;

        public _DCxviewer70Events_PrintResultEvent(int lRet) {
            this.lRet = lRet;
        }
    }

    /// <summary>
    /// The printer name may arrive null or empty, since nothing here checks it.
    /// </summary>
    public class _DCxviewer70Events_NotMatchPrinterEvent {
        public string szPrinterName;

        public _DCxviewer70Events_NotMatchPrinterEvent(string szPrinterName) {
            this.szPrinterName = szPrinterName;
        }
    }

    /// <summary>
    /// Same shape as the print-result payload but a distinct type, so a handler written for one
    /// cannot be attached to the other's delegate.
    /// </summary>
    public class _DCxviewer70Events_PosPrintResultEvent {
        public int lRet;

        public _DCxviewer70Events_PosPrintResultEvent(int lRet) {
            this.lRet = lRet;
        }
    }

    /// <summary>
    /// Constructor order is page first, then line; both are plain ints, so swapping them at a call
    /// site still compiles.
    /// </summary>
    public class _DCxviewer70Events_TFPrintResultEvent {
        public int nPage;

        public int nLine;

        public _DCxviewer70Events_TFPrintResultEvent(int nPage, int nLine) {
            this.nPage = nPage;
            this.nLine = nLine;
        }
    }

    /// <summary>
    /// Carries one integer button identifier and nothing else.
    /// </summary>
    public class _DCxviewer70Events_ToolbarButtonClickedEvent {
        public int nButtonID;

        public _DCxviewer70Events_ToolbarButtonClickedEvent(int nButtonID) {
            this.nButtonID = nButtonID;
        }
    }

    /// <summary>
    /// Holds a single trace string passed through unchanged.
    /// </summary>
    public class _DCxviewer70Events_RdOnTraceEvent {
        public string szRdOnTrace;

        public _DCxviewer70Events_RdOnTraceEvent(string szRdOnTrace) {
            this.szRdOnTrace = szRdOnTrace;
        }
    }

    /// <summary>
    /// The first-page, last-page and page save payloads share the same fields and constructor
    /// order, file name then page number, yet are separate types, so each needs its own delegate
    /// and handler.
    /// </summary>
    public class _DCxviewer70Events_SaveFirstPageFinishedEvent {
        public string szFileName;

        public int nPageNo;

        public _DCxviewer70Events_SaveFirstPageFinishedEvent(string szFileName, int nPageNo) {
            this.szFileName = szFileName;
            this.nPageNo = nPageNo;
        }
    }

    public class _DCxviewer70Events_SaveLastPageFinishedEvent {
        public string szFileName;

        public int nPageNo;

        public _DCxviewer70Events_SaveLastPageFinishedEvent(string szFileName, int nPageNo) {
            this.szFileName = szFileName;
            this.nPageNo = nPageNo;
        }
    }

    public class _DCxviewer70Events_SavePageFinishedEvent {
        public string szFileName;

        public int nPageNo;

        public _DCxviewer70Events_SavePageFinishedEvent(string szFileName, int nPageNo) {
            this.szFileName = szFileName;
            this.nPageNo = nPageNo;
        }
    }

    /// <summary>
    /// Label, legend and value are all strings, so a numeric value arrives as text and any parsing
    /// is left to the handler; constructor order is label, legend, value.
    /// </summary>
    public class _DCxviewer70Events_ChartOnMouseSeriesEvent {
        public string szLabel;

        public string szLegend;

        public string szVal;

        public _DCxviewer70Events_ChartOnMouseSeriesEvent(string szLabel, string szLegend, string szVal) {
            this.szLabel = szLabel;
            this.szLegend = szLegend;
            this.szVal = szVal;
        }
    }

    /// <summary>
    /// Same three-string layout as the mouse payload above; being a separate type lets the two
    /// events be subscribed independently.
    /// </summary>
    public class _DCxviewer70Events_ChartClickSeriesEvent {
        public string szLabel;

        public string szLegend;

        public string szVal;

        public _DCxviewer70Events_ChartClickSeriesEvent(string szLabel, string szLegend, string szVal) {
            this.szLabel = szLabel;
            this.szLegend = szLegend;
            this.szVal = szVal;
        }
    }

    /// <summary>
    /// Level comes first as an int, then the message text.
    /// </summary>
    public class _DCxviewer70Events_LogTraceEvent {
        public int nLogLevel;

        public string szLogMessage;

        public _DCxviewer70Events_LogTraceEvent(int nLogLevel, string szLogMessage) {
            this.nLogLevel = nLogLevel;
            this.szLogMessage = szLogMessage;
        }
    }

    /// <summary>
    /// The three adjacent ints (copies, page count, result) can be swapped at a call site without a
    /// compiler error, so the constructor's argument order must be matched exactly.
    /// </summary>
    public class _DCxviewer70Events_PrintFinishedExEvent {
        public string szPrinterName;

        public string szDriverName;

        public int nNumCopy;

        public int nPageCount;

        public int nResult;

        public string szReserved;

        public _DCxviewer70Events_PrintFinishedExEvent(string szPrinterName, string szDriverName, int nNumCopy, int nPageCount, int nResult, string szReserved) {
            this.szPrinterName = szPrinterName;
            this.szDriverName = szDriverName;
            this.nNumCopy = nNumCopy;
            this.nPageCount = nPageCount;
            this.nResult = nResult;
            this.szReserved = szReserved;
        }
    }

    /// <summary>
    /// The constructor takes top before left, vertical before horizontal; new(url, 100, 50, 640,
    /// 480) stores top 100, left 50, width 640, height 480, so passing x before y would swap the
    /// position.
    /// </summary>
    public class _DCxviewer70Events_OpenPopupWindowEvent {
        public string url;

        public int top;

        public int left;

        public int width;

        public int height;

        public _DCxviewer70Events_OpenPopupWindowEvent(string url, int top, int left, int width, int height) {
            this.url = url;
            this.top = top;
            this.left = left;
            this.width = width;
            this.height = height;
        }
    }

    /// <summary>
    /// Holds an integer result code alongside an error text and a reserved string, in that
    /// constructor order.
    /// </summary>
    public class _DCxviewer70Events_SubmitFinishedEvent {
        public int lRet;

        public string szError;

        public string szReserved;

        public _DCxviewer70Events_SubmitFinishedEvent(int lRet, string szError, string szReserved) {
            this.lRet = lRet;
            this.szError = szError;
            this.szReserved = szReserved;
        }
    }

    /// <summary>
    /// Holds one string passed through unchanged.
    /// </summary>
    public class _DCxviewer70Events_WriteMmlDocumentMsgEvent {
        public string szMMLString;

        public _DCxviewer70Events_WriteMmlDocumentMsgEvent(string szMMLString) {
            this.szMMLString = szMMLString;
        }
    }

    /// <summary>
    /// Offsets are long, so they can exceed the int range above 2,147,483,647 while the page number
    /// stays int; constructor order is page, start, end.
    /// </summary>
    public class _DCxviewer70Events_WriteMmlPageFinishedEvent {
        public int mmlPageNum;

        public long startOffset;

        public long endOffset;

        public _DCxviewer70Events_WriteMmlPageFinishedEvent(int mmlPageNum, long startOffset, long endOffset) {
            this.mmlPageNum = mmlPageNum;
            this.startOffset = startOffset;
            this.endOffset = endOffset;
        }
    }

    /// <summary>
    /// Same three-field layout as the page payload, but the first field is a document index rather
    /// than a page number.
    /// </summary>
    public class _DCxviewer70Events_WriteMmlHeadFinishedEvent {
        public int mmlDocIndex;

        public long startOffset;

        public long endOffset;

        public _DCxviewer70Events_WriteMmlHeadFinishedEvent(int mmlDocIndex, long startOffset, long endOffset) {
            this.mmlDocIndex = mmlDocIndex;
            this.startOffset = startOffset;
            this.endOffset = endOffset;
        }
    }

    /// <summary>
    /// Carries only a single integer page count.
    /// </summary>
    public class _DCxviewer70Events_WriteMmlFinishedEvent {
        public int mmlNumPage;

        public _DCxviewer70Events_WriteMmlFinishedEvent(int mmlNumPage) {
            this.mmlNumPage = mmlNumPage;
        }
    }

    /// <summary>
    /// An integer kind followed by a reserved string, both stored as passed.
    /// </summary>
    public class _DCxviewer70Events_WAFocusOutExEvent {
        public int keykind;

        public string szReserved;

        public _DCxviewer70Events_WAFocusOutExEvent(int keykind, string szReserved) {
            this.keykind = keykind;
            this.szReserved = szReserved;
        }
    }

    /// <summary>
    /// Wraps one integer passed through unchanged.
    /// </summary>
    public class _DCxviewer70Events_PrintButtonFinishedEvent {
        public int g_pFinish;

        public _DCxviewer70Events_PrintButtonFinishedEvent(int g_pFinish) {
            this.g_pFinish = g_pFinish;
        }
    }

    /// <summary>
    /// Three strings in the order target, URL, parameters; as they share a type, misordered
    /// arguments still compile.
    /// </summary>
    public class _DCxviewer70Events_HlinkClickedEvent {
        public string szTarget;

        public string szURL;

        public string szParams;

        public _DCxviewer70Events_HlinkClickedEvent(string szTarget, string szURL, string szParams) {
            this.szTarget = szTarget;
            this.szURL = szURL;
            this.szParams = szParams;
        }
    }

    /// <summary>
    /// Wraps one integer passed through unchanged.
    /// </summary>
    public class _DCxviewer70Events_ServerPrintFinishedEvent {
        public int nPrintFinish;

        public _DCxviewer70Events_ServerPrintFinishedEvent(int nPrintFinish) {
            this.nPrintFinish = nPrintFinish;
        }
    }

    /// <summary>
    /// Because payload fields are public and writable, and a multicast delegate hands the same
    /// payload object to each handler in turn, a handler that changes a field changes what later
    /// handlers see.
    /// </summary>
    public delegate void _DCxviewer70Events_ChartClickSeriesEventHandler(object sender, _DCxviewer70Events_ChartClickSeriesEvent e);

    public delegate void _DCxviewer70Events_ChartOnMouseSeriesEventHandler(object sender, _DCxviewer70Events_ChartOnMouseSeriesEvent e);

    public delegate void _DCxviewer70Events_HlinkClickedEventHandler(object sender, _DCxviewer70Events_HlinkClickedEvent e);

    public delegate void _DCxviewer70Events_HttpDataFileSavedEventHandler(object sender, _DCxviewer70Events_HttpDataFileSavedEvent e);

    public delegate void _DCxviewer70Events_LogTraceEventHandler(object sender, _DCxviewer70Events_LogTraceEvent e);

    public delegate void _DCxviewer70Events_NotMatchPrinterEventHandler(object sender, _DCxviewer70Events_NotMatchPrinterEvent e);

    public delegate void _DCxviewer70Events_OpenPopupWindowEventHandler(object sender, _DCxviewer70Events_OpenPopupWindowEvent e);

    public delegate void _DCxviewer70Events_PosPrintResultEventHandler(object sender, _DCxviewer70Events_PosPrintResultEvent e);

    public delegate void _DCxviewer70Events_PrintButtonFinishedEventHandler(object sender, _DCxviewer70Events_PrintButtonFinishedEvent e);

    public delegate void _DCxviewer70Events_PrintFinishedExEventHandler(object sender, _DCxviewer70Events_PrintFinishedExEvent e);

    public delegate void _DCxviewer70Events_PrintResultEventHandler(object sender, _DCxviewer70Events_PrintResultEvent e);

    public delegate void _DCxviewer70Events_RdOnTraceEventHandler(object sender, _DCxviewer70Events_RdOnTraceEvent e);

    public delegate void _DCxviewer70Events_SaveFileFinishedEventHandler(object sender, _DCxviewer70Events_SaveFileFinishedEvent e);

    public delegate void _DCxviewer70Events_SaveFirstPageFinishedEventHandler(object sender, _DCxviewer70Events_SaveFirstPageFinishedEvent e);

    public delegate void _DCxviewer70Events_SaveLastPageFinishedEventHandler(object sender, _DCxviewer70Events_SaveLastPageFinishedEvent e);

    public delegate void _DCxviewer70Events_SavePageFinishedEventHandler(object sender, _DCxviewer70Events_SavePageFinishedEvent e);

    public delegate void _DCxviewer70Events_SaveSubPagesFinishedEventHandler(object sender, _DCxviewer70Events_SaveSubPagesFinishedEvent e);

    public delegate void _DCxviewer70Events_ServerPrintFinishedEventHandler(object sender, _DCxviewer70Events_ServerPrintFinishedEvent e);

    public delegate void _DCxviewer70Events_SubmitFinishedEventHandler(object sender, _DCxviewer70Events_SubmitFinishedEvent e);

    public delegate void _DCxviewer70Events_TFPrintResultEventHandler(object sender, _DCxviewer70Events_TFPrintResultEvent e);

    public delegate void _DCxviewer70Events_ToolbarButtonClickedEventHandler(object sender, _DCxviewer70Events_ToolbarButtonClickedEvent e);

    public delegate void _DCxviewer70Events_WAFocusOutExEventHandler(object sender, _DCxviewer70Events_WAFocusOutExEvent e);

    /// <summary>
    /// The four MML delegates below take different payload types, so one method cannot serve as the
    /// handler for all of them.
    /// </summary>
    public delegate void _DCxviewer70Events_WriteMmlDocumentMsgEventHandler(object sender, _DCxviewer70Events_WriteMmlDocumentMsgEvent e);

    public delegate void _DCxviewer70Events_WriteMmlFinishedEventHandler(object sender, _DCxviewer70Events_WriteMmlFinishedEvent e);

    public delegate void _DCxviewer70Events_WriteMmlHeadFinishedEventHandler(object sender, _DCxviewer70Events_WriteMmlHeadFinishedEvent e);

    public delegate void _DCxviewer70Events_WriteMmlPageFinishedEventHandler(object sender, _DCxviewer70Events_WriteMmlPageFinishedEvent e);
}
