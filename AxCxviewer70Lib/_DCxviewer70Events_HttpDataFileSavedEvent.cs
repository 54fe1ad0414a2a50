/*
 * Carries the single file-name string from the HttpDataFileSaved callback to handlers of the
 * matching event.
 */
using System;
namespace AxCxviewer70Lib
{
	
	public class _DCxviewer70Events_HttpDataFileSavedEvent
	{
		public System.String /* vt: BSTR (8) */ fileName;
		public _DCxviewer70Events_HttpDataFileSavedEvent(System.String /* vt: BSTR (8) */ fileName)
		{
			this.fileName = fileName;
		}
	}
}
