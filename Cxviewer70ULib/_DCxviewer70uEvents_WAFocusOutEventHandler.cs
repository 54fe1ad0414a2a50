/*
 * Declares a parameterless void delegate that is hidden from COM callers.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_WAFocusOutEventHandler();
}
