// Stand-in for the 70 engine version of the report viewer control (the control can't be had
// here). The behaviour is ViewerControlBase's; like the control, this raises its events through
// the event multicaster of its wrapper part, which calls back the RaiseOn methods below. The
// form-sign event, which the multicaster lacks, and the calls only this version has are added here;
// the stand-in signs no forms, so FormSign is never raised.
namespace AxCxviewer70Lib
{
    public class AxCxviewer70 : ViewerStandIn.ViewerControlBase
    {
        private readonly Cxviewer70Lib._DCxviewer70Events eventMulticaster;

        public AxCxviewer70()
        {
            eventMulticaster = new AxCxviewer70EventMulticaster(this);
        }

        public event _DCxviewer70Events_FormSignEventHandler FormSign;
        public event System.EventHandler PrevDocButtonFinished;
        public event System.EventHandler NoDataReturnedFromQuery;
        public event System.EventHandler ReportFinished;
        public event System.EventHandler ViewHwpFinished;
        public event _DCxviewer70Events_SaveFileFinishedEventHandler SaveFileFinished;
        public event System.EventHandler PrintFinished;
        public event _DCxviewer70Events_SaveSubPagesFinishedEventHandler SaveSubPagesFinished;
        public event System.EventHandler ViewPDFFinished;
        public event System.EventHandler ViewPptFinished;
        public event System.EventHandler ViewWordFinished;
        public event _DCxviewer70Events_PrintResultEventHandler PrintResult;
        public event _DCxviewer70Events_NotMatchPrinterEventHandler NotMatchPrinter;
        public event _DCxviewer70Events_PosPrintResultEventHandler PosPrintResult;
        public event _DCxviewer70Events_TFPrintResultEventHandler TFPrintResult;
        public event _DCxviewer70Events_ToolbarButtonClickedEventHandler ToolbarButtonClicked;
        public event _DCxviewer70Events_RdOnTraceEventHandler RdOnTrace;
        public event _DCxviewer70Events_SaveFirstPageFinishedEventHandler SaveFirstPageFinished;
        public event _DCxviewer70Events_SaveLastPageFinishedEventHandler SaveLastPageFinished;
        public event _DCxviewer70Events_SavePageFinishedEventHandler SavePageFinished;
        public event _DCxviewer70Events_ChartOnMouseSeriesEventHandler ChartOnMouseSeries;
        public event _DCxviewer70Events_ChartClickSeriesEventHandler ChartClickSeries;
        public event System.EventHandler WAFocusOut;
        public event _DCxviewer70Events_LogTraceEventHandler LogTrace;
        public event _DCxviewer70Events_PrintFinishedExEventHandler PrintFinishedEx;
        public event _DCxviewer70Events_OpenPopupWindowEventHandler OpenPopupWindow;
        public event _DCxviewer70Events_SubmitFinishedEventHandler SubmitFinished;
        public event _DCxviewer70Events_WriteMmlDocumentMsgEventHandler WriteMmlDocumentMsg;
        public event _DCxviewer70Events_WriteMmlPageFinishedEventHandler WriteMmlPageFinished;
        public event _DCxviewer70Events_WriteMmlHeadFinishedEventHandler WriteMmlHeadFinished;
        public event _DCxviewer70Events_WriteMmlFinishedEventHandler WriteMmlFinished;
        public event _DCxviewer70Events_WAFocusOutExEventHandler WAFocusOutEx;
        public event System.EventHandler DownloadFinished;
        public event System.EventHandler Clicked;
        public event System.EventHandler NextPageButtonClicked;
        public event System.EventHandler LastPageButtonClicked;
        public event System.EventHandler FirstPageButtonClicked;
        public event System.EventHandler PrevPageButtonClicked;
        public event System.EventHandler FileSaveAs;
        public event System.EventHandler ZoomInEvent;
        public event System.EventHandler ZoomOutEvent;
        public event System.EventHandler PrintSetupButtonClicked;
        public event System.EventHandler PrintButtonClicked;
        public event System.EventHandler FirstPageButtonFinished;
        public event System.EventHandler FileSaveAsFinished;
        public event System.EventHandler LastPageButtonFinished;
        public event System.EventHandler NextPageButtonFinished;
        public event System.EventHandler PrevPageButtonFinished;
        public event _DCxviewer70Events_PrintButtonFinishedEventHandler PrintButtonFinished;
        public event System.EventHandler PrintSetupButtonFinished;
        public event System.EventHandler ZoomInFinished;
        public event System.EventHandler ZoomOutFinished;
        public event System.EventHandler ViewExcelFinished;
        public event System.EventHandler FileOpenFinished;
        public event _DCxviewer70Events_HttpDataFileSavedEventHandler HttpDataFileSaved;
        public event _DCxviewer70Events_HlinkClickedEventHandler HlinkClicked;
        public event System.EventHandler ZoomDefaultEvent;
        public event System.EventHandler ZoomDefaultFinished;
        public event System.EventHandler ZoomPageEvent;
        public event System.EventHandler ZoomPageFinished;
        public event _DCxviewer70Events_ServerPrintFinishedEventHandler ServerPrintFinished;
        public event System.EventHandler NextDocButtonClicked;
        public event System.EventHandler PrevDocButtonClicked;
        public event System.EventHandler NextDocButtonFinished;

