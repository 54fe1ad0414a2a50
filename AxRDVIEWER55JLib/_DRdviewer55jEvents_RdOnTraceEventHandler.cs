/*
 * Packages one trace string, szRdOnTrace, as an event argument and declares the delegate through
 * which handlers receive it with the sender.
 */
using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_RdOnTraceEventHandler
    public class _DRdviewer55jEvents_RdOnTraceEvent
    {
        public string szRdOnTrace;

        public _DRdviewer55jEvents_RdOnTraceEvent(string szRdOnTrace)
        {
            this.szRdOnTrace = szRdOnTrace;
        }
    }

    public delegate void _DRdviewer55jEvents_RdOnTraceEventHandler(Object sender, _DRdviewer55jEvents_RdOnTraceEvent e);
    #endregion
}
