// Stand-in for the 50u engine version of the report viewer control (the control can't be had
// here). The behaviour is ViewerControlBase's; like the control, this raises its events through
// the event multicaster of its wrapper part, which calls back the RaiseOn methods below.
namespace AxRDVIEWER50ULib
{
    public class AxRdviewer50u : ViewerStandIn.ViewerControlBase
    {
        private readonly RDVIEWER50ULib._DRdviewer50uEvents eventMulticaster;

        public AxRdviewer50u()
        {
            eventMulticaster = new AxRdviewer50uEventMulticaster(this);
        }

        public event System.EventHandler PrevDocButtonFinished;
        public event System.EventHandler NoDataReturnedFromQuery;
        public event System.EventHandler ReportFinished;
        public event System.EventHandler ViewHwpFinished;
        public event _DRdviewer50uEvents_SaveFileFinishedEventHandler SaveFileFinished;
        public event System.EventHandler PrintFinished;
        public event _DRdviewer50uEvents_SaveSubPagesFinishedEventHandler SaveSubPagesFinished;
        public event System.EventHandler ViewPDFFinished;
        public event System.EventHandler ViewPptFinished;
        public event System.EventHandler ViewWordFinished;
        public event _DRdviewer50uEvents_PrintResultEventHandler PrintResult;
        public event _DRdviewer50uEvents_NotMatchPrinterEventHandler NotMatchPrinter;
        public event _DRdviewer50uEvents_PosPrintResultEventHandler PosPrintResult;
        public event _DRdviewer50uEvents_TFPrintResultEventHandler TFPrintResult;
        public event _DRdviewer50uEvents_ToolbarButtonClickedEventHandler ToolbarButtonClicked;
        public event _DRdviewer50uEvents_RdOnTraceEventHandler RdOnTrace;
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
        public event _DRdviewer50uEvents_PrintButtonFinishedEventHandler PrintButtonFinished;
        public event System.EventHandler PrintSetupButtonFinished;
        public event System.EventHandler ZoomInFinished;
        public event System.EventHandler ZoomOutFinished;
        public event System.EventHandler ViewExcelFinished;
        public event System.EventHandler FileOpenFinished;
        public event _DRdviewer50uEvents_HttpDataFileSavedEventHandler HttpDataFileSaved;
        public event _DRdviewer50uEvents_HlinkClickedEventHandler HlinkClicked;
        public event System.EventHandler ZoomDefaultEvent;
        public event System.EventHandler ZoomDefaultFinished;
        public event System.EventHandler ZoomPageEvent;
        public event System.EventHandler ZoomPageFinished;
        public event _DRdviewer50uEvents_ServerPrintFinishedEventHandler ServerPrintFinished;
        public event System.EventHandler NextDocButtonClicked;
        public event System.EventHandler PrevDocButtonClicked;
        public event System.EventHandler NextDocButtonFinished;