        internal void RaiseOnPrevDocButtonFinished(object sender, System.EventArgs e) { if (PrevDocButtonFinished != null) PrevDocButtonFinished(sender, e); }
        internal void RaiseOnNoDataReturnedFromQuery(object sender, System.EventArgs e) { if (NoDataReturnedFromQuery != null) NoDataReturnedFromQuery(sender, e); }
        internal void RaiseOnReportFinished(object sender, System.EventArgs e) { if (ReportFinished != null) ReportFinished(sender, e); }
        internal void RaiseOnViewHwpFinished(object sender, System.EventArgs e) { if (ViewHwpFinished != null) ViewHwpFinished(sender, e); }
        internal void RaiseOnSaveFileFinished(object sender, _DCxviewer70Events_SaveFileFinishedEvent e) { if (SaveFileFinished != null) SaveFileFinished(sender, e); }
        internal void RaiseOnPrintFinished(object sender, System.EventArgs e) { if (PrintFinished != null) PrintFinished(sender, e); }
        internal void RaiseOnSaveSubPagesFinished(object sender, _DCxviewer70Events_SaveSubPagesFinishedEvent e) { if (SaveSubPagesFinished != null) SaveSubPagesFinished(sender, e); }
        internal void RaiseOnViewPDFFinished(object sender, System.EventArgs e) { if (ViewPDFFinished != null) ViewPDFFinished(sender, e); }
        internal void RaiseOnViewPptFinished(object sender, System.EventArgs e) { if (ViewPptFinished != null) ViewPptFinished(sender, e); }
        internal void RaiseOnViewWordFinished(object sender, System.EventArgs e) { if (ViewWordFinished != null) ViewWordFinished(sender, e); }
        internal void RaiseOnPrintResult(object sender, _DCxviewer70Events_PrintResultEvent e) { if (PrintResult != null) PrintResult(sender, e); }
        internal void RaiseOnNotMatchPrinter(object sender, _DCxviewer70Events_NotMatchPrinterEvent e) { if (NotMatchPrinter != null) NotMatchPrinter(sender, e); }
        internal void RaiseOnPosPrintResult(object sender, _DCxviewer70Events_PosPrintResultEvent e) { if (PosPrintResult != null) PosPrintResult(sender, e); }
        internal void RaiseOnTFPrintResult(object sender, _DCxviewer70Events_TFPrintResultEvent e) { if (TFPrintResult != null) TFPrintResult(sender, e); }
        internal void RaiseOnToolbarButtonClicked(object sender, _DCxviewer70Events_ToolbarButtonClickedEvent e) { if (ToolbarButtonClicked != null) ToolbarButtonClicked(sender, e); }
        internal void RaiseOnRdOnTrace(object sender, _DCxviewer70Events_RdOnTraceEvent e) { if (RdOnTrace != null) RdOnTrace(sender, e); }
        internal void RaiseOnSaveFirstPageFinished(object sender, _DCxviewer70Events_SaveFirstPageFinishedEvent e) { if (SaveFirstPageFinished != null) SaveFirstPageFinished(sender, e); }
        internal void RaiseOnSaveLastPageFinished(object sender, _DCxviewer70Events_SaveLastPageFinishedEvent e) { if (SaveLastPageFinished != null) SaveLastPageFinished(sender, e); }
        internal void RaiseOnSavePageFinished(object sender, _DCxviewer70Events_SavePageFinishedEvent e) { if (SavePageFinished != null) SavePageFinished(sender, e); }
        internal void RaiseOnChartOnMouseSeries(object sender, _DCxviewer70Events_ChartOnMouseSeriesEvent e) { if (ChartOnMouseSeries != null) ChartOnMouseSeries(sender, e); }
        internal void RaiseOnChartClickSeries(object sender, _DCxviewer70Events_ChartClickSeriesEvent e) { if (ChartClickSeries != null) ChartClickSeries(sender, e); }
        internal void RaiseOnWAFocusOut(object sender, System.EventArgs e) { if (WAFocusOut != null) WAFocusOut(sender, e); }
        internal void RaiseOnLogTrace(object sender, _DCxviewer70Events_LogTraceEvent e) { if (LogTrace != null) LogTrace(sender, e); }
        internal void RaiseOnPrintFinishedEx(object sender, _DCxviewer70Events_PrintFinishedExEvent e) { if (PrintFinishedEx != null) PrintFinishedEx(sender, e); }
        internal void RaiseOnOpenPopupWindow(object sender, _DCxviewer70Events_OpenPopupWindowEvent e) { if (OpenPopupWindow != null) OpenPopupWindow(sender, e); }
        internal void RaiseOnSubmitFinished(object sender, _DCxviewer70Events_SubmitFinishedEvent e) { if (SubmitFinished != null) SubmitFinished(sender, e); }
        internal void RaiseOnWriteMmlDocumentMsg(object sender, _DCxviewer70Events_WriteMmlDocumentMsgEvent e) { if (WriteMmlDocumentMsg != null) WriteMmlDocumentMsg(sender, e); }
        internal void RaiseOnWriteMmlPageFinished(object sender, _DCxviewer70Events_WriteMmlPageFinishedEvent e) { if (WriteMmlPageFinished != null) WriteMmlPageFinished(sender, e); }
        internal void RaiseOnWriteMmlHeadFinished(object sender, _DCxviewer70Events_WriteMmlHeadFinishedEvent e) { if (WriteMmlHeadFinished != null) WriteMmlHeadFinished(sender, e); }
        internal void RaiseOnWriteMmlFinished(object sender, _DCxviewer70Events_WriteMmlFinishedEvent e) { if (WriteMmlFinished != null) WriteMmlFinished(sender, e); }
        internal void RaiseOnWAFocusOutEx(object sender, _DCxviewer70Events_WAFocusOutExEvent e) { if (WAFocusOutEx != null) WAFocusOutEx(sender, e); }
        internal void RaiseOnDownloadFinished(object sender, System.EventArgs e) { if (DownloadFinished != null) DownloadFinished(sender, e); }
        internal void RaiseOnClicked(object sender, System.EventArgs e) { if (Clicked != null) Clicked(sender, e); }
        internal void RaiseOnNextPageButtonClicked(object sender, System.EventArgs e) { if (NextPageButtonClicked != null) NextPageButtonClicked(sender, e); }
        internal void RaiseOnLastPageButtonClicked(object sender, System.EventArgs e) { if (LastPageButtonClicked != null) LastPageButtonClicked(sender, e); }
        internal void RaiseOnFirstPageButtonClicked(object sender, System.EventArgs e) { if (FirstPageButtonClicked != null) FirstPageButtonClicked(sender, e); }
        internal void RaiseOnPrevPageButtonClicked(object sender, System.EventArgs e) { if (PrevPageButtonClicked != null) PrevPageButtonClicked(sender, e); }
        internal void RaiseOnFileSaveAs(object sender, System.EventArgs e) { if (FileSaveAs != null) FileSaveAs(sender, e); }
        internal void RaiseOnZoomInEvent(object sender, System.EventArgs e) { if (ZoomInEvent != null) ZoomInEvent(sender, e); }
        internal void RaiseOnZoomOutEvent(object sender, System.EventArgs e) { if (ZoomOutEvent != null) ZoomOutEvent(sender, e); }
        internal void RaiseOnPrintSetupButtonClicked(object sender, System.EventArgs e) { if (PrintSetupButtonClicked != null) PrintSetupButtonClicked(sender, e); }
        internal void RaiseOnPrintButtonClicked(object sender, System.EventArgs e) { if (PrintButtonClicked != null) PrintButtonClicked(sender, e); }
        internal void RaiseOnFirstPageButtonFinished(object sender, System.EventArgs e) { if (FirstPageButtonFinished != null) FirstPageButtonFinished(sender, e); }
        internal void RaiseOnFileSaveAsFinished(object sender, System.EventArgs e) { if (FileSaveAsFinished != null) FileSaveAsFinished(sender, e); }
        internal void RaiseOnLastPageButtonFinished(object sender, System.EventArgs e) { if (LastPageButtonFinished != null) LastPageButtonFinished(sender, e); }
        internal void RaiseOnNextPageButtonFinished(object sender, System.EventArgs e) { if (NextPageButtonFinished != null) NextPageButtonFinished(sender, e); }
        internal void RaiseOnPrevPageButtonFinished(object sender, System.EventArgs e) { if (PrevPageButtonFinished != null) PrevPageButtonFinished(sender, e); }
        internal void RaiseOnPrintButtonFinished(object sender, _DCxviewer70Events_PrintButtonFinishedEvent e) { if (PrintButtonFinished != null) PrintButtonFinished(sender, e); }
        internal void RaiseOnPrintSetupButtonFinished(object sender, System.EventArgs e) { if (PrintSetupButtonFinished != null) PrintSetupButtonFinished(sender, e); }
        internal void RaiseOnZoomInFinished(object sender, System.EventArgs e) { if (ZoomInFinished != null) ZoomInFinished(sender, e); }
        internal void RaiseOnZoomOutFinished(object sender, System.EventArgs e) { if (ZoomOutFinished != null) ZoomOutFinished(sender, e); }
        internal void RaiseOnViewExcelFinished(object sender, System.EventArgs e) { if (ViewExcelFinished != null) ViewExcelFinished(sender, e); }
        internal void RaiseOnFileOpenFinished(object sender, System.EventArgs e) { if (FileOpenFinished != null) FileOpenFinished(sender, e); }
        internal void RaiseOnHttpDataFileSaved(object sender, _DCxviewer70Events_HttpDataFileSavedEvent e) { if (HttpDataFileSaved != null) HttpDataFileSaved(sender, e); }
        internal void RaiseOnHlinkClicked(object sender, _DCxviewer70Events_HlinkClickedEvent e) { if (HlinkClicked != null) HlinkClicked(sender, e); }
        internal void RaiseOnZoomDefaultEvent(object sender, System.EventArgs e) { if (ZoomDefaultEvent != null) ZoomDefaultEvent(sender, e); }
        internal void RaiseOnZoomDefaultFinished(object sender, System.EventArgs e) { if (ZoomDefaultFinished != null) ZoomDefaultFinished(sender, e); }
        internal void RaiseOnZoomPageEvent(object sender, System.EventArgs e) { if (ZoomPageEvent != null) ZoomPageEvent(sender, e); }
        internal void RaiseOnZoomPageFinished(object sender, System.EventArgs e) { if (ZoomPageFinished != null) ZoomPageFinished(sender, e); }
        internal void RaiseOnServerPrintFinished(object sender, _DCxviewer70Events_ServerPrintFinishedEvent e) { if (ServerPrintFinished != null) ServerPrintFinished(sender, e); }
        internal void RaiseOnNextDocButtonClicked(object sender, System.EventArgs e) { if (NextDocButtonClicked != null) NextDocButtonClicked(sender, e); }
        internal void RaiseOnPrevDocButtonClicked(object sender, System.EventArgs e) { if (PrevDocButtonClicked != null) PrevDocButtonClicked(sender, e); }
        internal void RaiseOnNextDocButtonFinished(object sender, System.EventArgs e) { if (NextDocButtonFinished != null) NextDocButtonFinished(sender, e); }

