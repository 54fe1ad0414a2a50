/*
 * Event delegate with no parameters; ComVisible(false) keeps it out of COM exports.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_ZoomInEventHandler();
}
