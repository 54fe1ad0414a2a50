/*
 * Delegate type for handlers that take an int button ID; ComVisible(false) keeps it out of COM
 * type exports.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_ToolbarButtonClickedEventHandler(int nButtonID);
}
