#pragma warning disable 1591

namespace Cxviewer60ruLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// _DCxviewer60ruEvents_ToolbarButtonClickedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ToolbarButtonClickedEventHandler(int nButtonID);

    /// <summary>
    /// _DCxviewer60ruEvents_ViewExcelFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ViewExcelFinishedEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ViewHwpFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ViewHwpFinishedEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ViewPDFFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ViewPDFFinishedEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ViewPptFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ViewPptFinishedEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ViewWordFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ViewWordFinishedEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_WAFocusOutEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_WAFocusOutEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_WAFocusOutExEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_WAFocusOutExEventHandler(int keykind, [MarshalAs(UnmanagedType.BStr)] string szReserved);

    /// <summary>
    /// _DCxviewer60ruEvents_WriteMmlDocumentMsgEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_WriteMmlDocumentMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string szMMLString);

    /// <summary>
    /// _DCxviewer60ruEvents_WriteMmlFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_WriteMmlFinishedEventHandler(int mmlNumPage);

    /// <summary>
    /// _DCxviewer60ruEvents_WriteMmlHeadFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_WriteMmlHeadFinishedEventHandler(int mmlDocIndex, long startOffset, long endOffset);

    /// <summary>
    /// _DCxviewer60ruEvents_WriteMmlPageFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_WriteMmlPageFinishedEventHandler(int mmlPageNum, long startOffset, long endOffset);

    /// <summary>
    /// _DCxviewer60ruEvents_ZoomDefaultEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ZoomDefaultEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ZoomDefaultFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ZoomDefaultFinishedEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ZoomInEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ZoomInEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ZoomInFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ZoomInFinishedEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ZoomOutEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ZoomOutEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ZoomOutFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ZoomOutFinishedEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ZoomPageEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ZoomPageEventHandler();

    /// <summary>
    /// _DCxviewer60ruEvents_ZoomPageFinishedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCxviewer60ruEvents_ZoomPageFinishedEventHandler();
}
#pragma warning restore 1591
