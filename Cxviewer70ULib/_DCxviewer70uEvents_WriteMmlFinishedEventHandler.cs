/*
 * Declares a delegate receiving one int, mmlNumPage, and hides it from COM.
 */
using System.Runtime.InteropServices;

namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_WriteMmlFinishedEventHandler(int mmlNumPage);

}
