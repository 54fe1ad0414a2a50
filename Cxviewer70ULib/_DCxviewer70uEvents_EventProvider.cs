/*
 * Connects .NET handlers to the COM connection point of the component wrapped by the object given
 * to the constructor. Each add_ method calls Init on first use to look up that connection point.
 * It then advises a fresh sink helper that carries just the one handler and records the helper
 * with its cookie in a list shared by every event. Each remove_ method finds the first helper
 * whose field for its own event equals the handler, unadvises that helper's cookie and drops it
 * from the list. When the last helper of any event goes, the connection point is released and both
 * it and the list return to null, so the next add starts again from Init. Every add_ and remove_
 * method takes the lock on this instance, so they never interleave.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using Cxviewer70ULib;
namespace Cxviewer70ULib
{
	//========================================================================
	// EventProvider implements _DCxviewer70uEvents_Event
	// If you create an instance of this class, call IDisposable.Dispose when 
	// you are finished using it to avoid holding an extra reference to your  
	// event sink.
	//========================================================================
	internal sealed partial class _DCxviewer70uEvents_EventProvider : _DCxviewer70uEvents_Event, IDisposable
	{
		//------------------------------------------------------
		// IConnectionPointContainer object for Cxviewer70u
		private IConnectionPointContainer m_ConnectionPointContainer;

		// Maintain event helpers.
		private ArrayList   m_aEventSinkHelpers;

		/// <summary>
		/// Init sets this together with the helper list, and the last-removal branch in each
		/// remove_ method clears both together. The add path tests this field to decide whether to
		/// run Init, while the remove path tests the list to decide whether there is anything to
		/// scan.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		//------------------------------------------------------
		private void Init()
		{
			// Looks up the component's event connection point and starts an empty helper list.
			// Callers run it only while no connection point is held, when the list is also null,
			// so no live helper is ever discarded.
			// Interface ID used for the lookup. It must match the event interface the sink helpers
			// implement, or Advise fails.
			Guid CLSID__DCxviewer70uEvents = new Guid(0x6d75a932, 0x2e7b, 0x4af2, 0x9e, 0x63, 0x6f, 0x51, 0xb1, 0x54, 0x81, 0x32);
			// The out argument writes straight into the field. A failing lookup surfaces as an
			// exception from the interop call, so the list below is never created and the calling
			// add_ method stops before it reaches Advise.
			m_ConnectionPointContainer.FindConnectionPoint(ref CLSID__DCxviewer70uEvents, out m_ConnectionPoint);
			// ArrayList is untyped, so every read in the remove_ methods casts its items back to
			// the sink helper type; the add_ methods put nothing but sink helpers into it.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		//------------------------------------------------------
		public void add_PrevDocButtonFinished(_DCxviewer70uEvents_PrevDocButtonFinishedEventHandler handler)
		{
			// Taking the monitor on this instance makes the null test, Init and the list append
			// one step with respect to every other add_ and remove_ method. Two first
			// subscriptions racing on different threads therefore cannot both run Init and leave
			// one connection point orphaned.
			lock (this)
			{
				// A null connection point means either that nothing has subscribed since
				// construction or that the last handler was removed and everything was released.
				// In both cases the list is null as well, and Init rebuilds both.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Each subscription gets its own sink object, even for an event that already has
				// handlers, so there is one advise connection per added handler. Example: adding
				// two handlers for this event leaves two helpers in the list, each with its own
				// cookie.
				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Advise registers the helper as a sink on the connection point and returns a
				// cookie that identifies this one registration. If the call throws, nothing is
				// added to the list, so a later remove has nothing to find; on a first
				// subscription the connection point from Init stays held with an empty list.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				// The cookie is kept on the helper because Unadvise in the matching remove_ method
				// needs exactly this value. Without it, the registration would stay live with no
				// way to end it from this class.
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// Only this event's delegate field is set on the helper. The remove_ methods rely
				// on that, because each of them reads only its own field and skips helpers where
				// that field is null.
				_DCxviewer70uEvents_SinkHelper.m_PrevDocButtonFinishedDelegate = handler;
				// List order is subscription order, and it decides which helper a remove_ call
				// finds first when the same handler was added more than once.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrevDocButtonFinished(_DCxviewer70uEvents_PrevDocButtonFinishedEventHandler handler)
		{
			// The lock keeps the scan, the list change and any release of the connection point in
			// one step. A concurrent add_ therefore cannot advise onto a connection point that is
			// in the middle of being released.
			lock (this)
			{
				// A null list means no handler of any event is registered, so there is nothing to
				// unadvise. Removing a handler that was never added is a silent no-op, not an
				// error.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// The count is read once before the loop. The loop leaves by break right after its
				// only RemoveAt, so the shrinking list never causes an out-of-range read. The
				// saved value still tells the test below whether the removed helper was the last
				// one.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					// The add_ methods put only sink helpers into the list, so this cast always
					// sees that type.
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// Delegate.Equals compares the target object and the method, so a new delegate
					// built from the same method on the same instance matches the one that was
					// added. Example: adding obj.OnDone and later removing a freshly created
					// obj.OnDone finds it, while removing other.OnDone does not. A null handler
					// never matches, because Equals(null) is false.
					if ((_DCxviewer70uEvents_SinkHelper.m_PrevDocButtonFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrevDocButtonFinishedDelegate.Equals(handler)))
					{
						// The helper leaves the list before Unadvise runs, so if Unadvise throws,
						// the list no longer refers to it.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						// Unadvise uses the cookie stored at add time. It ends exactly the
						// registration created for this handler and leaves the other helpers'
						// registrations untouched.
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// intCount was read before RemoveAt, so 1 here means the list has just
						// become empty. Example: with list [h1, h2], removing h1 reads intCount 2
						// and keeps the connection point. Removing h2 afterwards reads intCount 1
						// and takes this branch.
						if (intCount == 1)
						{
							// ReleaseComObject drops the runtime callable wrapper's reference to
							// the connection point obtained in Init at this moment, instead of
							// leaving it to garbage collection.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Clearing both fields returns the provider to its starting state. The
							// next add_ call, for any event, sees the null connection point and
							// runs Init again.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						// Only the first matching helper is removed. Example: if the same handler
						// was added twice, giving [hA, hA], one remove leaves [hA], and the
						// handler stays registered until a second remove.
						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_NoDataReturnedFromQuery(_DCxviewer70uEvents_NoDataReturnedFromQueryEventHandler handler)
		{
			lock (this)
			{
				// Init is reached here only for the first subscription after construction or after
				// a full teardown. It is not specific to NoDataReturnedFromQuery, because every
				// event shares one connection point and one list.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Helpers for this event and for every other event are advised on the same
				// connection point. They differ only in which delegate field their add_ method
				// sets.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_NoDataReturnedFromQueryDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_NoDataReturnedFromQuery(_DCxviewer70uEvents_NoDataReturnedFromQueryEventHandler handler)
		{
			lock (this)
			{
				// The list is shared by all events, so it becomes null only when no handler of any
				// event remains. Removing this event's handler when other events still have
				// helpers always reaches the loop.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// The count covers helpers of every event, not just this one. Example: one
				// NoDataReturnedFromQuery helper plus one ReportFinished helper gives intCount 2,
				// so removing this handler keeps the connection point alive for the other.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_NoDataReturnedFromQueryDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_NoDataReturnedFromQueryDelegate.Equals(handler)))
					{
						// Removing by the index just found in this same locked pass guarantees
						// that the helper removed is the one whose cookie is passed to Unadvise
						// next.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ReportFinished(_DCxviewer70uEvents_ReportFinishedEventHandler handler)
		{
			// The ReportFinished handler has no storage in this provider other than the new
			// helper's m_ReportFinishedDelegate field, which remove_ReportFinished later compares
			// against.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ReportFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ReportFinished(_DCxviewer70uEvents_ReportFinishedEventHandler handler)
		{
			lock (this)
			{
				// The early return covers both a provider that never had a subscriber and one
				// whose last handler was already removed, since either state leaves the list null.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ReportFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ReportFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ViewHwpFinished(_DCxviewer70uEvents_ViewHwpFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Advise runs before the handler is stored on the helper and before the append. If
				// Advise throws, the helper is abandoned and the handler is never recorded, so a
				// later remove_ViewHwpFinished finds nothing.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ViewHwpFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ViewHwpFinished(_DCxviewer70uEvents_ViewHwpFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// Helpers added for other events reach this test too, because the list is
					// shared. Their own add_ methods never assign m_ViewHwpFinishedDelegate, so
					// the null check skips them before Equals is called.
					if ((_DCxviewer70uEvents_SinkHelper.m_ViewHwpFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ViewHwpFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_SaveFileFinished(_DCxviewer70uEvents_SaveFileFinishedEventHandler handler)
		{
			lock (this)
			{
				// The test is on the connection point, not the list. Init sets the two together
				// and the last removal clears them together, so either test would select the same
				// case.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_SaveFileFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_SaveFileFinished(_DCxviewer70uEvents_SaveFileFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					// The loop walks from index 0 upward, so among several helpers carrying an
					// equal SaveFileFinished handler, the earliest added is the one removed.
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_SaveFileFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_SaveFileFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrintFinished(_DCxviewer70uEvents_PrintFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// The cookie's value comes from the connection point and is treated as opaque
				// here. It is only stored and later handed back to Unadvise.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PrintFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrintFinished(_DCxviewer70uEvents_PrintFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_PrintFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrintFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// Release happens only when the helper just removed was the last one
							// of any event. Removing a PrintFinished handler while other events
							// still have helpers leaves the connection point held.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_SaveSubPagesFinished(_DCxviewer70uEvents_SaveSubPagesFinishedEventHandler handler)
		{
			// The whole subscription runs under the instance lock, including the COM Advise call.
			// Any other add_ or remove_ call on this provider waits until Advise returns.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_SaveSubPagesFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_SaveSubPagesFinished(_DCxviewer70uEvents_SaveSubPagesFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// Matching is per event: an equal delegate stored under a different event's
					// field is never considered here, because only m_SaveSubPagesFinishedDelegate
					// is read.
					if ((_DCxviewer70uEvents_SinkHelper.m_SaveSubPagesFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_SaveSubPagesFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ViewPDFFinished(_DCxviewer70uEvents_ViewPDFFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					// Init may run from any add_ method. Whichever event is subscribed first
					// triggers the connection point lookup, and later adds for ViewPDFFinished
					// reuse the result.
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ViewPDFFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ViewPDFFinished(_DCxviewer70uEvents_ViewPDFFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ViewPDFFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ViewPDFFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						// Unadvise follows RemoveAt on the same helper, so the cookie passed is
						// the one recorded when this ViewPDFFinished handler was added.
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ViewPptFinished(_DCxviewer70uEvents_ViewPptFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ViewPptFinishedDelegate = handler;
				// The append comes only after a successful Advise, so every helper in the list has
				// a registration and a cookie on the connection point.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ViewPptFinished(_DCxviewer70uEvents_ViewPptFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// Trace with [hA, hB, hC], where hA holds a different ViewPptFinished handler, hB
				// came from another event, and hC holds this one. intCount is 3. Index 0 fails
				// Equals, index 1 is skipped by the null check, and index 2 matches and is
				// removed. That leaves two helpers and the connection point in place.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ViewPptFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ViewPptFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ViewWordFinished(_DCxviewer70uEvents_ViewWordFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// A new helper is created even if an equal handler is already subscribed. No
				// duplicate check is made, so each add call costs one more advise connection.
				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ViewWordFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ViewWordFinished(_DCxviewer70uEvents_ViewWordFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ViewWordFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ViewWordFinishedDelegate.Equals(handler)))
					{
						// After RemoveAt, the later items shift down one index. That shift is
						// harmless because the loop breaks before reading another item.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrintResult(_DCxviewer70uEvents_PrintResultEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// If the last remove released the connection point and set it to null, the Init
				// call just above restores it before this Advise. Without that step, this call
				// would dereference null.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PrintResultDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrintResult(_DCxviewer70uEvents_PrintResultEventHandler handler)
		{
			lock (this)
			{
				// The list, not the connection point, guards the loop below. When the list is null
				// the connection point is null too, so there would be nothing to pass to Unadvise
				// anyway.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_PrintResultDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrintResultDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_NotMatchPrinter(_DCxviewer70uEvents_NotMatchPrinterEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// The delegate is stored after the cookie and before the helper becomes visible in
				// the list. No other method of this class can read the helper earlier, since all
				// of them take the same lock.
				_DCxviewer70uEvents_SinkHelper.m_NotMatchPrinterDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_NotMatchPrinter(_DCxviewer70uEvents_NotMatchPrinterEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// A null handler argument never removes anything. The stored field must be
					// non-null to pass the first test, and Equals(null) on a delegate returns
					// false.
					if ((_DCxviewer70uEvents_SinkHelper.m_NotMatchPrinterDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_NotMatchPrinterDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PosPrintResult(_DCxviewer70uEvents_PosPrintResultEventHandler handler)
		{
			// The monitor is the provider object itself, and every add_ and remove_ method here
			// locks the same one. Subscriptions for different events therefore never interleave.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PosPrintResultDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PosPrintResult(_DCxviewer70uEvents_PosPrintResultEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_PosPrintResultDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PosPrintResultDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						// Unadvise ends the helper's registration with the connection point. The
						// helper object gets no other cleanup here; it is simply no longer
						// referenced by the list.
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_TFPrintResult(_DCxviewer70uEvents_TFPrintResultEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Passing the helper to Advise gives the component a registration for that object.
				// That registration is what lets the component deliver events to this helper until
				// its cookie is unadvised.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_TFPrintResultDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_TFPrintResult(_DCxviewer70uEvents_TFPrintResultEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_TFPrintResultDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_TFPrintResultDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// Example with a single subscriber overall: add_TFPrintResult then
						// remove_TFPrintResult reads intCount 1. The helper is unadvised, the
						// connection point released and both fields reset to null.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ToolbarButtonClicked(_DCxviewer70uEvents_ToolbarButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// Storing the handler on the helper keeps the delegate, and therefore its target
				// object, reachable for as long as the helper stays in the list.
				_DCxviewer70uEvents_SinkHelper.m_ToolbarButtonClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ToolbarButtonClicked(_DCxviewer70uEvents_ToolbarButtonClickedEventHandler handler)
		{
			lock (this)
			{
				// An unknown handler never causes an exception. A null list returns here, and a
				// non-null list with no match falls out of the loop without changing anything.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ToolbarButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ToolbarButtonClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_RdOnTrace(_DCxviewer70uEvents_RdOnTraceEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					// Init runs inside the lock, so only one thread performs the connection point
					// lookup. A thread entering this method afterwards finds the field already set
					// and skips the call.
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_RdOnTraceDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_RdOnTrace(_DCxviewer70uEvents_RdOnTraceEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_RdOnTraceDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_RdOnTraceDelegate.Equals(handler)))
					{
						// The break ends the scan after one removal. Even if several RdOnTrace
						// helpers hold equal handlers, a single call affects exactly one
						// registration.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_SaveFirstPageFinished(_DCxviewer70uEvents_SaveFirstPageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				// The 0 is overwritten by Advise's out parameter before anything reads it; the
				// helper never keeps this initial value.
				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_SaveFirstPageFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_SaveFirstPageFinished(_DCxviewer70uEvents_SaveFirstPageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					// The cast to the concrete helper type is what gives access to its per-event
					// delegate fields and its cookie; the list itself stores plain objects.
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_SaveFirstPageFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_SaveFirstPageFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_SaveLastPageFinished(_DCxviewer70uEvents_SaveLastPageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_SaveLastPageFinishedDelegate = handler;
				// Once appended, the helper stays in the list until a matching
				// remove_SaveLastPageFinished takes it out. Apart from the full teardown after the
				// last removal, no shown code removes items.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_SaveLastPageFinished(_DCxviewer70uEvents_SaveLastPageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_SaveLastPageFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_SaveLastPageFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// Worked case: one helper each for SaveLastPageFinished and
						// SavePageFinished. Removing the SaveLastPageFinished handler reads
						// intCount 2, so this test fails and the connection point stays for the
						// remaining SavePageFinished helper.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_SavePageFinished(_DCxviewer70uEvents_SavePageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					// This call both looks up the connection point and creates the list. The
					// append at the end of this method depends on it, since the list is null
					// whenever the connection point is.
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_SavePageFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_SavePageFinished(_DCxviewer70uEvents_SavePageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// The count includes helpers of every event. That is why it can serve as the
				// emptiness test for the whole provider rather than for SavePageFinished alone.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_SavePageFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_SavePageFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ChartOnMouseSeries(_DCxviewer70uEvents_ChartOnMouseSeriesEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Every add_ call issues its own Advise. A ChartOnMouseSeries handler added three
				// times creates three registrations and three cookies on the same connection
				// point.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ChartOnMouseSeriesDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ChartOnMouseSeries(_DCxviewer70uEvents_ChartOnMouseSeriesEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ChartOnMouseSeriesDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ChartOnMouseSeriesDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// After this call the wrapper no longer holds the connection point
							// reference. The field is nulled right after, so no later method
							// touches the released wrapper.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ChartClickSeries(_DCxviewer70uEvents_ChartClickSeriesEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// remove_ChartClickSeries compares only this field. A handler stored under any
				// other event's field could not be removed through this event's remove method.
				_DCxviewer70uEvents_SinkHelper.m_ChartClickSeriesDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ChartClickSeries(_DCxviewer70uEvents_ChartClickSeriesEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				// The loop exits on the first match, so at most one RemoveAt and one Unadvise run
				// per call.
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ChartClickSeriesDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ChartClickSeriesDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_WAFocusOut(_DCxviewer70uEvents_WAFocusOutEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_WAFocusOutDelegate = handler;
				// A null handler is still advised and appended, with a null m_WAFocusOutDelegate.
				// No remove_WAFocusOut call can match that helper afterwards, because its null
				// check skips it.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_WAFocusOut(_DCxviewer70uEvents_WAFocusOutEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_WAFocusOutDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_WAFocusOutDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// Only the count taken before removal decides the release. Whether the
						// removed helper belonged to WAFocusOut or to another event does not
						// matter here.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_LogTrace(_DCxviewer70uEvents_LogTraceEventHandler handler)
		{
			lock (this)
			{
				// Init is keyed on a null connection point. The first subscription after a full
				// teardown, for LogTrace or any other event, therefore repeats FindConnectionPoint
				// on the container held since construction.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_LogTraceDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_LogTrace(_DCxviewer70uEvents_LogTraceEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_LogTraceDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_LogTraceDelegate.Equals(handler)))
					{
						// Worked case: list [hX, hLog], where hLog holds the handler. The loop
						// skips index 0, removes index 1, unadvises hLog's cookie and breaks,
						// leaving [hX].
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrintFinishedEx(_DCxviewer70uEvents_PrintFinishedExEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// PrintFinishedEx has its own field on the helper, separate from the PrintFinished
				// one. remove_PrintFinished never matches a helper created here, because it reads
				// a different field.
				_DCxviewer70uEvents_SinkHelper.m_PrintFinishedExDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrintFinishedEx(_DCxviewer70uEvents_PrintFinishedExEventHandler handler)
		{
			lock (this)
			{
				// After the last removal both fields are null. This test makes further removes
				// return before they could reach Unadvise on a connection point that is no longer
				// held.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_PrintFinishedExDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrintFinishedExDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_OpenPopupWindow(_DCxviewer70uEvents_OpenPopupWindowEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// A subscription is complete only once this Advise and the append below both
				// succeed. A failure leaves at most an unreferenced helper and, on a first
				// subscription, a connection point held with an empty list.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_OpenPopupWindowDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_OpenPopupWindow(_DCxviewer70uEvents_OpenPopupWindowEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_OpenPopupWindowDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_OpenPopupWindowDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// This branch is the only place in the shown methods where the connection
						// point is released. A provider that never has all its handlers removed
						// keeps the reference for as long as any helper remains.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_SubmitFinished(_DCxviewer70uEvents_SubmitFinishedEventHandler handler)
		{
			// Like the other add_ methods, this one makes the COM Advise call while holding the
			// lock. If the component is slow to answer, subscribers on other threads wait for it.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_SubmitFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_SubmitFinished(_DCxviewer70uEvents_SubmitFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// For a multicast handler, Equals compares whole invocation lists. A combined
					// delegate of two methods is removed only by an equal combined delegate;
					// passing just one of its parts does not match.
					if ((_DCxviewer70uEvents_SinkHelper.m_SubmitFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_SubmitFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_WriteMmlDocumentMsg(_DCxviewer70uEvents_WriteMmlDocumentMsgEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_WriteMmlDocumentMsgDelegate = handler;
				// The list reference keeps each advised helper from being collected while its
				// registration on the connection point is still active.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_WriteMmlDocumentMsg(_DCxviewer70uEvents_WriteMmlDocumentMsgEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_WriteMmlDocumentMsgDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_WriteMmlDocumentMsgDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// After a full teardown, the next subscription repeats
							// FindConnectionPoint. Repeatedly adding and removing a single handler
							// therefore performs the lookup and the release each time.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_WriteMmlPageFinished(_DCxviewer70uEvents_WriteMmlPageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Example of sharing: with a WriteMmlDocumentMsg helper already present, this add
				// skips Init, advises a second helper on the same connection point and grows the
				// list from one entry to two.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_WriteMmlPageFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_WriteMmlPageFinished(_DCxviewer70uEvents_WriteMmlPageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// Example: with [hDoc, hPage], where hPage holds this handler, intCount is 2 and
				// the match is at index 1. Since 2 is not 1, hDoc's registration and the
				// connection point remain after the removal.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_WriteMmlPageFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_WriteMmlPageFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_WriteMmlHeadFinished(_DCxviewer70uEvents_WriteMmlHeadFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// Only remove_WriteMmlHeadFinished can match a handler stored here. The helper
				// keeps no record of which event it serves other than which of its fields was
				// assigned.
				_DCxviewer70uEvents_SinkHelper.m_WriteMmlHeadFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_WriteMmlHeadFinished(_DCxviewer70uEvents_WriteMmlHeadFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_WriteMmlHeadFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_WriteMmlHeadFinishedDelegate.Equals(handler)))
					{
						// The index is found and used within the same locked pass, so no other
						// thread can shift the list between finding the helper and removing it.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_WriteMmlFinished(_DCxviewer70uEvents_WriteMmlFinishedEventHandler handler)
		{
			lock (this)
			{
				// Re-subscribing after the final removal works because that removal set both
				// fields to null. This test then rebuilds them instead of using a released
				// wrapper.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_WriteMmlFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_WriteMmlFinished(_DCxviewer70uEvents_WriteMmlFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_WriteMmlFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_WriteMmlFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// Example: WriteMmlFinished handler added twice, giving [h1, h2] with
						// equal delegates. The first remove reads intCount 2 and removes h1. The
						// second reads intCount 1, removes h2 and releases the connection point.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_WAFocusOutEx(_DCxviewer70uEvents_WAFocusOutExEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// This field is separate from the WAFocusOut one. Handlers of the two events are
				// tracked and removed independently even though they share one list.
				_DCxviewer70uEvents_SinkHelper.m_WAFocusOutExDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_WAFocusOutEx(_DCxviewer70uEvents_WAFocusOutExEventHandler handler)
		{
			lock (this)
			{
				// On a provider that was never subscribed, this returns at once. The container
				// obtained in the constructor is not touched.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_WAFocusOutExDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_WAFocusOutExDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_DownloadFinished(_DCxviewer70uEvents_DownloadFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// If Advise throws, the connection point stays as Init left it, the helper is
				// abandoned and the list is unchanged.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_DownloadFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_DownloadFinished(_DCxviewer70uEvents_DownloadFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_DownloadFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_DownloadFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						// The helper was already removed from the list. If Unadvise throws here,
						// the list is still consistent with this handler being gone, and the
						// release branch below is skipped for that call.
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_Clicked(_DCxviewer70uEvents_ClickedEventHandler handler)
		{
			lock (this)
			{
				// The same lazy setup serves Clicked. Constructing the provider never connects to
				// the component; only the first add_ of some event does.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_Clicked(_DCxviewer70uEvents_ClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// This is delegate equality, not reference identity. Two separately created
					// delegates for the same static method compare equal, so either one can remove
					// the other's registration.
					if ((_DCxviewer70uEvents_SinkHelper.m_ClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_NextPageButtonClicked(_DCxviewer70uEvents_NextPageButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// The helper keeps the exact delegate passed in. A later remove must supply a
				// delegate equal to it, but not necessarily the same instance.
				_DCxviewer70uEvents_SinkHelper.m_NextPageButtonClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_NextPageButtonClicked(_DCxviewer70uEvents_NextPageButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_NextPageButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_NextPageButtonClickedDelegate.Equals(handler)))
					{
						// Removal is by index rather than by value. Because the index was just
						// found by this scan, it names exactly the helper whose cookie is
						// unadvised next.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_LastPageButtonClicked(_DCxviewer70uEvents_LastPageButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// If a first subscription's Advise failed, the connection point and an empty list
				// remain. The next add_ then skips Init and retries Advise on that same connection
				// point.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_LastPageButtonClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_LastPageButtonClicked(_DCxviewer70uEvents_LastPageButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_LastPageButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_LastPageButtonClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// After a failed first Advise, the list can exist while empty. A remove
						// call then reads intCount 0, the loop body never runs and the connection
						// point is kept.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_FirstPageButtonClicked(_DCxviewer70uEvents_FirstPageButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				// The cookie is an int because IConnectionPoint.Advise in
				// System.Runtime.InteropServices.ComTypes returns it as an out int, and Unadvise
				// takes the same int back.
				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_FirstPageButtonClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_FirstPageButtonClicked(_DCxviewer70uEvents_FirstPageButtonClickedEventHandler handler)
		{
			lock (this)
			{
				// Once the last handler has been removed, the list here is null. Further removes
				// for FirstPageButtonClicked return at once instead of touching the released
				// connection point.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_FirstPageButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_FirstPageButtonClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrevPageButtonClicked(_DCxviewer70uEvents_PrevPageButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PrevPageButtonClickedDelegate = handler;
				// Helpers from all events are appended in call order to the same list. Its size is
				// the number of registrations this provider has made and not yet unadvised.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrevPageButtonClicked(_DCxviewer70uEvents_PrevPageButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// The null check must come first. Calling Equals on a null field would throw,
					// and helpers created for other events never assign this field.
					if ((_DCxviewer70uEvents_SinkHelper.m_PrevPageButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrevPageButtonClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_FileSaveAs(_DCxviewer70uEvents_FileSaveAsEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// The handler is only stored, never invoked or checked here. Any delegate of this
				// type is accepted, including null.
				_DCxviewer70uEvents_SinkHelper.m_FileSaveAsDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_FileSaveAs(_DCxviewer70uEvents_FileSaveAsEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_FileSaveAsDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_FileSaveAsDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// The release comes only after the Unadvise call for the last helper
							// has returned, so that helper's registration is ended before the
							// wrapper lets go of the connection point.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ZoomIn(_DCxviewer70uEvents_ZoomInEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Each add makes one Advise and each matching remove one Unadvise. One connection
				// point lookup covers each stretch of time during which the list is non-empty.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ZoomInDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ZoomIn(_DCxviewer70uEvents_ZoomInEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// Reading Count once is enough because the list cannot change unexpectedly during
				// the scan. The lock excludes other methods, and this loop changes the list only
				// just before breaking.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ZoomInDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ZoomInDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ZoomOut(_DCxviewer70uEvents_ZoomOutEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// The delegate is attached after Advise. All add_ and remove_ methods take the
				// same lock, so none of them sees the helper before this assignment and the append
				// are done.
				_DCxviewer70uEvents_SinkHelper.m_ZoomOutDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ZoomOut(_DCxviewer70uEvents_ZoomOutEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ZoomOutDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ZoomOutDelegate.Equals(handler)))
					{
						// Worked case with no match: with [hA, hB], neither holding this ZoomOut
						// handler, both tests fail. The loop ends without any RemoveAt, and
						// nothing is unadvised or released.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrintSetupButtonClicked(_DCxviewer70uEvents_PrintSetupButtonClickedEventHandler handler)
		{
			lock (this)
			{
				// Whether Init runs depends on provider-wide state, not on this event. If any
				// other event currently has a helper, the connection point is already set and is
				// reused.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PrintSetupButtonClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrintSetupButtonClicked(_DCxviewer70uEvents_PrintSetupButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					// Returning here leaves the provider exactly as it was. There is no counter or
					// flag to reset, since the null list already encodes the empty state.
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_PrintSetupButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrintSetupButtonClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrintButtonClicked(_DCxviewer70uEvents_PrintButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// One cookie per Advise: adding a PrintButtonClicked handler and a
				// PrintButtonFinished handler yields two helpers with two cookies, and each remove
				// ends only its own registration.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PrintButtonClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrintButtonClicked(_DCxviewer70uEvents_PrintButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// Only m_PrintButtonClickedDelegate is compared. Helpers for
					// PrintButtonFinished or PrintButtonClicked's other neighbours in the list are
					// skipped by the null test, whatever delegates they hold.
					if ((_DCxviewer70uEvents_SinkHelper.m_PrintButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrintButtonClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_FirstPageButtonFinished(_DCxviewer70uEvents_FirstPageButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				// The null test and Init sit inside the lock. Checked outside it, two threads
				// could both see null and each create a list, and helpers appended to the first
				// list would be lost.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_FirstPageButtonFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_FirstPageButtonFinished(_DCxviewer70uEvents_FirstPageButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_FirstPageButtonFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_FirstPageButtonFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// When this branch runs the list is already empty, so setting it to null
						// discards no helpers. The null then tells later remove_ calls to return
						// early.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_FileSaveAsFinished(_DCxviewer70uEvents_FileSaveAsFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Example: on a fresh provider, a third add after two adds for other events skips
				// Init and advises. The list ends with three entries, each with its own cookie.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_FileSaveAsFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_FileSaveAsFinished(_DCxviewer70uEvents_FileSaveAsFinishedEventHandler handler)
		{
			lock (this)
			{
				// A remove before any add, or after full teardown, exits here. Pairing each add
				// with exactly one remove is what eventually brings the list back to null.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_FileSaveAsFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_FileSaveAsFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_LastPageButtonFinished(_DCxviewer70uEvents_LastPageButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// The helper is advised on the connection point before it has a
				// LastPageButtonFinished delegate. The lock ensures no add_ or remove_ method
				// inspects it in between.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_LastPageButtonFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_LastPageButtonFinished(_DCxviewer70uEvents_LastPageButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_LastPageButtonFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_LastPageButtonFinishedDelegate.Equals(handler)))
					{
						// Worked case: [hA, hB, hC] with the match at index 1. RemoveAt(1) leaves
						// [hA, hC], Unadvise ends hB's registration, intCount 3 skips the release,
						// and the loop breaks.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_NextPageButtonFinished(_DCxviewer70uEvents_NextPageButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// Storing the handler after the cookie means a LastPageButtonFinished-style
				// mismatch is impossible here: each helper carries exactly the cookie returned for
				// its own Advise.
				_DCxviewer70uEvents_SinkHelper.m_NextPageButtonFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_NextPageButtonFinished(_DCxviewer70uEvents_NextPageButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_NextPageButtonFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_NextPageButtonFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// The release runs once per full teardown. Another helper added later
							// gets a new connection point from Init, not this released one.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrevPageButtonFinished(_DCxviewer70uEvents_PrevPageButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				// If the connection point is non-null, Init is skipped and the existing list
				// receives the new helper. Earlier helpers of every event keep their registrations
				// unchanged.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PrevPageButtonFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrevPageButtonFinished(_DCxviewer70uEvents_PrevPageButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// The helper's PrevPageButtonFinished field is compared with the handler
					// passed in. A helper holding an equal handler for PrevPageButtonClicked is a
					// different field and is ignored.
					if ((_DCxviewer70uEvents_SinkHelper.m_PrevPageButtonFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrevPageButtonFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrintButtonFinished(_DCxviewer70uEvents_PrintButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Each added PrintButtonFinished handler becomes its own entry. Removing it needs
				// one remove_PrintButtonFinished call per add, because each call removes one
				// helper.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PrintButtonFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrintButtonFinished(_DCxviewer70uEvents_PrintButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				// With a null list there is no connection point either. The method returns without
				// any COM call.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_PrintButtonFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrintButtonFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrintSetupButtonFinished(_DCxviewer70uEvents_PrintSetupButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_PrintSetupButtonFinishedDelegate = handler;
				// Appending last means a failure in any earlier step leaves no trace of this
				// subscription in the list.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrintSetupButtonFinished(_DCxviewer70uEvents_PrintSetupButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_PrintSetupButtonFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrintSetupButtonFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// The connection point is released only after the list is empty. No
							// remaining helper can still depend on a registration through it.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ZoomInFinished(_DCxviewer70uEvents_ZoomInFinishedEventHandler handler)
		{
			lock (this)
			{
				// The lazy check runs on every add, but Init is called only on the transition from
				// no subscribers to one.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ZoomInFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ZoomInFinished(_DCxviewer70uEvents_ZoomInFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// The count is taken before any change. Comparing it with 1 after RemoveAt is how
				// the method detects that the list just became empty.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ZoomInFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ZoomInFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ZoomOutFinished(_DCxviewer70uEvents_ZoomOutFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Advise is the only step here that talks to the component; the rest of the method
				// just fills in the helper and the list.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ZoomOutFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ZoomOutFinished(_DCxviewer70uEvents_ZoomOutFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ZoomOutFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ZoomOutFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// ReleaseComObject acts on the wrapper held in m_ConnectionPoint. The
							// container kept from the constructor is not released here and stays
							// available for the next Init.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ViewExcelFinished(_DCxviewer70uEvents_ViewExcelFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// The ViewExcelFinished handler is kept only on the helper. The provider has no
				// separate per-event collection, so all lookups go through the shared list.
				_DCxviewer70uEvents_SinkHelper.m_ViewExcelFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ViewExcelFinished(_DCxviewer70uEvents_ViewExcelFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ViewExcelFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ViewExcelFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// Example: the last remaining helper is a ViewExcelFinished one.
							// Removing it reads intCount 1, so the connection point is released
							// and both fields become null.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_FileOpenFinished(_DCxviewer70uEvents_FileOpenFinishedEventHandler handler)
		{
			lock (this)
			{
				// A FileOpenFinished subscription on an empty provider triggers Init. Any event
				// that already holds a helper makes this test false.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_FileOpenFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_FileOpenFinished(_DCxviewer70uEvents_FileOpenFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_FileOpenFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_FileOpenFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// intCount counts the list before removal. For a list that held one
						// FileOpenFinished helper and nothing else, this is 1 and triggers the
						// teardown.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_HttpDataFileSaved(_DCxviewer70uEvents_HttpDataFileSavedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// The cookie from this Advise is the only link between this helper and its
				// registration. remove_HttpDataFileSaved passes it back to end that registration.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_HttpDataFileSavedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_HttpDataFileSaved(_DCxviewer70uEvents_HttpDataFileSavedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_HttpDataFileSavedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_HttpDataFileSavedDelegate.Equals(handler)))
					{
						// The list shrinks before Unadvise, so it never refers to a helper whose
						// registration is being ended.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_HlinkClicked(_DCxviewer70uEvents_HlinkClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_HlinkClickedDelegate = handler;
				// Appending to the shared list keeps a reference to the helper, so the
				// HlinkClicked handler stays reachable until a matching remove.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_HlinkClicked(_DCxviewer70uEvents_HlinkClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					// A HlinkClicked helper holding a different handler fails Equals here.
					// Scanning continues until a match is found or the saved count is reached.
					if ((_DCxviewer70uEvents_SinkHelper.m_HlinkClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_HlinkClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ZoomDefault(_DCxviewer70uEvents_ZoomDefaultEventHandler handler)
		{
			lock (this)
			{
				// Like every add_ method, ZoomDefault depends on the container given to the
				// constructor. Init uses that container to find the connection point when none is
				// held.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ZoomDefaultDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ZoomDefault(_DCxviewer70uEvents_ZoomDefaultEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// The loop runs at most intCount times. Because it breaks on its first RemoveAt,
				// the index never passes the end of the list after it shrinks.
				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ZoomDefaultDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ZoomDefaultDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ZoomDefaultFinished(_DCxviewer70uEvents_ZoomDefaultFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// ZoomDefaultFinished has its own field, separate from ZoomDefault. Adding one
				// handler to each event creates two independent helpers with two cookies.
				_DCxviewer70uEvents_SinkHelper.m_ZoomDefaultFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ZoomDefaultFinished(_DCxviewer70uEvents_ZoomDefaultFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ZoomDefaultFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ZoomDefaultFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// The connection point is released when the final helper of any event
							// is removed, here a ZoomDefaultFinished one. The next add of any
							// event repeats Init.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ZoomPage(_DCxviewer70uEvents_ZoomPageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// Each ZoomPage subscription is a separate advise connection. Two adds of equal
				// handlers mean two helpers, and both must be removed before their registrations
				// all end.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ZoomPageDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ZoomPage(_DCxviewer70uEvents_ZoomPageEventHandler handler)
		{
			lock (this)
			{
				// If no subscriptions exist at all, this returns immediately. Otherwise the scan
				// below searches for a ZoomPage helper holding an equal handler.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ZoomPageDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ZoomPageDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ZoomPageFinished(_DCxviewer70uEvents_ZoomPageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ZoomPageFinishedDelegate = handler;
				// The helper becomes findable by remove_ZoomPageFinished only after this append.
				// Until then it is reachable only through the local variable and the registration.
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ZoomPageFinished(_DCxviewer70uEvents_ZoomPageFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ZoomPageFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ZoomPageFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						// The cookie given to Unadvise is the one stored on the same helper that
						// was just removed, so the right registration ends.
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_ServerPrintFinished(_DCxviewer70uEvents_ServerPrintFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// The Advise result is stored on the helper, which later lets
				// remove_ServerPrintFinished end this exact registration.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_ServerPrintFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_ServerPrintFinished(_DCxviewer70uEvents_ServerPrintFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_ServerPrintFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_ServerPrintFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						// Unadvise ends the ServerPrintFinished helper's registration before any
						// possible release of the connection point below.
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_NextDocButtonClicked(_DCxviewer70uEvents_NextDocButtonClickedEventHandler handler)
		{
			lock (this)
			{
				// The lazy initialisation is identical for every event. Subscribing
				// NextDocButtonClicked first on a new provider looks up the connection point and
				// creates the list.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_NextDocButtonClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_NextDocButtonClicked(_DCxviewer70uEvents_NextDocButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_NextDocButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_NextDocButtonClickedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						// This test relies on the count read before removal. Example: with one
						// NextDocButtonClicked helper, intCount is 1, so after its removal the
						// connection point and list are cleared.
						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_PrevDocButtonClicked(_DCxviewer70uEvents_PrevDocButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				// A new helper is created for each call. PrevDocButtonClicked handlers added
				// repeatedly each become a separate helper with a separate registration.
				_DCxviewer70uEvents_SinkHelper.m_PrevDocButtonClickedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_PrevDocButtonClicked(_DCxviewer70uEvents_PrevDocButtonClickedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_PrevDocButtonClickedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_PrevDocButtonClickedDelegate.Equals(handler)))
					{
						// The matching helper is removed first, then its registration is ended via
						// its stored cookie, and the loop stops after that single helper.
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public void add_NextDocButtonFinished(_DCxviewer70uEvents_NextDocButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = new _DCxviewer70uEvents_SinkHelper();

				int cookie = 0;
				// As with other events, the NextDocButtonFinished helper is advised before the
				// handler is stored and appended, all inside the lock.
				m_ConnectionPoint.Advise(_DCxviewer70uEvents_SinkHelper, out cookie);
				_DCxviewer70uEvents_SinkHelper.m_dwCookie = cookie;
				_DCxviewer70uEvents_SinkHelper.m_NextDocButtonFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(_DCxviewer70uEvents_SinkHelper);
			}
		}

		//------------------------------------------------------
		public void remove_NextDocButtonFinished(_DCxviewer70uEvents_NextDocButtonFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int intCount = m_aEventSinkHelpers.Count;
				for (int intIndex = 0; intIndex < intCount; intIndex++)
				{
					_DCxviewer70uEvents_SinkHelper _DCxviewer70uEvents_SinkHelper = (_DCxviewer70uEvents_SinkHelper)m_aEventSinkHelpers[intIndex];

					if ((_DCxviewer70uEvents_SinkHelper.m_NextDocButtonFinishedDelegate != null) && 
					    (_DCxviewer70uEvents_SinkHelper.m_NextDocButtonFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(intIndex);
						m_ConnectionPoint.Unadvise(_DCxviewer70uEvents_SinkHelper.m_dwCookie);

						if (intCount == 1)
						{
							// When the last helper, of any event, is removed through this method,
							// the connection point is released and both fields are reset so the
							// next add runs Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		//------------------------------------------------------
		public _DCxviewer70uEvents_EventProvider(Object RCW )
		{
			// The cast queries the wrapped COM object for IConnectionPointContainer and throws
			// InvalidCastException if that interface is not supported. Nothing else happens here,
			// so no connection point is looked up until the first add_ call.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}

		//------------------------------------------------------
		public void Dispose()
		{
			// Finalize is called directly as an ordinary method of this class, so whatever it does
			// happens at the moment Dispose is called.
			Finalize();
			// SuppressFinalize tells the runtime not to finalize this object, so the Finalize call
			// just above does not run a second time when the object is collected.
			GC.SuppressFinalize(this);
		}
	}
}
