/*
 * Declares the delegate types that set the handler signatures for the _DCxviewer70Events events.
 * Each is marked ComVisible(false), so the delegate type itself is hidden from COM type export. No
 * state, logic or call order is defined here.
 */
namespace Cxviewer70Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This handler and most others here take no arguments, so a subscriber learns only that the
    /// event fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ViewHwpFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ViewPDFFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ViewPptFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ViewWordFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_WAFocusOutEventHandler();

    /// <summary>
    /// The string parameter is marshaled as a COM BSTR, the length-prefixed string type of COM
    /// automation.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70Events_WAFocusOutExEventHandler(int keykind, [MarshalAs(UnmanagedType.BStr)] string szReserved);

    /// <summary>
    /// The same BSTR marshaling applies to this single string argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70Events_WriteMmlDocumentMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string szMMLString);

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_WriteMmlFinishedEventHandler(int mmlNumPage);

    /// <summary>
    /// Both offsets are C# long, a 64-bit integer, so values above int range reach the handler
    /// without narrowing.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70Events_WriteMmlHeadFinishedEventHandler(int mmlDocIndex, long startOffset, long endOffset);

    /// <summary>
    /// Same parameter shape as the head handler, with a page number in place of a document index.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer70Events_WriteMmlPageFinishedEventHandler(int mmlPageNum, long startOffset, long endOffset);

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ZoomDefaultEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ZoomDefaultFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ZoomInEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ZoomInFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ZoomOutEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ZoomOutFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ZoomPageEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer70Events_ZoomPageFinishedEventHandler();
}
