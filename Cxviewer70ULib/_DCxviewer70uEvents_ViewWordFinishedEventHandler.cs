/*
 * Declares a parameterless void delegate that is excluded from COM exposure.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_ViewWordFinishedEventHandler();
}
