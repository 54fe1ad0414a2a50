/*
 * Turns callbacks from the viewer control's COM event interface into .NET-style events raised on
 * an AxRdviewer50u. Twelve small argument classes each hold the parameters of one callback that
 * carries data, and their constructors copy those values into public fields.
 * AxRdviewer50uEventMulticaster implements RDVIEWER50ULib._DRdviewer50uEvents. Each of its methods
 * wraps its parameters in the matching argument class, or in a fresh System.EventArgs when it has
 * none, and hands the result to a RaiseOn method on the stored parent, always passing the parent
 * as sender. The delegate types at the end take the same (object sender, argument class) pair, so
 * their handlers can receive what the multicaster passes.
 */
using System;
using System.Runtime.InteropServices;
using AxRDVIEWER50ULib;
namespace AxRDVIEWER50ULib
{
    /// <summary>
    ///_DRdviewer50uEvents_SaveFileFinishedEvent
    /// </summary>
    public class _DRdviewer50uEvents_SaveFileFinishedEvent
    {
        
        /// <summary>
        /// The fields are public and writable rather than properties. The class does not derive
        /// from System.EventArgs, so it only fits handlers typed with the matching delegate
        /// declared at the end of the namespace.
        /// </summary>
        public string szFileName;
        public int    lType;

