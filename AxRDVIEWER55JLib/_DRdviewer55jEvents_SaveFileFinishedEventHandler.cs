/*
 * Holds a file name and an integer lType for one event, both set by the constructor, and declares
 * the matching handler delegate taking a sender and that argument.
 */
using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_SaveFileFinishedEventHandler
    public class _DRdviewer55jEvents_SaveFileFinishedEvent
    {
        public string szFileName;
        public int lType;
        public _DRdviewer55jEvents_SaveFileFinishedEvent(string szFileName, int lType)
        {
            this.szFileName = szFileName;
            this.lType = lType;
        }
    }

    public delegate void _DRdviewer55jEvents_SaveFileFinishedEventHandler(Object sender, _DRdviewer55jEvents_SaveFileFinishedEvent e);
    #endregion
}
