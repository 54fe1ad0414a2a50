/*
 * Receives calls on the _DCxviewer70uEvents interface and passes each one to the public delegate
 * field with the matching event name. Every interface method tests its own field for null. When a
 * handler is set, it is called with the same arguments in the same order; otherwise the call
 * returns with no effect. The internal constructor starts all 63 delegate fields at null and
 * m_dwCookie at zero, so a new instance ignores every event until other code assigns the fields.
 * ClassInterfaceType.None stops COM from generating a class interface, so COM sees the object only
 * through the interfaces it implements.
 */
namespace Cxviewer70ULib {
    using System.Security;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class _DCxviewer70uEvents_SinkHelper is used by the Dispatch interface.
    ///Event notification can be done by delegates.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _DCxviewer70uEvents_SinkHelper : _DCxviewer70uEvents {
        
        /// <summary>
        /// Each m_...Delegate field is read by exactly one method of the same event name, and by no
        /// other member of this class. Plain assignment replaces whatever handler was stored. Using
        /// += builds a multicast delegate whose handlers run in the order they were added.
        /// Assigning null turns that event back into a no-op. Because the fields are public,
        /// whoever holds the instance decides which events are observed.
        /// </summary>
        public _DCxviewer70uEvents_PrevDocButtonFinishedEventHandler m_PrevDocButtonFinishedDelegate;
        
        /// <summary>
        /// Like every field here, this one only affects its own event. Setting it has no influence
        /// on ReportFinished or any other notification, even when both could be raised by the same
        /// operation.
        /// </summary>
        public _DCxviewer70uEvents_NoDataReturnedFromQueryEventHandler m_NoDataReturnedFromQueryDelegate;
        
        public _DCxviewer70uEvents_ReportFinishedEventHandler m_ReportFinishedDelegate;
        
        public _DCxviewer70uEvents_ViewHwpFinishedEventHandler m_ViewHwpFinishedDelegate;
        
        public _DCxviewer70uEvents_SaveFileFinishedEventHandler m_SaveFileFinishedDelegate;
        
        public _DCxviewer70uEvents_PrintFinishedEventHandler m_PrintFinishedDelegate;
        
        public _DCxviewer70uEvents_SaveSubPagesFinishedEventHandler m_SaveSubPagesFinishedDelegate;
        
        /// <summary>
        /// The View...Finished fields (Hwp, PDF, Ppt, Word, and further down Excel) are independent
        /// of one another. A handler that should react to every viewer type must be attached to
        /// each of the five fields separately.
        /// </summary>
        public _DCxviewer70uEvents_ViewPDFFinishedEventHandler m_ViewPDFFinishedDelegate;
        
        public _DCxviewer70uEvents_ViewPptFinishedEventHandler m_ViewPptFinishedDelegate;
        
        public _DCxviewer70uEvents_ViewWordFinishedEventHandler m_ViewWordFinishedDelegate;
        
        public _DCxviewer70uEvents_PrintResultEventHandler m_PrintResultDelegate;
        
        public _DCxviewer70uEvents_NotMatchPrinterEventHandler m_NotMatchPrinterDelegate;
        
        public _DCxviewer70uEvents_PosPrintResultEventHandler m_PosPrintResultDelegate;
        
        public _DCxviewer70uEvents_TFPrintResultEventHandler m_TFPrintResultDelegate;
        
        public _DCxviewer70uEvents_ToolbarButtonClickedEventHandler m_ToolbarButtonClickedDelegate;
        
        public _DCxviewer70uEvents_RdOnTraceEventHandler m_RdOnTraceDelegate;
        
        public _DCxviewer70uEvents_SaveFirstPageFinishedEventHandler m_SaveFirstPageFinishedDelegate;
        
        public _DCxviewer70uEvents_SaveLastPageFinishedEventHandler m_SaveLastPageFinishedDelegate;
        
        public _DCxviewer70uEvents_SavePageFinishedEventHandler m_SavePageFinishedDelegate;
        
