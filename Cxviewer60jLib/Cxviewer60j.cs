/*
 * Declares the delegate types that event handlers must match, one per signature. Most take no
 * arguments. The others carry a button number, a page count, 64-bit offset pairs or strings. None
 * are invoked here.
 */
using System.Runtime.InteropServices;

namespace Cxviewer60jLib
{
    /// <summary>
    /// ComVisible(false), repeated on every delegate below, hides the type from COM clients while
    /// leaving it usable from .NET.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ToolbarButtonClickedEventHandler(int nButtonID);

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ViewExcelFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ViewHwpFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ViewPDFFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ViewPptFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ViewWordFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_WAFocusOutEventHandler();

    /// <summary>
    /// MarshalAs BStr means the string crosses to unmanaged code as a COM BSTR rather than the
    /// default string layout.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_WAFocusOutExEventHandler(int keykind, [MarshalAs(UnmanagedType.BStr)] string szReserved);

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_WriteMmlDocumentMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string szMMLString);

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_WriteMmlFinishedEventHandler(int mmlNumPage);

    /// <summary>
    /// C# long is 64-bit, so both offsets may exceed int range; a handler must declare int, long,
    /// long to bind.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_WriteMmlHeadFinishedEventHandler(int mmlDocIndex, long startOffset, long endOffset);

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_WriteMmlPageFinishedEventHandler(int mmlPageNum, long startOffset, long endOffset);

    /// <summary>
    /// Each Zoom action has a plain and a Finished delegate, all parameterless.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ZoomDefaultEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ZoomDefaultFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ZoomInEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ZoomInFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ZoomOutEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ZoomOutFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ZoomPageEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60jEvents_ZoomPageFinishedEventHandler();
}
