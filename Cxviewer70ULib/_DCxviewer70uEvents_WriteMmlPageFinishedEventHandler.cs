/*
 * Declares a delegate passing an int page number plus two 64-bit long offsets.
 */
using System.Runtime.InteropServices;

namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_WriteMmlPageFinishedEventHandler(int mmlPageNum, long startOffset, long endOffset);
}
