/*
 * Declares a delegate taking an int keykind and a string marshaled as a BSTR.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_WAFocusOutExEventHandler(int keykind, [MarshalAs(UnmanagedType.BStr)] string szReserved);
}