        protected override void FireRdOnTrace(string text)
        {
            eventMulticaster.RdOnTrace(text);
        }

        protected override void FireLogTrace(int level, string message)
        {
            eventMulticaster.LogTrace(level, message);
        }

        protected override void FireWriteMmlDocumentMsg(string mml)
        {
            eventMulticaster.WriteMmlDocumentMsg(mml);
        }

        protected override void FireWriteMmlHeadFinished(int docIndex, long startOffset, long endOffset)
        {
            eventMulticaster.WriteMmlHeadFinished(docIndex, startOffset, endOffset);
        }

        protected override void FireWriteMmlPageFinished(int pageNum, long startOffset, long endOffset)
        {
            eventMulticaster.WriteMmlPageFinished(pageNum, startOffset, endOffset);
        }

        protected override void FireWriteMmlFinished(int numPage)
        {
            eventMulticaster.WriteMmlFinished(numPage);
        }

        protected override void FirePrintFinishedEx(string printer, string driver, int copies, int pages, int result, string reserved)
        {
            eventMulticaster.PrintFinishedEx(printer, driver, copies, pages, result, reserved);
        }

        protected override void FirePrintResult(int ret)
        {
            eventMulticaster.PrintResult(ret);
        }

        protected override void FirePrintButtonFinished(int finish)
        {
            eventMulticaster.PrintButtonFinished(finish);
        }

        public void SetFormFile(string fileName)
        {
            formFile = fileName;
        }

        /// <summary>
        /// Appends the report set by SetFormFile to the open ones.
        /// </summary>
        public void AppendForm()
        {
            SetAppendReport(1);
            FileOpen(formFile, "");
        }

        /// <summary>
        /// Report data is kept as it is set; there is nothing more to write.
        /// </summary>
        public void WriteRData()
        {
        }

        public void SetDrapFunction(int enable, string prefix, string postfix)
        {
            DrapFunction = new[] { enable.ToString(), prefix, postfix };
        }

        public void SetAllSecure(int options, string password)
        {
            AllSecureOptions = options;
        }

        private string formFile = "";
        private string[] DrapFunction { get; set; }
        private int AllSecureOptions { get; set; }
    }

    public class _DCxviewer70Events_FormSignEvent
    {
        public string szUser;

        public _DCxviewer70Events_FormSignEvent(string szUser)
        {
            this.szUser = szUser;
        }
    }

    public delegate void _DCxviewer70Events_FormSignEventHandler(object sender, _DCxviewer70Events_FormSignEvent e);
}
