/*
 * Defines a data class that holds szTarget, szURL and szParams, and a delegate that passes one
 * instance of it, together with the sender, to each subscribed handler.
 */
using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_HlinkClickedEventHandler
    public class _DRdviewer55jEvents_HlinkClickedEvent
    {
        public string szTarget;
        public string szURL;
        public string szParams;

        /// <summary>
        /// The values are stored exactly as given, in public fields that any handler can later
        /// overwrite.
        /// </summary>
        public _DRdviewer55jEvents_HlinkClickedEvent(string szTarget, string szURL, string szParams)
        {
            this.szTarget = szTarget;
            this.szURL = szURL;
            this.szParams = szParams;
        }
    }

    public delegate void _DRdviewer55jEvents_HlinkClickedEventHandler(Object sender, _DRdviewer55jEvents_HlinkClickedEvent e);
    #endregion
}