        public _DCxviewer70uEvents_ChartOnMouseSeriesEventHandler m_ChartOnMouseSeriesDelegate;
        
        public _DCxviewer70uEvents_ChartClickSeriesEventHandler m_ChartClickSeriesDelegate;
        
        public _DCxviewer70uEvents_WAFocusOutEventHandler m_WAFocusOutDelegate;
        
        public _DCxviewer70uEvents_LogTraceEventHandler m_LogTraceDelegate;
        
        public _DCxviewer70uEvents_PrintFinishedExEventHandler m_PrintFinishedExDelegate;
        
        public _DCxviewer70uEvents_OpenPopupWindowEventHandler m_OpenPopupWindowDelegate;
        
        public _DCxviewer70uEvents_SubmitFinishedEventHandler m_SubmitFinishedDelegate;
        
        public _DCxviewer70uEvents_WriteMmlDocumentMsgEventHandler m_WriteMmlDocumentMsgDelegate;
        
        public _DCxviewer70uEvents_WriteMmlPageFinishedEventHandler m_WriteMmlPageFinishedDelegate;
        
        public _DCxviewer70uEvents_WriteMmlHeadFinishedEventHandler m_WriteMmlHeadFinishedDelegate;
        
        public _DCxviewer70uEvents_WriteMmlFinishedEventHandler m_WriteMmlFinishedDelegate;
        
        public _DCxviewer70uEvents_WAFocusOutExEventHandler m_WAFocusOutExDelegate;
        
        public _DCxviewer70uEvents_DownloadFinishedEventHandler m_DownloadFinishedDelegate;
        
        public _DCxviewer70uEvents_ClickedEventHandler m_ClickedDelegate;
        
        public _DCxviewer70uEvents_NextPageButtonClickedEventHandler m_NextPageButtonClickedDelegate;
        
        public _DCxviewer70uEvents_LastPageButtonClickedEventHandler m_LastPageButtonClickedDelegate;
        
        public _DCxviewer70uEvents_FirstPageButtonClickedEventHandler m_FirstPageButtonClickedDelegate;
        
        public _DCxviewer70uEvents_PrevPageButtonClickedEventHandler m_PrevPageButtonClickedDelegate;
        
        public _DCxviewer70uEvents_FileSaveAsEventHandler m_FileSaveAsDelegate;
        
        public _DCxviewer70uEvents_ZoomInEventHandler m_ZoomInDelegate;
        
        public _DCxviewer70uEvents_ZoomOutEventHandler m_ZoomOutDelegate;
        
        public _DCxviewer70uEvents_PrintSetupButtonClickedEventHandler m_PrintSetupButtonClickedDelegate;
        
        public _DCxviewer70uEvents_PrintButtonClickedEventHandler m_PrintButtonClickedDelegate;
        
        public _DCxviewer70uEvents_FirstPageButtonFinishedEventHandler m_FirstPageButtonFinishedDelegate;
        
        public _DCxviewer70uEvents_FileSaveAsFinishedEventHandler m_FileSaveAsFinishedDelegate;
        
        public _DCxviewer70uEvents_LastPageButtonFinishedEventHandler m_LastPageButtonFinishedDelegate;
        
        public _DCxviewer70uEvents_NextPageButtonFinishedEventHandler m_NextPageButtonFinishedDelegate;
        
        public _DCxviewer70uEvents_PrevPageButtonFinishedEventHandler m_PrevPageButtonFinishedDelegate;
        
        public _DCxviewer70uEvents_PrintButtonFinishedEventHandler m_PrintButtonFinishedDelegate;
        
        public _DCxviewer70uEvents_PrintSetupButtonFinishedEventHandler m_PrintSetupButtonFinishedDelegate;
        
        public _DCxviewer70uEvents_ZoomInFinishedEventHandler m_ZoomInFinishedDelegate;
        
        public _DCxviewer70uEvents_ZoomOutFinishedEventHandler m_ZoomOutFinishedDelegate;
        
