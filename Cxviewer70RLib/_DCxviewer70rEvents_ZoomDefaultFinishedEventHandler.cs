/*
 * Handler delegate with no arguments and no result, hidden from COM type exports.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_ZoomDefaultFinishedEventHandler();
}
