/*
 * Handler delegate with no arguments and no return value, not visible to COM.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_ViewWordFinishedEventHandler();
}
