/*
 * Declares one delegate type for each event of the viewer, pairing an object sender with that
 * event's own argument class. Events can therefore be typed to their exact payload, and a handler
 * written for one event does not match another. Each delegate returns void, so a handler can hand
 * back data only by writing to the argument object's public fields.
 */
#pragma warning disable 1591

namespace AxRDVIEWER50Lib {
    
    
    /// <summary>
    /// The sender is typed as object, so a handler that needs the raising control must cast it.
    /// </summary>
    public delegate void _DRdviewer50Events_ChartClickSeriesEventHandler(object sender, _DRdviewer50Events_ChartClickSeriesEvent e);

    public delegate void _DRdviewer50Events_ChartOnMouseSeriesEventHandler(object sender, _DRdviewer50Events_ChartOnMouseSeriesEvent e);

    public delegate void _DRdviewer50Events_HlinkClickedEventHandler(object sender, _DRdviewer50Events_HlinkClickedEvent e);

    public delegate void _DRdviewer50Events_HttpDataFileSavedEventHandler(object sender, _DRdviewer50Events_HttpDataFileSavedEvent e);

    public delegate void _DRdviewer50Events_NotMatchPrinterEventHandler(object sender, _DRdviewer50Events_NotMatchPrinterEvent e);

    public delegate void _DRdviewer50Events_PosPrintResultEventHandler(object sender, _DRdviewer50Events_PosPrintResultEvent e);

    public delegate void _DRdviewer50Events_PrintButtonFinishedEventHandler(object sender, _DRdviewer50Events_PrintButtonFinishedEvent e);

    public delegate void _DRdviewer50Events_PrintResultEventHandler(object sender, _DRdviewer50Events_PrintResultEvent e);

    /// <summary>
    /// The trace text reaches the handler as a single string field.
    /// </summary>
    public delegate void _DRdviewer50Events_RdOnTraceEventHandler(object sender, _DRdviewer50Events_RdOnTraceEvent e);

    public delegate void _DRdviewer50Events_SaveFileFinishedEventHandler(object sender, _DRdviewer50Events_SaveFileFinishedEvent e);

    public delegate void _DRdviewer50Events_SaveSubPagesFinishedEventHandler(object sender, _DRdviewer50Events_SaveSubPagesFinishedEvent e);

    public delegate void _DRdviewer50Events_ServerPrintFinishedEventHandler(object sender, _DRdviewer50Events_ServerPrintFinishedEvent e);

    public delegate void _DRdviewer50Events_TFPrintResultEventHandler(object sender, _DRdviewer50Events_TFPrintResultEvent e);

    /// <summary>
    /// The handler receives only the integer button ID and must map it to an action itself.
    /// </summary>
    public delegate void _DRdviewer50Events_ToolbarButtonClickedEventHandler(object sender, _DRdviewer50Events_ToolbarButtonClickedEvent e);
}
