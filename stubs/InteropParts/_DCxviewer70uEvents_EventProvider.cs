// Stand-in for the part of the 70u event provider that the control's type library import makes
// and no file holds: Finalize, which Dispose calls. It drops every event sink and releases the
// connection point, as the generated one does.
using System.Runtime.InteropServices;

namespace Cxviewer70ULib
{
	internal sealed partial class _DCxviewer70uEvents_EventProvider
	{
		public void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					return;
				foreach (_DCxviewer70uEvents_SinkHelper helper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
