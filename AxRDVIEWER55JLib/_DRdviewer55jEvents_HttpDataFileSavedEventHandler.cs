/*
 * Declares only a delegate for handlers taking a sender and a
 * _DRdviewer55jEvents_HttpDataFileSavedEvent.
 */
using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_HttpDataFileSavedEventHandler
    public delegate void _DRdviewer55jEvents_HttpDataFileSavedEventHandler(Object sender, _DRdviewer55jEvents_HttpDataFileSavedEvent e);
    #endregion
}
