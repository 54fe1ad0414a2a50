/*
 * Parameterless, void-returning event delegate type that is excluded from COM exports.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_WAFocusOutEventHandler();
}