        internal void RaiseOnPrevDocButtonFinished(object sender, System.EventArgs e) { if (PrevDocButtonFinished != null) PrevDocButtonFinished(sender, e); }
        internal void RaiseOnNoDataReturnedFromQuery(object sender, System.EventArgs e) { if (NoDataReturnedFromQuery != null) NoDataReturnedFromQuery(sender, e); }
        internal void RaiseOnReportFinished(object sender, System.EventArgs e) { if (ReportFinished != null) ReportFinished(sender, e); }
        internal void RaiseOnViewHwpFinished(object sender, System.EventArgs e) { if (ViewHwpFinished != null) ViewHwpFinished(sender, e); }
        internal void RaiseOnSaveFileFinished(object sender, _DRdviewer50uEvents_SaveFileFinishedEvent e) { if (SaveFileFinished != null) SaveFileFinished(sender, e); }
        internal void RaiseOnPrintFinished(object sender, System.EventArgs e) { if (PrintFinished != null) PrintFinished(sender, e); }
        internal void RaiseOnSaveSubPagesFinished(object sender, _DRdviewer50uEvents_SaveSubPagesFinishedEvent e) { if (SaveSubPagesFinished != null) SaveSubPagesFinished(sender, e); }
        internal void RaiseOnViewPDFFinished(object sender, System.EventArgs e) { if (ViewPDFFinished != null) ViewPDFFinished(sender, e); }
        internal void RaiseOnViewPptFinished(object sender, System.EventArgs e) { if (ViewPptFinished != null) ViewPptFinished(sender, e); }
        internal void RaiseOnViewWordFinished(object sender, System.EventArgs e) { if (ViewWordFinished != null) ViewWordFinished(sender, e); }
        internal void RaiseOnPrintResult(object sender, _DRdviewer50uEvents_PrintResultEvent e) { if (PrintResult != null) PrintResult(sender, e); }
        internal void RaiseOnNotMatchPrinter(object sender, _DRdviewer50uEvents_NotMatchPrinterEvent e) { if (NotMatchPrinter != null) NotMatchPrinter(sender, e); }
        internal void RaiseOnPosPrintResult(object sender, _DRdviewer50uEvents_PosPrintResultEvent e) { if (PosPrintResult != null) PosPrintResult(sender, e); }
        internal void RaiseOnTFPrintResult(object sender, _DRdviewer50uEvents_TFPrintResultEvent e) { if (TFPrintResult != null) TFPrintResult(sender, e); }
        internal void RaiseOnToolbarButtonClicked(object sender, _DRdviewer50uEvents_ToolbarButtonClickedEvent e) { if (ToolbarButtonClicked != null) ToolbarButtonClicked(sender, e); }
        internal void RaiseOnRdOnTrace(object sender, _DRdviewer50uEvents_RdOnTraceEvent e) { if (RdOnTrace != null) RdOnTrace(sender, e); }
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
        internal void RaiseOnPrintButtonFinished(object sender, _DRdviewer50uEvents_PrintButtonFinishedEvent e) { if (PrintButtonFinished != null) PrintButtonFinished(sender, e); }
        internal void RaiseOnPrintSetupButtonFinished(object sender, System.EventArgs e) { if (PrintSetupButtonFinished != null) PrintSetupButtonFinished(sender, e); }
        internal void RaiseOnZoomInFinished(object sender, System.EventArgs e) { if (ZoomInFinished != null) ZoomInFinished(sender, e); }
        internal void RaiseOnZoomOutFinished(object sender, System.EventArgs e) { if (ZoomOutFinished != null) ZoomOutFinished(sender, e); }
        internal void RaiseOnViewExcelFinished(object sender, System.EventArgs e) { if (ViewExcelFinished != null) ViewExcelFinished(sender, e); }
        internal void RaiseOnFileOpenFinished(object sender, System.EventArgs e) { if (FileOpenFinished != null) FileOpenFinished(sender, e); }
        internal void RaiseOnHttpDataFileSaved(object sender, _DRdviewer50uEvents_HttpDataFileSavedEvent e) { if (HttpDataFileSaved != null) HttpDataFileSaved(sender, e); }
        internal void RaiseOnHlinkClicked(object sender, _DRdviewer50uEvents_HlinkClickedEvent e) { if (HlinkClicked != null) HlinkClicked(sender, e); }
        internal void RaiseOnZoomDefaultEvent(object sender, System.EventArgs e) { if (ZoomDefaultEvent != null) ZoomDefaultEvent(sender, e); }
        internal void RaiseOnZoomDefaultFinished(object sender, System.EventArgs e) { if (ZoomDefaultFinished != null) ZoomDefaultFinished(sender, e); }
        internal void RaiseOnZoomPageEvent(object sender, System.EventArgs e) { if (ZoomPageEvent != null) ZoomPageEvent(sender, e); }
        internal void RaiseOnZoomPageFinished(object sender, System.EventArgs e) { if (ZoomPageFinished != null) ZoomPageFinished(sender, e); }
        internal void RaiseOnServerPrintFinished(object sender, _DRdviewer50uEvents_ServerPrintFinishedEvent e) { if (ServerPrintFinished != null) ServerPrintFinished(sender, e); }
        internal void RaiseOnNextDocButtonClicked(object sender, System.EventArgs e) { if (NextDocButtonClicked != null) NextDocButtonClicked(sender, e); }
        internal void RaiseOnPrevDocButtonClicked(object sender, System.EventArgs e) { if (PrevDocButtonClicked != null) PrevDocButtonClicked(sender, e); }
        internal void RaiseOnNextDocButtonFinished(object sender, System.EventArgs e) { if (NextDocButtonFinished != null) NextDocButtonFinished(sender, e); }

        protected override void FireRdOnTrace(string text)
        {
            eventMulticaster.RdOnTrace(text);
        }

        protected override void FirePrintResult(int ret)
        {
            eventMulticaster.PrintResult(ret);
        }

        protected override void FirePrintButtonFinished(int finish)
        {
            eventMulticaster.PrintButtonFinished(finish);
        }
    }
}
