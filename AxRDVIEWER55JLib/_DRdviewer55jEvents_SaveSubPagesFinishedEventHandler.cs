/*
 * Carries a file name and two integers, current and total, in an event argument, and declares the
 * delegate that handlers subscribe with.
 */
using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_SaveSubPagesFinishedEventHandler
    public class _DRdviewer55jEvents_SaveSubPagesFinishedEvent
    {
        public string szFileName;
        public int current;
        public int total;

        /// <summary>
        /// current and total are stored exactly as passed, and no relation between them is enforced
        /// here.
        /// </summary>
        public _DRdviewer55jEvents_SaveSubPagesFinishedEvent(string szFileName, int current, int total)
        {
            this.szFileName = szFileName;
            this.current = current;
            this.total = total;
        }
    }

    public delegate void _DRdviewer55jEvents_SaveSubPagesFinishedEventHandler(Object sender, _DRdviewer55jEvents_SaveSubPagesFinishedEvent e);
    #endregion
}
