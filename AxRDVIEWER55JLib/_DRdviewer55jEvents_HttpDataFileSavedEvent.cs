using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_HttpDataFileSavedEvent
    public class _DRdviewer55jEvents_HttpDataFileSavedEvent
    {
        public string fileName;

        public _DRdviewer55jEvents_HttpDataFileSavedEvent(string fileName)
        {
            this.fileName = fileName;
        }
    }
    #endregion
}
