/*
 * Void, parameterless event delegate type that ComVisible(false) excludes from COM type exports.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_ZoomPageFinishedEventHandler();
}