        public _DCxviewer70uEvents_ViewExcelFinishedEventHandler m_ViewExcelFinishedDelegate;
        
        public _DCxviewer70uEvents_FileOpenFinishedEventHandler m_FileOpenFinishedDelegate;
        
        public _DCxviewer70uEvents_HttpDataFileSavedEventHandler m_HttpDataFileSavedDelegate;
        
        public _DCxviewer70uEvents_HlinkClickedEventHandler m_HlinkClickedDelegate;
        
        public _DCxviewer70uEvents_ZoomDefaultEventHandler m_ZoomDefaultDelegate;
        
        public _DCxviewer70uEvents_ZoomDefaultFinishedEventHandler m_ZoomDefaultFinishedDelegate;
        
        public _DCxviewer70uEvents_ZoomPageEventHandler m_ZoomPageDelegate;
        
        public _DCxviewer70uEvents_ZoomPageFinishedEventHandler m_ZoomPageFinishedDelegate;
        
        public _DCxviewer70uEvents_ServerPrintFinishedEventHandler m_ServerPrintFinishedDelegate;
        
        public _DCxviewer70uEvents_NextDocButtonClickedEventHandler m_NextDocButtonClickedDelegate;
        
        public _DCxviewer70uEvents_PrevDocButtonClickedEventHandler m_PrevDocButtonClickedDelegate;
        
        public _DCxviewer70uEvents_NextDocButtonFinishedEventHandler m_NextDocButtonFinishedDelegate;
        
