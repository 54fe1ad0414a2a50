/*
 * Declares a delegate passing an int index plus two 64-bit long offsets.
 */
using System.Runtime.InteropServices;

namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_WriteMmlHeadFinishedEventHandler(int mmlDocIndex, long startOffset, long endOffset);

}
