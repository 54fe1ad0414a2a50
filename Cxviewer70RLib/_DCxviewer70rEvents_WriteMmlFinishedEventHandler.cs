/*
 * Event delegate receiving a single int mmlNumPage argument, not exposed to COM.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_WriteMmlFinishedEventHandler(int mmlNumPage);
}
