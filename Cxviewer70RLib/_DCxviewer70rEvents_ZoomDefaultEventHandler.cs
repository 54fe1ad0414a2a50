/*
 * Parameterless, void-returning event delegate type that is kept invisible to COM clients.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_ZoomDefaultEventHandler();
}
