/*
 * Wraps one integer, nPrintFinish, in an event argument object and declares a delegate that passes
 * it, with the sender, to handlers.
 */
using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_ServerPrintFinishedEventHandler
    public class _DRdviewer55jEvents_ServerPrintFinishedEvent
    {
        public int nPrintFinish;
        public _DRdviewer55jEvents_ServerPrintFinishedEvent(int nPrintFinish)
        {
            this.nPrintFinish = nPrintFinish;
        }
    }

    public delegate void _DRdviewer55jEvents_ServerPrintFinishedEventHandler(Object sender, _DRdviewer55jEvents_ServerPrintFinishedEvent e);
    #endregion
}
