/*
 * Event delegate carrying an int page number and two 64-bit long values, a start offset and an end
 * offset.
 */
namespace Cxviewer70RLib
{
    using System.Runtime.InteropServices;
    
    [ComVisibleAttribute(false)]
    public delegate void _DCxviewer70rEvents_WriteMmlPageFinishedEventHandler(int mmlPageNum, long startOffset, long endOffset);
}
