/*
 * Declares a delegate taking one int, nButtonID, and hides it from COM.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_ToolbarButtonClickedEventHandler(int nButtonID);
}
