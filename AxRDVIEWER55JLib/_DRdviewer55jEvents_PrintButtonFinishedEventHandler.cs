/*
 * Wraps one integer, g_pFinish, in an event argument object and declares a delegate taking the
 * sender and that object.
 */
using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_PrintButtonFinishedEventHandler
    public class _DRdviewer55jEvents_PrintButtonFinishedEvent
    {
        public int g_pFinish;
        /// <summary>
        /// Any int value is stored as passed, with no range check.
        /// </summary>
        public _DRdviewer55jEvents_PrintButtonFinishedEvent(int g_pFinish)
        {
            this.g_pFinish = g_pFinish;
        }
    }

    public delegate void _DRdviewer55jEvents_PrintButtonFinishedEventHandler(Object sender, _DRdviewer55jEvents_PrintButtonFinishedEvent e);
    #endregion
}
