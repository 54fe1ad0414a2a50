/*
 * Declares the handler delegate types for the events of _DCxviewer60Events, one per event name,
 * some with no arguments and some carrying strings, page numbers or offsets. ComVisible(false) on
 * each delegate keeps it out of any COM type library exported from this assembly, while .NET code
 * can still use it.
 */
namespace Cxviewer60Lib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ZoomInEventHandler();

    /// <summary>
    /// Each zoom action has a plain delegate and a matching Finished delegate, and all of them take
    /// no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ZoomInFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ZoomOutEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ZoomOutFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ZoomDefaultEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ZoomDefaultFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ZoomPageEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ZoomPageFinishedEventHandler();

    /// <summary>
    /// BStr marshaling passes the string across the managed boundary as a length-prefixed COM BSTR,
    /// not a null-terminated character array.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer60Events_WriteMmlDocumentMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string szMMLString);

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_WriteMmlFinishedEventHandler(int mmlNumPage);

    /// <summary>
    /// C# long is 64 bits, so startOffset and endOffset marshal as 64-bit integers, not as a 32-bit
    /// C long.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer60Events_WriteMmlHeadFinishedEventHandler(int mmlDocIndex, long startOffset, long endOffset);

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_WriteMmlPageFinishedEventHandler(int mmlPageNum, long startOffset, long endOffset);

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ViewHwpFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ViewPDFFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ViewPptFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_ViewWordFinishedEventHandler();

    [ComVisible(false)]
    public delegate void _DCxviewer60Events_WAFocusOutEventHandler();

    /// <summary>
    /// szReserved is marshaled as a BSTR, the same way as szMMLString.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCxviewer60Events_WAFocusOutExEventHandler(int keykind, [MarshalAs(UnmanagedType.BStr)] string szReserved);
}
