/*
 * Wraps one printer-name string; the constructor copies it unchecked into a public, writable
 * field.
 */
namespace AxRDVIEWER50RLib
{
    public class _DRdviewer50rEvents_NotMatchPrinterEvent
    {
    
        public string szPrinterName;

        public _DRdviewer50rEvents_NotMatchPrinterEvent(string szPrinterName) 
        {
            this.szPrinterName = szPrinterName;
        }
    }
}
