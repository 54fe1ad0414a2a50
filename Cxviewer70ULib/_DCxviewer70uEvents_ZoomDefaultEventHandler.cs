/*
 * Declares a parameterless void delegate that is not exposed to COM.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_ZoomDefaultEventHandler();
}
