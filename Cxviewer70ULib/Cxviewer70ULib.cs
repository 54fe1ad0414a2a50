/*
 * Declares the IDispatch event interface through which a COM viewer control calls back into .NET
 * code, plus delegate types whose names and parameter lists mirror those events for managed
 * handlers. The interface is ComImport and InterfaceIsIDispatch, so the control reaches a sink by
 * calling IDispatch::Invoke with a DispId and a positional argument list. The DispId and parameter
 * list of each method form the binding contract; method order and C# names do not. The 63 methods
 * use DispIds 1 through 63 with no gaps, written in a mix of decimal and hexadecimal. The
 * delegates are ComVisible(false), so they exist only for managed code, and a handler of one must
 * take the same arguments, in the same order, as the interface method it matches.
 */
namespace Cxviewer70ULib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///_DCxviewer70uEvents
    /// </summary>
    [ComImport, Guid("6D75A932-2E7B-4AF2-9E63-6F51B1548132"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DCxviewer70uEvents
    {
        /// <summary>
        /// Every member pairs InternalCall with PreserveSig. InternalCall leaves the body to the
        /// runtime, which routes calls on a ComImport interface through COM. PreserveSig keeps the
        /// void signature as declared instead of rewriting it around an HRESULT. DispId 1 opens the
        /// numbering.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DownloadFinished();
        /// <summary>
        /// The attribute order differs from the line above but has no effect. Only the DispId
        /// value, here 2, decides which incoming Invoke call lands on this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void Clicked();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NextPageButtonClicked();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void LastPageButtonClicked();
        /// <summary>
        /// FirstPageButtonClicked takes DispId 5 and FirstPageButtonFinished takes 12. Nothing in
        /// the interface links a Clicked event to its Finished counterpart beyond the name, so each
        /// is bound and delivered on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void FirstPageButtonClicked();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrevPageButtonClicked();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void FileSaveAs();
        /// <summary>
        /// ZoomIn and ZoomOut carry no arguments. The control invokes them with an empty argument
        /// list, and a sink learns only that the event happened.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void ZoomIn();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomOut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void PrintSetupButtonClicked();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintButtonClicked();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void FirstPageButtonFinished();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FileSaveAsFinished();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LastPageButtonFinished();
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NextPageButtonFinished();
        /// <summary>
        /// 0x10 is 16, so the switch to hexadecimal continues the count directly from 15 on the
        /// previous member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        void PrevPageButtonFinished();
        /// <summary>
        /// The single int arrives as a 32-bit value. The matching delegate declares the same one
        /// int, so a handler can forward it unchanged. The code here gives no meaning to particular
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void PrintButtonFinished(int g_pFinish);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintSetupButtonFinished();
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomInFinished();
        /// <summary>
        /// DispId 20 is decimal and follows 0x13, which is 19, so the sequence stays contiguous
        /// across the change of notation.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomOutFinished();
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewExcelFinished();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        void FileOpenFinished();
        /// <summary>
        /// The BStr argument is converted into a .NET string for the call. A null BSTR from the
        /// control becomes a null string, so a handler should not assume FileName is non-null.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HttpDataFileSaved([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Invoke arguments are positional. Reordering these three string parameters would hand the
        /// URL value to szTarget without any error. The delegate for this event keeps the same
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        void HlinkClicked([MarshalAs(UnmanagedType.BStr)] string szTarget, [MarshalAs(UnmanagedType.BStr)] string szURL, [MarshalAs(UnmanagedType.BStr)] string szParams);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        void ZoomDefault();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void ZoomDefaultFinished();
        /// <summary>
        /// ZoomPage at 27 and ZoomPageFinished at 28 follow ZoomDefault and ZoomDefaultFinished at
        /// 25 and 26, so the two zoom pairs occupy four consecutive DispIds.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomPage();
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomPageFinished();
        /// <summary>
        /// 0x1d is 29. The int result is passed through as is, and the interface does not interpret
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        void ServerPrintFinished(int nPrintFinish);
        /// <summary>
        /// DispId 30 is decimal, after 0x1d (29). The four document-navigation events that start
        /// here carry no arguments.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NextDocButtonClicked();
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrevDocButtonClicked();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void NextDocButtonFinished();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        void PrevDocButtonFinished();
        /// <summary>
        /// NoDataReturnedFromQuery takes no arguments, so a handler learns of the condition only
        /// from which DispId (34) was invoked.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NoDataReturnedFromQuery();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        void ReportFinished();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        void ViewHwpFinished();
        /// <summary>
        /// The int lType travels next to the file name with no meaning fixed here. A handler that
        /// branches on it must take its values from the control, not from this declaration.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveFileFinished([MarshalAs(UnmanagedType.BStr)] string szFileName, int lType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        void PrintFinished();
        /// <summary>
        /// The file name comes with two ints named current and total. Nothing here checks that
        /// current does not exceed total or that total is non-zero, so a handler computing a
        /// fraction such as 3 of 10 should guard total being 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        void SaveSubPagesFinished([MarshalAs(UnmanagedType.BStr)] string szFileName, int current, int total);
        /// <summary>
        /// DispId 40 is decimal and follows 0x27, which is 39.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewPDFFinished();
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewPptFinished();
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewWordFinished();
        /// <summary>
        /// PrintResult (0x2b, 43) and PosPrintResult (0x2d, 45) have the same single-int signature.
        /// Only their DispIds tell them apart, so swapping those numbers would silently route each
        /// result to the other handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        void PrintResult(int lRet);
        /// <summary>
        /// The printer name arrives as a BStr-converted string and may be null if the control sends
        /// a null BSTR.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotMatchPrinter([MarshalAs(UnmanagedType.BStr)] string szPrinterName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        void PosPrintResult(int lRet);
        /// <summary>
        /// TFPrintResult takes two ints, nPage then nLine. Because binding is positional, the
        /// declared order decides which value each parameter receives.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TFPrintResult(int nPage, int nLine);
        /// <summary>
        /// The button identifier is a plain int. The meaning of particular values is defined by the
        /// control, not by this interface.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ToolbarButtonClicked(int nButtonID);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RdOnTrace([MarshalAs(UnmanagedType.BStr)] string szRdOnTrace);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveFirstPageFinished([MarshalAs(UnmanagedType.BStr)] string szFileName, int nPageNo);
        /// <summary>
        /// DispId 50 is decimal and follows 0x31, which is 49.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveLastPageFinished([MarshalAs(UnmanagedType.BStr)] string szFileName, int nPageNo);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SavePageFinished([MarshalAs(UnmanagedType.BStr)] string szFileName, int nPageNo);
        /// <summary>
        /// All three chart values, including szVal, arrive as strings. Any numeric use of the value
        /// needs parsing in the handler. ChartClickSeries on the next member has the identical
        /// signature at DispId 53.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChartOnMouseSeries([MarshalAs(UnmanagedType.BStr)] string szLabel, [MarshalAs(UnmanagedType.BStr)] string szLegend, [MarshalAs(UnmanagedType.BStr)] string szVal);
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChartClickSeries([MarshalAs(UnmanagedType.BStr)] string szLabel, [MarshalAs(UnmanagedType.BStr)] string szLegend, [MarshalAs(UnmanagedType.BStr)] string szVal);
        /// <summary>
        /// WAFocusOut (0x36, 54) takes no arguments. WAFocusOutEx (0x3f, 63) adds an int and a
        /// string. The two have separate DispIds, so a sink implements and receives them
        /// independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        void WAFocusOut();
        /// <summary>
        /// The level arrives as an int ahead of the message string. No range is enforced here, so a
        /// handler mapping levels to its own logging scale should handle unexpected values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        void LogTrace(int nLogLevel, [MarshalAs(UnmanagedType.BStr)] string szLogMessage);
        /// <summary>
        /// The six arguments come in a fixed order: two strings, three ints, then a string. The
        /// matching delegate repeats that order exactly, so a handler forwarding them must keep it
        /// too.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintFinishedEx([MarshalAs(UnmanagedType.BStr)] string szPrinterName, [MarshalAs(UnmanagedType.BStr)] string szDriverName, int nNumCopy, int nPageCount, int nResult, [MarshalAs(UnmanagedType.BStr)] string szReserved);
        /// <summary>
        /// The url string is followed by four ints, top, left, width and height. Nothing here
        /// validates them, so a handler creating a window should tolerate zero or negative sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        void OpenPopupWindow([MarshalAs(UnmanagedType.BStr)] string url, int top, int left, int width, int height);
        /// <summary>
        /// SubmitFinished pairs an int result with an error string and a reserved string. Either
        /// string may arrive null through BSTR conversion.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SubmitFinished(int lRet, [MarshalAs(UnmanagedType.BStr)] string szError, [MarshalAs(UnmanagedType.BStr)] string szReserved);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        void WriteMmlDocumentMsg([MarshalAs(UnmanagedType.BStr)] string szMMLString);
        /// <summary>
        /// MarshalAs I8 makes both offsets signed 64-bit values, matching C# long. An offset above
        /// 2,147,483,647, the int limit, therefore arrives intact. Declaring these as int would
        /// break the argument match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        void WriteMmlPageFinished(int mmlPageNum, [MarshalAs(UnmanagedType.I8)] long startOffset, [MarshalAs(UnmanagedType.I8)] long endOffset);
        /// <summary>
        /// This member has the same layout as WriteMmlPageFinished, but the leading int is named as
        /// a document index rather than a page number. Only DispId 61 versus 60 separates the two
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        void WriteMmlHeadFinished(int mmlDocIndex, [MarshalAs(UnmanagedType.I8)] long startOffset, [MarshalAs(UnmanagedType.I8)] long endOffset);
        /// <summary>
        /// 0x3e is 62. The single int carries a count named mmlNumPage and is passed through
        /// unchecked.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteMmlFinished(int mmlNumPage);
        /// <summary>
        /// 0x3f is 63, the highest DispId in the interface. A new event declared here must use the
        /// DispId the control actually fires, not simply the next free number, or calls for it will
        /// never arrive.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        void WAFocusOutEx(int keykind, [MarshalAs(UnmanagedType.BStr)] string szReserved);
    }

    /// <summary>
    ///_DCxviewer70uEvents_ChartClickSeriesEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_ChartClickSeriesEventHandler([MarshalAs(UnmanagedType.BStr)] string szLabel, [MarshalAs(UnmanagedType.BStr)] string szLegend, [MarshalAs(UnmanagedType.BStr)] string szVal);

    /// <summary>
    ///_DCxviewer70uEvents_ChartOnMouseSeriesEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_ChartOnMouseSeriesEventHandler([MarshalAs(UnmanagedType.BStr)] string szLabel, [MarshalAs(UnmanagedType.BStr)] string szLegend, [MarshalAs(UnmanagedType.BStr)] string szVal);

    /// <summary>
    ///_DCxviewer70uEvents_ClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_ClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_DownloadFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_DownloadFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_FileOpenFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_FileOpenFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_FileSaveAsEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_FileSaveAsEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_FileSaveAsFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_FileSaveAsFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_FirstPageButtonClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_FirstPageButtonClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_FirstPageButtonFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_FirstPageButtonFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_HlinkClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_HlinkClickedEventHandler([MarshalAs(UnmanagedType.BStr)] string szTarget, [MarshalAs(UnmanagedType.BStr)] string szURL, [MarshalAs(UnmanagedType.BStr)] string szParams);

    /// <summary>
    ///_DCxviewer70uEvents_HttpDataFileSavedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_HttpDataFileSavedEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName);

    /// <summary>
    ///_DCxviewer70uEvents_LastPageButtonClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_LastPageButtonClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_LastPageButtonFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_LastPageButtonFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_LogTraceEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_LogTraceEventHandler(int nLogLevel, [MarshalAs(UnmanagedType.BStr)] string szLogMessage);

    /// <summary>
    ///_DCxviewer70uEvents_NextDocButtonClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_NextDocButtonClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_NextDocButtonFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_NextDocButtonFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_NextPageButtonClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_NextPageButtonClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_NextPageButtonFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_NextPageButtonFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_NoDataReturnedFromQueryEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_NoDataReturnedFromQueryEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_NotMatchPrinterEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_NotMatchPrinterEventHandler([MarshalAs(UnmanagedType.BStr)] string szPrinterName);

    /// <summary>
    ///_DCxviewer70uEvents_OpenPopupWindowEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_OpenPopupWindowEventHandler([MarshalAs(UnmanagedType.BStr)] string url, int top, int left, int width, int height);

    /// <summary>
    ///_DCxviewer70uEvents_PosPrintResultEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PosPrintResultEventHandler(int lRet);

    /// <summary>
    ///_DCxviewer70uEvents_PrevDocButtonClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrevDocButtonClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_PrevDocButtonFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrevDocButtonFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_PrevPageButtonClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrevPageButtonClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_PrevPageButtonFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrevPageButtonFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_PrintButtonClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrintButtonClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_PrintButtonFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrintButtonFinishedEventHandler(int g_pFinish);

    /// <summary>
    ///_DCxviewer70uEvents_PrintFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrintFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_PrintFinishedExEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrintFinishedExEventHandler([MarshalAs(UnmanagedType.BStr)] string szPrinterName, [MarshalAs(UnmanagedType.BStr)] string szDriverName, int nNumCopy, int nPageCount, int nResult, [MarshalAs(UnmanagedType.BStr)] string szReserved);

    /// <summary>
    ///_DCxviewer70uEvents_PrintResultEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrintResultEventHandler(int lRet);

    /// <summary>
    ///_DCxviewer70uEvents_PrintSetupButtonClickedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrintSetupButtonClickedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_PrintSetupButtonFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_PrintSetupButtonFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_RdOnTraceEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_RdOnTraceEventHandler([MarshalAs(UnmanagedType.BStr)] string szRdOnTrace);

    /// <summary>
    ///_DCxviewer70uEvents_ReportFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_ReportFinishedEventHandler();

    /// <summary>
    ///_DCxviewer70uEvents_SaveFileFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_SaveFileFinishedEventHandler([MarshalAs(UnmanagedType.BStr)] string szFileName, int lType);

    /// <summary>
    ///_DCxviewer70uEvents_SaveFirstPageFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_SaveFirstPageFinishedEventHandler([MarshalAs(UnmanagedType.BStr)] string szFileName, int nPageNo);

    /// <summary>
    ///_DCxviewer70uEvents_SaveLastPageFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_SaveLastPageFinishedEventHandler([MarshalAs(UnmanagedType.BStr)] string szFileName, int nPageNo);

    /// <summary>
    ///_DCxviewer70uEvents_SavePageFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_SavePageFinishedEventHandler([MarshalAs(UnmanagedType.BStr)] string szFileName, int nPageNo);

    /// <summary>
    ///_DCxviewer70uEvents_SaveSubPagesFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_SaveSubPagesFinishedEventHandler([MarshalAs(UnmanagedType.BStr)] string szFileName, int current, int total);

    /// <summary>
    ///_DCxviewer70uEvents_ServerPrintFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_ServerPrintFinishedEventHandler(int nPrintFinish);

    /// <summary>
    ///_DCxviewer70uEvents_SubmitFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_SubmitFinishedEventHandler(int lRet, [MarshalAs(UnmanagedType.BStr)] string szError, [MarshalAs(UnmanagedType.BStr)] string szReserved);

    /// <summary>
    ///_DCxviewer70uEvents_TFPrintResultEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70uEvents_TFPrintResultEventHandler(int nPage, int nLine);
}
