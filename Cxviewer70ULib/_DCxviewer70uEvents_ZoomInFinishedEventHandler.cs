/*
 * Declares a parameterless void delegate that is marked as not visible to COM.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_ZoomInFinishedEventHandler();
}
