/*
 * Wraps a single printer name string in an event argument object and declares the delegate that
 * receives it along with the sender.
 */
using System;

namespace AxRDVIEWER55JLib
{
    #region _DRdviewer55jEvents_NotMatchPrinterEventHandler
    public class _DRdviewer55jEvents_NotMatchPrinterEvent
    {
        public string szPrinterName;

        public _DRdviewer55jEvents_NotMatchPrinterEvent(string szPrinterName)
        {
            this.szPrinterName = szPrinterName;
        }
    }

    public delegate void _DRdviewer55jEvents_NotMatchPrinterEventHandler(Object sender, _DRdviewer55jEvents_NotMatchPrinterEvent e);
    #endregion
}
