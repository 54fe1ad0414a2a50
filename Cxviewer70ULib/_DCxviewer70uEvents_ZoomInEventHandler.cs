/*
 * Declares a parameterless void delegate that is kept invisible to COM clients.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_ZoomInEventHandler();
}
