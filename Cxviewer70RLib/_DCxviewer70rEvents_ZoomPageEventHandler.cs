/*
 * Handler delegate taking no arguments and returning nothing, not visible to COM.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_ZoomPageEventHandler();
}