        /// <summary>
        /// Copies both values unchanged. A null file name or any lType value is stored as given,
        /// because nothing here checks them.
        /// </summary>
        public _DRdviewer50uEvents_SaveFileFinishedEvent(string szFileName, int lType)
        {
            this.szFileName = szFileName;
            this.lType = lType;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_SaveSubPagesFinishedEvent
    /// </summary>
    public class _DRdviewer50uEvents_SaveSubPagesFinishedEvent
    {
        
        /// <summary>
        /// current and total are stored exactly as passed, and nothing checks that current lies
        /// within total or that total is above zero.
        /// </summary>
        public string szFileName;
        public int    current;
        public int    total;

        public _DRdviewer50uEvents_SaveSubPagesFinishedEvent(string szFileName, 
                                                             int current, 
                                                             int total)
        {
            this.szFileName = szFileName;
            this.current = current;
            this.total = total;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_PrintResultEvent
    /// </summary>
    public class _DRdviewer50uEvents_PrintResultEvent
    {
        
        /// <summary>
        /// Filled by the multicaster's PrintResult from its lRet parameter. Nothing in this file
        /// reads or interprets the value.
        /// </summary>
        public int lRet;

        public _DRdviewer50uEvents_PrintResultEvent(int lRet)
        {
            this.lRet = lRet;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_NotMatchPrinterEvent
    /// </summary>
    public class _DRdviewer50uEvents_NotMatchPrinterEvent
    {
        
        /// <summary>
        /// Receives the printer name from NotMatchPrinter as given, including a null or empty
        /// string.
        /// </summary>
        public string szPrinterName;

        public _DRdviewer50uEvents_NotMatchPrinterEvent(string szPrinterName)
        {
            this.szPrinterName = szPrinterName;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_PosPrintResultEvent
    /// </summary>
    public class _DRdviewer50uEvents_PosPrintResultEvent
    {
        
        /// <summary>
        /// Has the same shape as the PrintResult argument class but is a separate type, so
        /// PosPrintResult handlers and PrintResult handlers cannot be swapped for one another.
        /// </summary>
        public int lRet;

        public _DRdviewer50uEvents_PosPrintResultEvent(int lRet)
        {
            this.lRet = lRet;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_TFPrintResultEvent
    /// </summary>
    public class _DRdviewer50uEvents_TFPrintResultEvent
    {
        
        /// <summary>
        /// Filled from TFPrintResult's nPage and nLine in that order. Both are int, so swapping the
        /// constructor arguments would still compile and would silently exchange the two fields.
        /// </summary>
        public int nPage;
        public int nLine;

        public _DRdviewer50uEvents_TFPrintResultEvent(int nPage, 
                                                      int nLine)
        {
            this.nPage = nPage;
            this.nLine = nLine;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_ToolbarButtonClickedEvent
    /// </summary>
    public class _DRdviewer50uEvents_ToolbarButtonClickedEvent
    {
        
        /// <summary>
        /// Carries the raw button ID from ToolbarButtonClicked, and no mapping to named buttons
        /// happens here.
        /// </summary>
        public int nButtonID;

        public _DRdviewer50uEvents_ToolbarButtonClickedEvent(int nButtonID)
        {
            this.nButtonID = nButtonID;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_RdOnTraceEvent
    /// </summary>
    public class _DRdviewer50uEvents_RdOnTraceEvent
    {
        
        /// <summary>
        /// Holds the text passed to RdOnTrace unchanged, with no trimming or null check.
        /// </summary>
        public string szRdOnTrace;

        public _DRdviewer50uEvents_RdOnTraceEvent(string szRdOnTrace)
        {
            this.szRdOnTrace = szRdOnTrace;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_PrintButtonFinishedEvent
    /// </summary>
    public class _DRdviewer50uEvents_PrintButtonFinishedEvent
    {
        
        /// <summary>
        /// Holds PrintButtonFinished's g_pFinish value as a plain int, without conversion.
        /// </summary>
        public int g_pFinish;

        public _DRdviewer50uEvents_PrintButtonFinishedEvent(int g_pFinish)
        {
            this.g_pFinish = g_pFinish;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_HttpDataFileSavedEvent
    /// </summary>
    public class _DRdviewer50uEvents_HttpDataFileSavedEvent
    {
        
        /// <summary>
        /// Stores the name passed to HttpDataFileSaved. This class neither checks nor opens the
        /// file.
        /// </summary>
        public string fileName;

        public _DRdviewer50uEvents_HttpDataFileSavedEvent(string fileName)
        {
            this.fileName = fileName;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_HlinkClickedEvent
    /// </summary>
    public class _DRdviewer50uEvents_HlinkClickedEvent
    {
        
        /// <summary>
        /// The three strings arrive from HlinkClicked in target, URL, params order. All three share
        /// one type, so a reordered constructor call would compile and mix the fields up.
        /// </summary>
        public string szTarget;
        public string szURL;
        public string szParams;

        public _DRdviewer50uEvents_HlinkClickedEvent(string szTarget, 
                                                     string szURL, 
                                                     string szParams)
        {
            this.szTarget = szTarget;
            this.szURL = szURL;
            this.szParams = szParams;
        }
    }


    /// <summary>
    ///_DRdviewer50uEvents_ServerPrintFinishedEvent
    /// </summary>
    public class _DRdviewer50uEvents_ServerPrintFinishedEvent
    {
        
        /// <summary>
        /// Stores ServerPrintFinished's nPrintFinish exactly as given.
        /// </summary>
        public int nPrintFinish;

        public _DRdviewer50uEvents_ServerPrintFinishedEvent(int nPrintFinish)
        {
            this.nPrintFinish = nPrintFinish;
        }
    }


    /// <summary>
    /// Handles the Rdviewer50u's events and passes them to bound sinks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxRdviewer50uEventMulticaster : RDVIEWER50ULib._DRdviewer50uEvents
    {
        /// <summary>
        /// This is the control that every callback is forwarded to. It is assigned once in the
        /// constructor and then serves as both the target of each RaiseOn call and the sender
        /// argument. If it is null, every callback throws NullReferenceException when it
        /// dereferences the field.
        /// </summary>
        private AxRdviewer50u parent;

        /// <summary>
        /// ClassInterfaceType.None means COM sees this class only through the interfaces it
        /// implements, here the viewer's event interface. Because the class implements that
        /// interface, its method names and signatures must keep matching the interface members, or
        /// it stops compiling.
        /// </summary>
        public AxRdviewer50uEventMulticaster(AxRdviewer50u parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Callbacks without data build a new System.EventArgs on every call rather than sharing
        /// one instance, and the same pattern repeats through the class. The methods are virtual,
        /// so a subclass can override one to filter or alter a callback before it reaches the
        /// parent.
        /// </summary>
        public virtual void PrevDocButtonFinished()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPrevDocButtonFinished(parent, e);
        }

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
        /// Wraps both parameters in declaration order and raises the result on the parent. The
        /// parent appears as sender, not the multicaster itself.
        /// </summary>
        public virtual void SaveFileFinished(string szFileName, int lType)
        {
            _DRdviewer50uEvents_SaveFileFinishedEvent e = new _DRdviewer50uEvents_SaveFileFinishedEvent(szFileName, lType);
            parent.RaiseOnSaveFileFinished(parent, e);
        }

        public virtual void PrintFinished()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPrintFinished(parent, e);
        }

        /// <summary>
        /// current and total travel together in one object, so a handler always sees the pair from
        /// a single callback. For example, a callback with current 2 and total 5 reaches the
        /// handler as one object holding 2 and 5.
        /// </summary>
        public virtual void SaveSubPagesFinished(string szFileName, int current, int total)
        {
            _DRdviewer50uEvents_SaveSubPagesFinishedEvent e = new _DRdviewer50uEvents_SaveSubPagesFinishedEvent(szFileName, current, total);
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
        /// The lRet value passes through untouched, so any success or failure meaning must be
        /// decided by the handler.
        /// </summary>
        public virtual void PrintResult(int lRet)
        {
            _DRdviewer50uEvents_PrintResultEvent e = new _DRdviewer50uEvents_PrintResultEvent(lRet);
            parent.RaiseOnPrintResult(parent, e);
        }

        public virtual void NotMatchPrinter(string szPrinterName)
        {
            _DRdviewer50uEvents_NotMatchPrinterEvent e = new _DRdviewer50uEvents_NotMatchPrinterEvent(szPrinterName);
            parent.RaiseOnNotMatchPrinter(parent, e);
        }

        /// <summary>
        /// Uses the PosPrintResult argument class, not the PrintResult one, even though both carry
        /// a single int.
        /// </summary>
        public virtual void PosPrintResult(int lRet)
        {
            _DRdviewer50uEvents_PosPrintResultEvent e = new _DRdviewer50uEvents_PosPrintResultEvent(lRet);
            parent.RaiseOnPosPrintResult(parent, e);
        }

        /// <summary>
        /// nPage goes first and nLine second, matching the parameter order of the argument class
        /// constructor.
        /// </summary>
        public virtual void TFPrintResult(int nPage, int nLine)
        {
            _DRdviewer50uEvents_TFPrintResultEvent e = new _DRdviewer50uEvents_TFPrintResultEvent(nPage, nLine);
            parent.RaiseOnTFPrintResult(parent, e);
        }

        /// <summary>
        /// The button ID is forwarded as received, so a handler can tell toolbar buttons apart only
        /// by that raw number.
        /// </summary>
        public virtual void ToolbarButtonClicked(int nButtonID)
        {
            _DRdviewer50uEvents_ToolbarButtonClickedEvent e = new _DRdviewer50uEvents_ToolbarButtonClickedEvent(nButtonID);
            parent.RaiseOnToolbarButtonClicked(parent, e);
        }

        /// <summary>
        /// Trace text is forwarded one callback at a time, and nothing is buffered or joined here.
        /// </summary>
        public virtual void RdOnTrace(string szRdOnTrace)
        {
            _DRdviewer50uEvents_RdOnTraceEvent e = new _DRdviewer50uEvents_RdOnTraceEvent(szRdOnTrace);
            parent.RaiseOnRdOnTrace(parent, e);
        }

        public virtual void DownloadFinished()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDownloadFinished(parent, e);
        }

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
        /// The raise method for this callback ends in Event (RaiseOnZoomInEvent), unlike the
        /// Finished variant further down. ZoomOut, ZoomDefault and ZoomPage follow the same naming,
        /// so renaming either side must keep the pair in step.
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

        /// <summary>
        /// Clicked and Finished callbacks for the same button are separate methods raising separate
        /// parent events. Here the click carries no data, while PrintButtonFinished wraps g_pFinish
        /// in its own argument class.
        /// </summary>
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
        /// Passes g_pFinish through unchanged, unlike the data-free Finished callbacks around it.
        /// </summary>
        public virtual void PrintButtonFinished(int g_pFinish)
        {
            _DRdviewer50uEvents_PrintButtonFinishedEvent e = new _DRdviewer50uEvents_PrintButtonFinishedEvent(g_pFinish);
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
        /// Only the file name crosses over, and the file itself is not touched here.
        /// </summary>
        public virtual void HttpDataFileSaved(string fileName)
        {
            _DRdviewer50uEvents_HttpDataFileSavedEvent e = new _DRdviewer50uEvents_HttpDataFileSavedEvent(fileName);
            parent.RaiseOnHttpDataFileSaved(parent, e);
        }

        /// <summary>
        /// Wraps target, URL and params in that order, keeping each string exactly as the control
        /// sent it.
        /// </summary>
        public virtual void HlinkClicked(string szTarget, string szURL, string szParams)
        {
            _DRdviewer50uEvents_HlinkClickedEvent e = new _DRdviewer50uEvents_HlinkClickedEvent(szTarget, szURL, szParams);
            parent.RaiseOnHlinkClicked(parent, e);
        }

        /// <summary>
        /// Raises through RaiseOnZoomDefaultEvent, again with the Event suffix that the
        /// ZoomDefaultFinished callback does not use.
        /// </summary>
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
        /// Uses its own argument class rather than the PrintResult one, so server print completion
        /// handlers stay distinct from local print result handlers.
        /// </summary>
        public virtual void ServerPrintFinished(int nPrintFinish)
        {
            _DRdviewer50uEvents_ServerPrintFinishedEvent e = new _DRdviewer50uEvents_ServerPrintFinishedEvent(nPrintFinish);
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
        /// Like every method above, this one adds no state to the multicaster. Its only effect is
        /// the single raise call on the parent.
        /// </summary>
        public virtual void NextDocButtonFinished()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNextDocButtonFinished(parent, e);
        }

    }
    /// <summary>
    /// Each delegate pairs object sender with one argument class above. The multicaster always
    /// passes parent as sender, so a handler receiving it from that path can cast sender to
    /// AxRdviewer50u.
    /// </summary>
    public delegate void _DRdviewer50uEvents_SaveFileFinishedEventHandler(object sender, _DRdviewer50uEvents_SaveFileFinishedEvent e);
    public delegate void _DRdviewer50uEvents_SaveSubPagesFinishedEventHandler(object sender, _DRdviewer50uEvents_SaveSubPagesFinishedEvent e);
    public delegate void _DRdviewer50uEvents_PrintResultEventHandler(object sender, _DRdviewer50uEvents_PrintResultEvent e);
    public delegate void _DRdviewer50uEvents_NotMatchPrinterEventHandler(object sender, _DRdviewer50uEvents_NotMatchPrinterEvent e);
    public delegate void _DRdviewer50uEvents_PosPrintResultEventHandler(object sender, _DRdviewer50uEvents_PosPrintResultEvent e);
    public delegate void _DRdviewer50uEvents_TFPrintResultEventHandler(object sender, _DRdviewer50uEvents_TFPrintResultEvent e);
    public delegate void _DRdviewer50uEvents_ToolbarButtonClickedEventHandler(object sender, _DRdviewer50uEvents_ToolbarButtonClickedEvent e);
    public delegate void _DRdviewer50uEvents_RdOnTraceEventHandler(object sender, _DRdviewer50uEvents_RdOnTraceEvent e);
    public delegate void _DRdviewer50uEvents_PrintButtonFinishedEventHandler(object sender, _DRdviewer50uEvents_PrintButtonFinishedEvent e);
    public delegate void _DRdviewer50uEvents_HttpDataFileSavedEventHandler(object sender, _DRdviewer50uEvents_HttpDataFileSavedEvent e);
    public delegate void _DRdviewer50uEvents_HlinkClickedEventHandler(object sender, _DRdviewer50uEvents_HlinkClickedEvent e);
    /// <summary>
    /// This is the last of twelve delegates, one for each argument class. A data-carrying callback
    /// therefore involves an argument class, a multicaster method and a delegate that all have to
    /// agree on parameter types and order.
    /// </summary>
    public delegate void _DRdviewer50uEvents_ServerPrintFinishedEventHandler(object sender, _DRdviewer50uEvents_ServerPrintFinishedEvent e);
}
