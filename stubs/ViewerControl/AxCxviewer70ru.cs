// Stand-in for the 70ru engine version of the report viewer control (the control can't be had
// here). The behaviour is ViewerControlBase's; this adds the events the 70ru wrapper listens to,
// with their event and handler types.
namespace AxCxviewer70ruLib
{
    public class AxCxviewer70ru : ViewerStandIn.ViewerControlBase
    {
        public event _DCxviewer70ruEvents_LogTraceEventHandler LogTrace;
        public event _DCxviewer70ruEvents_WriteMmlDocumentMsgEventHandler WriteMmlDocumentMsg;
        public event _DCxviewer70ruEvents_WriteMmlHeadFinishedEventHandler WriteMmlHeadFinished;
        public event _DCxviewer70ruEvents_WriteMmlPageFinishedEventHandler WriteMmlPageFinished;
        public event _DCxviewer70ruEvents_WriteMmlFinishedEventHandler WriteMmlFinished;
        public event _DCxviewer70ruEvents_PrintFinishedExEventHandler PrintFinishedEx;
        public event _DCxviewer70ruEvents_PrintResultEventHandler PrintResult;
        public event _DCxviewer70ruEvents_PrintButtonFinishedEventHandler PrintButtonFinished;

        protected override void FireLogTrace(int level, string message)
        {
            if (LogTrace != null) LogTrace(this, new _DCxviewer70ruEvents_LogTraceEvent(level, message));
        }

        protected override void FireWriteMmlDocumentMsg(string mml)
        {
            if (WriteMmlDocumentMsg != null) WriteMmlDocumentMsg(this, new _DCxviewer70ruEvents_WriteMmlDocumentMsgEvent(mml));
        }

        protected override void FireWriteMmlHeadFinished(int docIndex, long startOffset, long endOffset)
        {
            if (WriteMmlHeadFinished != null) WriteMmlHeadFinished(this, new _DCxviewer70ruEvents_WriteMmlHeadFinishedEvent(docIndex, startOffset, endOffset));
        }

        protected override void FireWriteMmlPageFinished(int pageNum, long startOffset, long endOffset)
        {
            if (WriteMmlPageFinished != null) WriteMmlPageFinished(this, new _DCxviewer70ruEvents_WriteMmlPageFinishedEvent(pageNum, startOffset, endOffset));
        }

        protected override void FireWriteMmlFinished(int numPage)
        {
            if (WriteMmlFinished != null) WriteMmlFinished(this, new _DCxviewer70ruEvents_WriteMmlFinishedEvent(numPage));
        }

        protected override void FirePrintFinishedEx(string printer, string driver, int copies, int pages, int result, string reserved)
        {
            if (PrintFinishedEx != null) PrintFinishedEx(this, new _DCxviewer70ruEvents_PrintFinishedExEvent(printer, driver, copies, pages, result, reserved));
        }

        protected override void FirePrintResult(int ret)
        {
            if (PrintResult != null) PrintResult(this, new _DCxviewer70ruEvents_PrintResultEvent(ret));
        }

        protected override void FirePrintButtonFinished(int finish)
        {
            if (PrintButtonFinished != null) PrintButtonFinished(this, new _DCxviewer70ruEvents_PrintButtonFinishedEvent(finish));
        }
    }

    public class _DCxviewer70ruEvents_LogTraceEvent
    {
        public int nLogLevel;
        public string szLogMessage;

        public _DCxviewer70ruEvents_LogTraceEvent(int nLogLevel, string szLogMessage)
        {
            this.nLogLevel = nLogLevel;
            this.szLogMessage = szLogMessage;
        }
    }

    public class _DCxviewer70ruEvents_WriteMmlDocumentMsgEvent
    {
        public string szMMLString;

        public _DCxviewer70ruEvents_WriteMmlDocumentMsgEvent(string szMMLString)
        {
            this.szMMLString = szMMLString;
        }
    }

    public class _DCxviewer70ruEvents_WriteMmlHeadFinishedEvent
    {
        public int mmlDocIndex;
        public long startOffset;
        public long endOffset;

        public _DCxviewer70ruEvents_WriteMmlHeadFinishedEvent(int mmlDocIndex, long startOffset, long endOffset)
        {
            this.mmlDocIndex = mmlDocIndex;
            this.startOffset = startOffset;
            this.endOffset = endOffset;
        }
    }

    public class _DCxviewer70ruEvents_WriteMmlPageFinishedEvent
    {
        public int mmlPageNum;
        public long startOffset;
        public long endOffset;

        public _DCxviewer70ruEvents_WriteMmlPageFinishedEvent(int mmlPageNum, long startOffset, long endOffset)
        {
            this.mmlPageNum = mmlPageNum;
            this.startOffset = startOffset;
            this.endOffset = endOffset;
        }
    }

    public class _DCxviewer70ruEvents_WriteMmlFinishedEvent
    {
        public int mmlNumPage;

        public _DCxviewer70ruEvents_WriteMmlFinishedEvent(int mmlNumPage)
        {
            this.mmlNumPage = mmlNumPage;
        }
    }

    public class _DCxviewer70ruEvents_PrintFinishedExEvent
    {
        public string szPrinterName;
        public string szDriverName;
        public int nNumCopy;
        public int nPageCount;
        public int nResult;
        public string szReserved;

        public _DCxviewer70ruEvents_PrintFinishedExEvent(string szPrinterName, string szDriverName, int nNumCopy, int nPageCount, int nResult, string szReserved)
        {
            this.szPrinterName = szPrinterName;
            this.szDriverName = szDriverName;
            this.nNumCopy = nNumCopy;
            this.nPageCount = nPageCount;
            this.nResult = nResult;
            this.szReserved = szReserved;
        }
    }

    public class _DCxviewer70ruEvents_PrintResultEvent
    {
        public int lRet;

        public _DCxviewer70ruEvents_PrintResultEvent(int lRet)
        {
            this.lRet = lRet;
        }
    }

    public class _DCxviewer70ruEvents_PrintButtonFinishedEvent
    {
        public int g_pFinish;

        public _DCxviewer70ruEvents_PrintButtonFinishedEvent(int g_pFinish)
        {
            this.g_pFinish = g_pFinish;
        }
    }

    public delegate void _DCxviewer70ruEvents_LogTraceEventHandler(object sender, _DCxviewer70ruEvents_LogTraceEvent e);
    public delegate void _DCxviewer70ruEvents_WriteMmlDocumentMsgEventHandler(object sender, _DCxviewer70ruEvents_WriteMmlDocumentMsgEvent e);
    public delegate void _DCxviewer70ruEvents_WriteMmlHeadFinishedEventHandler(object sender, _DCxviewer70ruEvents_WriteMmlHeadFinishedEvent e);
    public delegate void _DCxviewer70ruEvents_WriteMmlPageFinishedEventHandler(object sender, _DCxviewer70ruEvents_WriteMmlPageFinishedEvent e);
    public delegate void _DCxviewer70ruEvents_WriteMmlFinishedEventHandler(object sender, _DCxviewer70ruEvents_WriteMmlFinishedEvent e);
    public delegate void _DCxviewer70ruEvents_PrintFinishedExEventHandler(object sender, _DCxviewer70ruEvents_PrintFinishedExEvent e);
    public delegate void _DCxviewer70ruEvents_PrintResultEventHandler(object sender, _DCxviewer70ruEvents_PrintResultEvent e);
    public delegate void _DCxviewer70ruEvents_PrintButtonFinishedEventHandler(object sender, _DCxviewer70ruEvents_PrintButtonFinishedEvent e);
}