        /// <summary>
        /// Set to zero by the constructor. No member of this class reads it or changes it
        /// afterwards, so any other value it holds has been written by code outside this class
        /// through the public field.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every event method follows this shape: read the field, skip if it is null, otherwise
        /// invoke it. Nothing is caught, so an exception thrown by a handler leaves this method and
        /// reaches whoever called the interface method. With a multicast delegate, a throwing
        /// handler also stops the handlers added after it.
        /// </summary>
        public void PrevDocButtonFinished() {
            if ((this.m_PrevDocButtonFinishedDelegate != null)) {
                this.m_PrevDocButtonFinishedDelegate();
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the handler learns only that this event occurred. There is no
        /// query text or count to inspect.
        /// </summary>
        public void NoDataReturnedFromQuery() {
            if ((this.m_NoDataReturnedFromQueryDelegate != null)) {
                this.m_NoDataReturnedFromQueryDelegate();
            }
        }
        
        public void ReportFinished() {
            if ((this.m_ReportFinishedDelegate != null)) {
                this.m_ReportFinishedDelegate();
            }
        }
        
        public void ViewHwpFinished() {
            if ((this.m_ViewHwpFinishedDelegate != null)) {
                this.m_ViewHwpFinishedDelegate();
            }
        }
        
        /// <summary>
        /// szFileName and lType are handed over unchanged. This class performs no null check on the
        /// string and no range check on the int, so the handler must cope with whatever values
        /// arrive.
        /// </summary>
        public void SaveFileFinished(string szFileName, int lType) {
            if ((this.m_SaveFileFinishedDelegate != null)) {
                this.m_SaveFileFinishedDelegate(szFileName, lType);
            }
        }
        
        public void PrintFinished() {
            if ((this.m_PrintFinishedDelegate != null)) {
                this.m_PrintFinishedDelegate();
            }
        }
        
        /// <summary>
        /// current and total are forwarded as received, without checking that current is at most
        /// total. For example, a call with ("a.pdf", 3, 10) reaches the handler as exactly
        /// ("a.pdf", 3, 10), and a call with (…, 12, 10) would pass through just the same.
        /// </summary>
        public void SaveSubPagesFinished(string szFileName, int current, int total) {
            if ((this.m_SaveSubPagesFinishedDelegate != null)) {
                this.m_SaveSubPagesFinishedDelegate(szFileName, current, total);
            }
        }
        
        public void ViewPDFFinished() {
            if ((this.m_ViewPDFFinishedDelegate != null)) {
                this.m_ViewPDFFinishedDelegate();
            }
        }
        
        public void ViewPptFinished() {
            if ((this.m_ViewPptFinishedDelegate != null)) {
                this.m_ViewPptFinishedDelegate();
            }
        }
        
        public void ViewWordFinished() {
            if ((this.m_ViewWordFinishedDelegate != null)) {
                this.m_ViewWordFinishedDelegate();
            }
        }
        
        /// <summary>
        /// lRet is passed through with no interpretation. This class attaches no meaning to zero,
        /// negative or positive values; that is left to the handler.
        /// </summary>
        public void PrintResult(int lRet) {
            if ((this.m_PrintResultDelegate != null)) {
                this.m_PrintResultDelegate(lRet);
            }
        }
        
        /// <summary>
        /// The printer name goes to the handler as given. A null or empty string is not filtered
        /// here.
        /// </summary>
        public void NotMatchPrinter(string szPrinterName) {
            if ((this.m_NotMatchPrinterDelegate != null)) {
                this.m_NotMatchPrinterDelegate(szPrinterName);
            }
        }
        
        /// <summary>
        /// Kept apart from PrintResult even though both carry a single int. A handler on
        /// m_PrintResultDelegate does not see these calls.
        /// </summary>
        public void PosPrintResult(int lRet) {
            if ((this.m_PosPrintResultDelegate != null)) {
                this.m_PosPrintResultDelegate(lRet);
            }
        }
        
        /// <summary>
        /// Both parameters are int and are passed in the order nPage, nLine. A handler that reads
        /// them in the opposite order still compiles, so the order has to be checked by eye.
        /// </summary>
        public void TFPrintResult(int nPage, int nLine) {
            if ((this.m_TFPrintResultDelegate != null)) {
                this.m_TFPrintResultDelegate(nPage, nLine);
            }
        }
        
        /// <summary>
        /// nButtonID is forwarded as is. This class keeps no list of valid IDs and rejects none.
        /// </summary>
        public void ToolbarButtonClicked(int nButtonID) {
            if ((this.m_ToolbarButtonClickedDelegate != null)) {
                this.m_ToolbarButtonClickedDelegate(nButtonID);
            }
        }
        
        public void RdOnTrace(string szRdOnTrace) {
            if ((this.m_RdOnTraceDelegate != null)) {
                this.m_RdOnTraceDelegate(szRdOnTrace);
            }
        }
        
        /// <summary>
        /// SaveFirstPageFinished, SaveLastPageFinished and SavePageFinished share the (string, int)
        /// shape but write to three separate fields. A handler meant for all three must be set on
        /// each one.
        /// </summary>
        public void SaveFirstPageFinished(string szFileName, int nPageNo) {
            if ((this.m_SaveFirstPageFinishedDelegate != null)) {
                this.m_SaveFirstPageFinishedDelegate(szFileName, nPageNo);
            }
        }
        
        public void SaveLastPageFinished(string szFileName, int nPageNo) {
            if ((this.m_SaveLastPageFinishedDelegate != null)) {
                this.m_SaveLastPageFinishedDelegate(szFileName, nPageNo);
            }
        }
        
        public void SavePageFinished(string szFileName, int nPageNo) {
            if ((this.m_SavePageFinishedDelegate != null)) {
                this.m_SavePageFinishedDelegate(szFileName, nPageNo);
            }
        }
        
        /// <summary>
        /// ChartOnMouseSeries and ChartClickSeries have identical three-string signatures but
        /// separate fields. Their argument order is label, legend, value, and all three are
        /// strings, so a swapped handler compiles without complaint.
        /// </summary>
        public void ChartOnMouseSeries(string szLabel, string szLegend, string szVal) {
            if ((this.m_ChartOnMouseSeriesDelegate != null)) {
                this.m_ChartOnMouseSeriesDelegate(szLabel, szLegend, szVal);
            }
        }
        
        public void ChartClickSeries(string szLabel, string szLegend, string szVal) {
            if ((this.m_ChartClickSeriesDelegate != null)) {
                this.m_ChartClickSeriesDelegate(szLabel, szLegend, szVal);
            }
        }
        
        /// <summary>
        /// WAFocusOut and WAFocusOutEx go to different fields. Setting one does not cover the
        /// other, and if both interface methods are called, each delegate runs on its own.
        /// </summary>
        public void WAFocusOut() {
            if ((this.m_WAFocusOutDelegate != null)) {
                this.m_WAFocusOutDelegate();
            }
        }
        
        /// <summary>
        /// Arguments are forwarded as level first, then message. No level is filtered here, so
        /// every call reaches the handler.
        /// </summary>
        public void LogTrace(int nLogLevel, string szLogMessage) {
            if ((this.m_LogTraceDelegate != null)) {
                this.m_LogTraceDelegate(nLogLevel, szLogMessage);
            }
        }
        
        /// <summary>
        /// Six values pass straight through, in the order printer name, driver name, copies, page
        /// count, result, reserved. The three ints are adjacent, so mixing up nNumCopy, nPageCount
        /// and nResult in a handler still compiles.
        /// </summary>
        public void PrintFinishedEx(string szPrinterName, string szDriverName, int nNumCopy, int nPageCount, int nResult, string szReserved) {
            if ((this.m_PrintFinishedExDelegate != null)) {
                this.m_PrintFinishedExDelegate(szPrinterName, szDriverName, nNumCopy, nPageCount, nResult, szReserved);
            }
        }
        
        /// <summary>
        /// The geometry arrives as top, left, width, height. Top comes before left, so a handler
        /// that expects x before y must swap them itself. No size or position is checked for zero
        /// or negative values.
        /// </summary>
        public void OpenPopupWindow(string url, int top, int left, int width, int height) {
            if ((this.m_OpenPopupWindowDelegate != null)) {
                this.m_OpenPopupWindowDelegate(url, top, left, width, height);
            }
        }
        
        /// <summary>
        /// lRet, szError and szReserved reach the handler unchanged. This class does not decide
        /// whether the call represents success or failure.
        /// </summary>
        public void SubmitFinished(int lRet, string szError, string szReserved) {
            if ((this.m_SubmitFinishedDelegate != null)) {
                this.m_SubmitFinishedDelegate(lRet, szError, szReserved);
            }
        }
        
        /// <summary>
        /// The whole string is handed to the handler in a single call, with no splitting or length
        /// limit applied here.
        /// </summary>
        public void WriteMmlDocumentMsg(string szMMLString) {
            if ((this.m_WriteMmlDocumentMsgDelegate != null)) {
                this.m_WriteMmlDocumentMsgDelegate(szMMLString);
            }
        }
        
        /// <summary>
        /// startOffset and endOffset are C# long, which is 64-bit, while mmlPageNum is int. Offsets
        /// past the int range therefore reach the handler intact, as long as its delegate type also
        /// takes long.
        /// </summary>
        public void WriteMmlPageFinished(int mmlPageNum, long startOffset, long endOffset) {
            if ((this.m_WriteMmlPageFinishedDelegate != null)) {
                this.m_WriteMmlPageFinishedDelegate(mmlPageNum, startOffset, endOffset);
            }
        }
        
        /// <summary>
        /// Same parameter shape as WriteMmlPageFinished, but the first value is named a document
        /// index rather than a page number, and the call goes to its own field.
        /// </summary>
        public void WriteMmlHeadFinished(int mmlDocIndex, long startOffset, long endOffset) {
            if ((this.m_WriteMmlHeadFinishedDelegate != null)) {
                this.m_WriteMmlHeadFinishedDelegate(mmlDocIndex, startOffset, endOffset);
            }
        }
        
        /// <summary>
        /// The single int is passed as received. This method does not compare it with the counts
        /// seen in earlier WriteMml calls.
        /// </summary>
        public void WriteMmlFinished(int mmlNumPage) {
            if ((this.m_WriteMmlFinishedDelegate != null)) {
                this.m_WriteMmlFinishedDelegate(mmlNumPage);
            }
        }
        
        /// <summary>
        /// keykind and szReserved are forwarded unchanged, as int then string.
        /// </summary>
        public void WAFocusOutEx(int keykind, string szReserved) {
            if ((this.m_WAFocusOutExDelegate != null)) {
                this.m_WAFocusOutExDelegate(keykind, szReserved);
            }
        }
        
        public void DownloadFinished() {
            if ((this.m_DownloadFinishedDelegate != null)) {
                this.m_DownloadFinishedDelegate();
            }
        }
        
        /// <summary>
        /// A bare notification with no arguments. If several sources can raise it, the handler
        /// cannot tell them apart from this call alone.
        /// </summary>
        public void Clicked() {
            if ((this.m_ClickedDelegate != null)) {
                this.m_ClickedDelegate();
            }
        }
        
        /// <summary>
        /// Each ...ButtonClicked method has a matching ...ButtonFinished method further down with
        /// its own field. Handling the click does not also handle the finish, and the reverse holds
        /// as well.
        /// </summary>
        public void NextPageButtonClicked() {
            if ((this.m_NextPageButtonClickedDelegate != null)) {
                this.m_NextPageButtonClickedDelegate();
            }
        }
        
        public void LastPageButtonClicked() {
            if ((this.m_LastPageButtonClickedDelegate != null)) {
                this.m_LastPageButtonClickedDelegate();
            }
        }
        
        public void FirstPageButtonClicked() {
            if ((this.m_FirstPageButtonClickedDelegate != null)) {
                this.m_FirstPageButtonClickedDelegate();
            }
        }
        
        public void PrevPageButtonClicked() {
            if ((this.m_PrevPageButtonClickedDelegate != null)) {
                this.m_PrevPageButtonClickedDelegate();
            }
        }
        
        /// <summary>
        /// FileSaveAs and FileSaveAsFinished are separate events. Both take no arguments here, so
        /// no file name reaches either handler.
        /// </summary>
        public void FileSaveAs() {
            if ((this.m_FileSaveAsDelegate != null)) {
                this.m_FileSaveAsDelegate();
            }
        }
        
        /// <summary>
        /// ZoomIn, ZoomOut, ZoomDefault and ZoomPage, along with their ...Finished counterparts,
        /// each have their own field. That makes eight zoom fields that must be set individually.
        /// </summary>
        public void ZoomIn() {
            if ((this.m_ZoomInDelegate != null)) {
                this.m_ZoomInDelegate();
            }
        }
        
        public void ZoomOut() {
            if ((this.m_ZoomOutDelegate != null)) {
                this.m_ZoomOutDelegate();
            }
        }
        
        public void PrintSetupButtonClicked() {
            if ((this.m_PrintSetupButtonClickedDelegate != null)) {
                this.m_PrintSetupButtonClickedDelegate();
            }
        }
        
        public void PrintButtonClicked() {
            if ((this.m_PrintButtonClickedDelegate != null)) {
                this.m_PrintButtonClickedDelegate();
            }
        }
        
        public void FirstPageButtonFinished() {
            if ((this.m_FirstPageButtonFinishedDelegate != null)) {
                this.m_FirstPageButtonFinishedDelegate();
            }
        }
        
        public void FileSaveAsFinished() {
            if ((this.m_FileSaveAsFinishedDelegate != null)) {
                this.m_FileSaveAsFinishedDelegate();
            }
        }
        
        public void LastPageButtonFinished() {
            if ((this.m_LastPageButtonFinishedDelegate != null)) {
                this.m_LastPageButtonFinishedDelegate();
            }
        }
        
        public void NextPageButtonFinished() {
            if ((this.m_NextPageButtonFinishedDelegate != null)) {
                this.m_NextPageButtonFinishedDelegate();
            }
        }
        
        public void PrevPageButtonFinished() {
            if ((this.m_PrevPageButtonFinishedDelegate != null)) {
                this.m_PrevPageButtonFinishedDelegate();
            }
        }
        
        /// <summary>
        /// This is the only ...ButtonFinished method that carries an argument. The int g_pFinish
        /// goes to the handler as is, so its delegate type differs from the other ...ButtonFinished
        /// fields.
        /// </summary>
        public void PrintButtonFinished(int g_pFinish) {
            if ((this.m_PrintButtonFinishedDelegate != null)) {
                this.m_PrintButtonFinishedDelegate(g_pFinish);
            }
        }
        
        public void PrintSetupButtonFinished() {
            if ((this.m_PrintSetupButtonFinishedDelegate != null)) {
                this.m_PrintSetupButtonFinishedDelegate();
            }
        }
        
        public void ZoomInFinished() {
            if ((this.m_ZoomInFinishedDelegate != null)) {
                this.m_ZoomInFinishedDelegate();
            }
        }
        
        public void ZoomOutFinished() {
            if ((this.m_ZoomOutFinishedDelegate != null)) {
                this.m_ZoomOutFinishedDelegate();
            }
        }
        
        public void ViewExcelFinished() {
            if ((this.m_ViewExcelFinishedDelegate != null)) {
                this.m_ViewExcelFinishedDelegate();
            }
        }
        
        public void FileOpenFinished() {
            if ((this.m_FileOpenFinishedDelegate != null)) {
                this.m_FileOpenFinishedDelegate();
            }
        }
        
        /// <summary>
        /// FileName is passed without any check on whether it is null or whether the file exists.
        /// </summary>
        public void HttpDataFileSaved(string FileName) {
            if ((this.m_HttpDataFileSavedDelegate != null)) {
                this.m_HttpDataFileSavedDelegate(FileName);
            }
        }
        
        /// <summary>
        /// The three strings arrive in the order target, URL, params. Since they share a type, the
        /// handler has to use that same order.
        /// </summary>
        public void HlinkClicked(string szTarget, string szURL, string szParams) {
            if ((this.m_HlinkClickedDelegate != null)) {
                this.m_HlinkClickedDelegate(szTarget, szURL, szParams);
            }
        }
        
        public void ZoomDefault() {
            if ((this.m_ZoomDefaultDelegate != null)) {
                this.m_ZoomDefaultDelegate();
            }
        }
        
        public void ZoomDefaultFinished() {
            if ((this.m_ZoomDefaultFinishedDelegate != null)) {
                this.m_ZoomDefaultFinishedDelegate();
            }
        }
        
        public void ZoomPage() {
            if ((this.m_ZoomPageDelegate != null)) {
                this.m_ZoomPageDelegate();
            }
        }
        
        public void ZoomPageFinished() {
            if ((this.m_ZoomPageFinishedDelegate != null)) {
                this.m_ZoomPageFinishedDelegate();
            }
        }
        
        /// <summary>
        /// nPrintFinish is forwarded with no interpretation, the same way PrintResult handles its
        /// int.
        /// </summary>
        public void ServerPrintFinished(int nPrintFinish) {
            if ((this.m_ServerPrintFinishedDelegate != null)) {
                this.m_ServerPrintFinishedDelegate(nPrintFinish);
            }
        }
        
        public void NextDocButtonClicked() {
            if ((this.m_NextDocButtonClickedDelegate != null)) {
                this.m_NextDocButtonClickedDelegate();
            }
        }
        
        /// <summary>
        /// PrevDocButtonClicked and NextDocButtonClicked, together with the two
        /// ...DocButtonFinished methods, use four distinct fields.
        /// </summary>
        public void PrevDocButtonClicked() {
            if ((this.m_PrevDocButtonClickedDelegate != null)) {
                this.m_PrevDocButtonClickedDelegate();
            }
        }
        
        public void NextDocButtonFinished() {
            if ((this.m_NextDocButtonFinishedDelegate != null)) {
                this.m_NextDocButtonFinishedDelegate();
            }
        }
        
        /// <summary>
        ///Constructor.
        ///Set dwCookie as zero.
        /// </summary>
        internal _DCxviewer70uEvents_SinkHelper() {
            // The constructor is internal, so only code in this assembly can create the sink. C#
            // already starts reference fields at null and ints at zero, so the assignments below
            // restate those defaults: m_dwCookie is 0 and every handler is unset.
            this.m_dwCookie = 0;
            // The list sets all 63 delegate fields, in the same order as they are declared above.
            // A newly added field that is left out here would still begin as null by default.
            this.m_PrevDocButtonFinishedDelegate = null;
            this.m_NoDataReturnedFromQueryDelegate = null;
            this.m_ReportFinishedDelegate = null;
            this.m_ViewHwpFinishedDelegate = null;
            this.m_SaveFileFinishedDelegate = null;
            this.m_PrintFinishedDelegate = null;
            this.m_SaveSubPagesFinishedDelegate = null;
            this.m_ViewPDFFinishedDelegate = null;
            this.m_ViewPptFinishedDelegate = null;
            this.m_ViewWordFinishedDelegate = null;
            this.m_PrintResultDelegate = null;
            this.m_NotMatchPrinterDelegate = null;
            this.m_PosPrintResultDelegate = null;
            this.m_TFPrintResultDelegate = null;
            this.m_ToolbarButtonClickedDelegate = null;
            this.m_RdOnTraceDelegate = null;
            this.m_SaveFirstPageFinishedDelegate = null;
            this.m_SaveLastPageFinishedDelegate = null;
            this.m_SavePageFinishedDelegate = null;
            this.m_ChartOnMouseSeriesDelegate = null;
            this.m_ChartClickSeriesDelegate = null;
            this.m_WAFocusOutDelegate = null;
            this.m_LogTraceDelegate = null;
            this.m_PrintFinishedExDelegate = null;
            this.m_OpenPopupWindowDelegate = null;
            this.m_SubmitFinishedDelegate = null;
            this.m_WriteMmlDocumentMsgDelegate = null;
            this.m_WriteMmlPageFinishedDelegate = null;
            this.m_WriteMmlHeadFinishedDelegate = null;
            this.m_WriteMmlFinishedDelegate = null;
            this.m_WAFocusOutExDelegate = null;
            this.m_DownloadFinishedDelegate = null;
            this.m_ClickedDelegate = null;
            this.m_NextPageButtonClickedDelegate = null;
            this.m_LastPageButtonClickedDelegate = null;
            this.m_FirstPageButtonClickedDelegate = null;
            this.m_PrevPageButtonClickedDelegate = null;
            this.m_FileSaveAsDelegate = null;
            this.m_ZoomInDelegate = null;
            this.m_ZoomOutDelegate = null;
            this.m_PrintSetupButtonClickedDelegate = null;
            this.m_PrintButtonClickedDelegate = null;
            this.m_FirstPageButtonFinishedDelegate = null;
            this.m_FileSaveAsFinishedDelegate = null;
            this.m_LastPageButtonFinishedDelegate = null;
            this.m_NextPageButtonFinishedDelegate = null;
            this.m_PrevPageButtonFinishedDelegate = null;
            this.m_PrintButtonFinishedDelegate = null;
            this.m_PrintSetupButtonFinishedDelegate = null;
            this.m_ZoomInFinishedDelegate = null;
            this.m_ZoomOutFinishedDelegate = null;
            this.m_ViewExcelFinishedDelegate = null;
            this.m_FileOpenFinishedDelegate = null;
            this.m_HttpDataFileSavedDelegate = null;
            this.m_HlinkClickedDelegate = null;
            this.m_ZoomDefaultDelegate = null;
            this.m_ZoomDefaultFinishedDelegate = null;
            this.m_ZoomPageDelegate = null;
            this.m_ZoomPageFinishedDelegate = null;
            this.m_ServerPrintFinishedDelegate = null;
            this.m_NextDocButtonClickedDelegate = null;
            this.m_PrevDocButtonClickedDelegate = null;
            this.m_NextDocButtonFinishedDelegate = null;
        }
    }
}
