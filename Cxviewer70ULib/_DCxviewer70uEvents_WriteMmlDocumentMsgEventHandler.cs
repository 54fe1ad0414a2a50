/*
 * Declares a delegate whose single string argument is marshaled as a COM BSTR.
 */
using System.Runtime.InteropServices;


namespace Cxviewer70ULib
{
	[ComVisible(false)]
	public delegate void _DCxviewer70uEvents_WriteMmlDocumentMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string szMMLString);
}
