/*
 * Declares a parameterless void delegate that COM type libraries do not export.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_ViewHwpFinishedEventHandler();
}
