/*
 * Parameterless, void-returning handler delegate that is not exposed to COM callers.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_ZoomInFinishedEventHandler();
}
