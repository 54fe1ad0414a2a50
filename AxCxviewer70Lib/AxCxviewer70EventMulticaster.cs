/*
 * Receives event callbacks through the Cxviewer70Lib._DCxviewer70Events interface and forwards
 * each one to the AxCxviewer70 instance given at construction. Every callback follows the same
 * path: any arguments are passed to the constructor of a per-event argument object, or a new
 * System.EventArgs is made when there are none, and the matching RaiseOn method on the parent is
 * called. The parent reference is the only state; it is set once in the constructor and read by
 * every method. The callbacks do not call one another and need no particular order. Because every
 * method is virtual, a subclass can intercept, change or suppress the forwarding of any single
 * event.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCxviewer70Lib
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
	/// this object only through the interfaces it implements, here the event interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCxviewer70EventMulticaster : Cxviewer70Lib._DCxviewer70Events
	{
		/// <summary>
		/// Receives every forwarded event and is also passed as the sender. It is assigned only in
		/// the constructor, so all callbacks of one instance reach the same control.
		/// </summary>
		private AxCxviewer70 parent;
		/// <summary>
		/// No null check is made here; a null parent would surface later as a
		/// NullReferenceException inside whichever callback runs first.
		/// </summary>
		public AxCxviewer70EventMulticaster(AxCxviewer70 parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// The sender passed on is the parent control, not this multicaster, so handlers attached
		/// to the control see the control as the event source.
		/// </summary>
		public virtual void PrevDocButtonFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrevDocButtonFinished(parent, e);
		}
		
		/// <summary>
		/// Argument-less callbacks like this one build a fresh EventArgs on each call rather than
		/// reusing a shared instance.
		/// </summary>
		public virtual void NoDataReturnedFromQuery()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNoDataReturnedFromQuery(parent, e);
		}
		
		public virtual void ReportFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnReportFinished(parent, e);
		}
		
		public virtual void ViewHwpFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnViewHwpFinished(parent, e);
		}
		
		/// <summary>
		/// The vt annotations record each parameter's COM VARIANT type: BSTR (8) arrives as
		/// System.String and I4 (3) as System.Int32. Both values go to the event object in
		/// declaration order, so that constructor's parameter order must match.
		/// </summary>
		public virtual void SaveFileFinished(System.String /* vt: BSTR (8) */ szFileName, System.Int32 /* vt: I4 (3) */ lType)
		{
			_DCxviewer70Events_SaveFileFinishedEvent e = new _DCxviewer70Events_SaveFileFinishedEvent(szFileName, lType);
			parent.RaiseOnSaveFileFinished(parent, e);
		}
		
		public virtual void PrintFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrintFinished(parent, e);
		}
		
		/// <summary>
		/// current and total are forwarded unchanged; nothing here checks that current stays within
		/// total.
		/// </summary>
		public virtual void SaveSubPagesFinished(System.String /* vt: BSTR (8) */ szFileName, System.Int32 /* vt: I4 (3) */ current, System.Int32 /* vt: I4 (3) */ total)
		{
			_DCxviewer70Events_SaveSubPagesFinishedEvent e = new _DCxviewer70Events_SaveSubPagesFinishedEvent(szFileName, current, total);
			parent.RaiseOnSaveSubPagesFinished(parent, e);
		}
		
		public virtual void ViewPDFFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnViewPDFFinished(parent, e);
		}
		
		public virtual void ViewPptFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnViewPptFinished(parent, e);
		}
		
		public virtual void ViewWordFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnViewWordFinished(parent, e);
		}
		
		/// <summary>
		/// lRet is passed through without interpretation; this layer attaches no meaning to any
		/// result code.
		/// </summary>
		public virtual void PrintResult(System.Int32 /* vt: I4 (3) */ lRet)
		{
			_DCxviewer70Events_PrintResultEvent e = new _DCxviewer70Events_PrintResultEvent(lRet);
			parent.RaiseOnPrintResult(parent, e);
		}
		
		public virtual void NotMatchPrinter(System.String /* vt: BSTR (8) */ szPrinterName)
		{
			_DCxviewer70Events_NotMatchPrinterEvent e = new _DCxviewer70Events_NotMatchPrinterEvent(szPrinterName);
			parent.RaiseOnNotMatchPrinter(parent, e);
		}
		
		public virtual void PosPrintResult(System.Int32 /* vt: I4 (3) */ lRet)
		{
			_DCxviewer70Events_PosPrintResultEvent e = new _DCxviewer70Events_PosPrintResultEvent(lRet);
			parent.RaiseOnPosPrintResult(parent, e);
		}
		
		/// <summary>
		/// nPage and nLine are forwarded in that order to the event object's constructor.
		/// </summary>
		public virtual void TFPrintResult(System.Int32 /* vt: I4 (3) */ nPage, System.Int32 /* vt: I4 (3) */ nLine)
		{
			_DCxviewer70Events_TFPrintResultEvent e = new _DCxviewer70Events_TFPrintResultEvent(nPage, nLine);
			parent.RaiseOnTFPrintResult(parent, e);
		}

		public virtual void ToolbarButtonClicked(System.Int32 /* vt: I4 (3) */ nButtonID)
		{
			_DCxviewer70Events_ToolbarButtonClickedEvent e = new _DCxviewer70Events_ToolbarButtonClickedEvent(nButtonID);
			parent.RaiseOnToolbarButtonClicked(parent, e);
		}
		
		/// <summary>
		/// The trace string is handed on as received, with no filtering or formatting.
		/// </summary>
		public virtual void RdOnTrace(System.String /* vt: BSTR (8) */ szRdOnTrace)
		{
			_DCxviewer70Events_RdOnTraceEvent e = new _DCxviewer70Events_RdOnTraceEvent(szRdOnTrace);
			parent.RaiseOnRdOnTrace(parent, e);
		}
		
		public virtual void SaveFirstPageFinished(System.String /* vt: BSTR (8) */ szFileName, System.Int32 /* vt: I4 (3) */ nPageNo)
		{
			_DCxviewer70Events_SaveFirstPageFinishedEvent e = new _DCxviewer70Events_SaveFirstPageFinishedEvent(szFileName, nPageNo);
			parent.RaiseOnSaveFirstPageFinished(parent, e);
		}
		
		public virtual void SaveLastPageFinished(System.String /* vt: BSTR (8) */ szFileName, System.Int32 /* vt: I4 (3) */ nPageNo)
		{
			_DCxviewer70Events_SaveLastPageFinishedEvent e = new _DCxviewer70Events_SaveLastPageFinishedEvent(szFileName, nPageNo);
			parent.RaiseOnSaveLastPageFinished(parent, e);
		}
		

		public virtual void SavePageFinished(System.String /* vt: BSTR (8) */ szFileName, System.Int32 /* vt: I4 (3) */ nPageNo)
		{
			_DCxviewer70Events_SavePageFinishedEvent e = new _DCxviewer70Events_SavePageFinishedEvent(szFileName, nPageNo);
			parent.RaiseOnSavePageFinished(parent, e);
		}
		
		/// <summary>
		/// ChartOnMouseSeries and ChartClickSeries take the same three strings but each builds its
		/// own event type and calls its own raise method, so handlers for one never receive the
		/// other.
		/// </summary>
		public virtual void ChartOnMouseSeries(System.String /* vt: BSTR (8) */ szLabel, System.String /* vt: BSTR (8) */ szLegend, System.String /* vt: BSTR (8) */ szVal)
		{
			_DCxviewer70Events_ChartOnMouseSeriesEvent e = new _DCxviewer70Events_ChartOnMouseSeriesEvent(szLabel, szLegend, szVal);
			parent.RaiseOnChartOnMouseSeries(parent, e);
		}
		
		public virtual void ChartClickSeries(System.String /* vt: BSTR (8) */ szLabel, System.String /* vt: BSTR (8) */ szLegend, System.String /* vt: BSTR (8) */ szVal)
		{
			_DCxviewer70Events_ChartClickSeriesEvent e = new _DCxviewer70Events_ChartClickSeriesEvent(szLabel, szLegend, szVal);
			parent.RaiseOnChartClickSeries(parent, e);
		}
		
		public virtual void WAFocusOut()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnWAFocusOut(parent, e);
		}
		
		/// <summary>
		/// The log level comes first and the message second, matching the event object's
		/// constructor.
		/// </summary>
		public virtual void LogTrace(System.Int32 /* vt: I4 (3) */ nLogLevel, System.String /* vt: BSTR (8) */ szLogMessage)
		{
			_DCxviewer70Events_LogTraceEvent e = new _DCxviewer70Events_LogTraceEvent(nLogLevel, szLogMessage);
			parent.RaiseOnLogTrace(parent, e);
		}
		
		/// <summary>
		/// All six arguments, including szReserved, are forwarded in declaration order; changing
		/// the interface signature requires the same change to the event class.
		/// </summary>
		public virtual void PrintFinishedEx(System.String /* vt: BSTR (8) */ szPrinterName, System.String /* vt: BSTR (8) */ szDriverName, System.Int32 /* vt: I4 (3) */ nNumCopy, System.Int32 /* vt: I4 (3) */ nPageCount, System.Int32 /* vt: I4 (3) */ nResult, System.String /* vt: BSTR (8) */ szReserved)
		{
			_DCxviewer70Events_PrintFinishedExEvent e = new _DCxviewer70Events_PrintFinishedExEvent(szPrinterName, szDriverName, nNumCopy, nPageCount, nResult, szReserved);
			parent.RaiseOnPrintFinishedEx(parent, e);
		}
		
		/// <summary>
		/// The URL and the four geometry integers are forwarded without validation, so zero or
		/// negative sizes reach handlers as received.
		/// </summary>
		public virtual void OpenPopupWindow(System.String /* vt: BSTR (8) */ url, System.Int32 /* vt: I4 (3) */ top, System.Int32 /* vt: I4 (3) */ left, System.Int32 /* vt: I4 (3) */ width, System.Int32 /* vt: I4 (3) */ height)
		{
			_DCxviewer70Events_OpenPopupWindowEvent e = new _DCxviewer70Events_OpenPopupWindowEvent(url, top, left, width, height);
			parent.RaiseOnOpenPopupWindow(parent, e);
		}
		
		public virtual void SubmitFinished(System.Int32 /* vt: I4 (3) */ lRet, System.String /* vt: BSTR (8) */ szError, System.String /* vt: BSTR (8) */ szReserved)
		{
			_DCxviewer70Events_SubmitFinishedEvent e = new _DCxviewer70Events_SubmitFinishedEvent(lRet, szError, szReserved);
			parent.RaiseOnSubmitFinished(parent, e);
		}
		
		public virtual void WriteMmlDocumentMsg(System.String /* vt: BSTR (8) */ szMMLString)
		{
			_DCxviewer70Events_WriteMmlDocumentMsgEvent e = new _DCxviewer70Events_WriteMmlDocumentMsgEvent(szMMLString);
			parent.RaiseOnWriteMmlDocumentMsg(parent, e);
		}
		
		/// <summary>
		/// startOffset and endOffset are Int64 and carry no vt annotation; they stay 64-bit through
		/// the event object, so a handler narrowing them to int could lose values above
		/// Int32.MaxValue.
		/// </summary>
		public virtual void WriteMmlPageFinished(System.Int32 /* vt: I4 (3) */ mmlPageNum, System.Int64 startOffset, System.Int64 endOffset)
		{
			_DCxviewer70Events_WriteMmlPageFinishedEvent e = new _DCxviewer70Events_WriteMmlPageFinishedEvent(mmlPageNum, startOffset, endOffset);
			parent.RaiseOnWriteMmlPageFinished(parent, e);
		}
		
		/// <summary>
		/// Same shape as WriteMmlPageFinished, except that the first argument is mmlDocIndex
		/// instead of a page number.
		/// </summary>
		public virtual void WriteMmlHeadFinished(System.Int32 /* vt: I4 (3) */ mmlDocIndex, System.Int64 startOffset, System.Int64 endOffset)
		{
			_DCxviewer70Events_WriteMmlHeadFinishedEvent e = new _DCxviewer70Events_WriteMmlHeadFinishedEvent(mmlDocIndex, startOffset, endOffset);
			parent.RaiseOnWriteMmlHeadFinished(parent, e);
		}
		
		/// <summary>
		/// Only the single integer mmlNumPage is forwarded.
		/// </summary>
		public virtual void WriteMmlFinished(System.Int32 /* vt: I4 (3) */ mmlNumPage)
		{
			_DCxviewer70Events_WriteMmlFinishedEvent e = new _DCxviewer70Events_WriteMmlFinishedEvent(mmlNumPage);
			parent.RaiseOnWriteMmlFinished(parent, e);
		}
		
		/// <summary>
		/// keykind and szReserved are forwarded in that order; szReserved is kept even though
		/// nothing here reads it.
		/// </summary>
		public virtual void WAFocusOutEx(System.Int32 /* vt: I4 (3) */ keykind, System.String /* vt: BSTR (8) */ szReserved)
		{
			_DCxviewer70Events_WAFocusOutExEvent e = new _DCxviewer70Events_WAFocusOutExEvent(keykind, szReserved);
			parent.RaiseOnWAFocusOutEx(parent, e);
		}
		
		public virtual void DownloadFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDownloadFinished(parent, e);
		}
		
		/// <summary>
		/// Like the other argument-less callbacks, this raises with an empty EventArgs, so handlers
		/// learn only that the event happened.
		/// </summary>
		public virtual void Clicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClicked(parent, e);
		}
		
		public virtual void NextPageButtonClicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNextPageButtonClicked(parent, e);
		}
		
		public virtual void LastPageButtonClicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnLastPageButtonClicked(parent, e);
		}
		
		public virtual void FirstPageButtonClicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnFirstPageButtonClicked(parent, e);
		}
		
		public virtual void PrevPageButtonClicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrevPageButtonClicked(parent, e);
		}
		

		public virtual void FileSaveAs()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnFileSaveAs(parent, e);
		}
		
		/// <summary>
		/// The raise method here carries an Event suffix, unlike ZoomInFinished below; the same
		/// pattern holds for ZoomOut, ZoomDefault and ZoomPage, and a rename on the control must
		/// keep these spellings in step.
		/// </summary>
		public virtual void ZoomIn()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoomInEvent(parent, e);
		}
		
		public virtual void ZoomOut()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoomOutEvent(parent, e);
		}
		
		public virtual void PrintSetupButtonClicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrintSetupButtonClicked(parent, e);
		}
		
		public virtual void PrintButtonClicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrintButtonClicked(parent, e);
		}
		
		public virtual void FirstPageButtonFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnFirstPageButtonFinished(parent, e);
		}
		

		public virtual void FileSaveAsFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnFileSaveAsFinished(parent, e);
		}
		
		public virtual void LastPageButtonFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnLastPageButtonFinished(parent, e);
		}
		
		public virtual void NextPageButtonFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNextPageButtonFinished(parent, e);
		}
		
		public virtual void PrevPageButtonFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrevPageButtonFinished(parent, e);
		}
		
		/// <summary>
		/// g_pFinish is a plain Int32 forwarded unchanged; it is the only argument among the
		/// button-finished callbacks.
		/// </summary>
		public virtual void PrintButtonFinished(System.Int32 /* vt: I4 (3) */ g_pFinish)
		{
			_DCxviewer70Events_PrintButtonFinishedEvent e = new _DCxviewer70Events_PrintButtonFinishedEvent(g_pFinish);
			parent.RaiseOnPrintButtonFinished(parent, e);
		}
		
		public virtual void PrintSetupButtonFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrintSetupButtonFinished(parent, e);
		}
		
		public virtual void ZoomInFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoomInFinished(parent, e);
		}
		
		public virtual void ZoomOutFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoomOutFinished(parent, e);
		}
		
		public virtual void ViewExcelFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnViewExcelFinished(parent, e);
		}
		
		public virtual void FileOpenFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnFileOpenFinished(parent, e);
		}
		
		/// <summary>
		/// The file name reaches handlers through the public fileName field of the event object.
		/// </summary>
		public virtual void HttpDataFileSaved(System.String /* vt: BSTR (8) */ fileName)
		{
			_DCxviewer70Events_HttpDataFileSavedEvent e = new _DCxviewer70Events_HttpDataFileSavedEvent(fileName);
			parent.RaiseOnHttpDataFileSaved(parent, e);
		}
		
		/// <summary>
		/// Target, URL and parameter strings are forwarded in that order; none is parsed or checked
		/// here.
		/// </summary>
		public virtual void HlinkClicked(System.String /* vt: BSTR (8) */ szTarget, System.String /* vt: BSTR (8) */ szURL, System.String /* vt: BSTR (8) */ szParams)
		{
			_DCxviewer70Events_HlinkClickedEvent e = new _DCxviewer70Events_HlinkClickedEvent(szTarget, szURL, szParams);
			parent.RaiseOnHlinkClicked(parent, e);
		}
		
		public virtual void ZoomDefault()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoomDefaultEvent(parent, e);
		}
		
		public virtual void ZoomDefaultFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoomDefaultFinished(parent, e);
		}
		
		public virtual void ZoomPage()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoomPageEvent(parent, e);
		}
		
		public virtual void ZoomPageFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnZoomPageFinished(parent, e);
		}
		
		/// <summary>
		/// nPrintFinish is passed through as received, like the other result integers in this
		/// class.
		/// </summary>
		public virtual void ServerPrintFinished(System.Int32 /* vt: I4 (3) */ nPrintFinish)
		{
			_DCxviewer70Events_ServerPrintFinishedEvent e = new _DCxviewer70Events_ServerPrintFinishedEvent(nPrintFinish);
			parent.RaiseOnServerPrintFinished(parent, e);
		}
		

		public virtual void NextDocButtonClicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNextDocButtonClicked(parent, e);
		}
		
		public virtual void PrevDocButtonClicked()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrevDocButtonClicked(parent, e);
		}
		
		/// <summary>
		/// NextDocButtonFinished and PrevDocButtonFinished each raise their own event, so a handler
		/// for one direction never sees the other.
		/// </summary>
		public virtual void NextDocButtonFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNextDocButtonFinished(parent, e);
		}
	}
}
