/*
 * Connects .NET-style subscribe and unsubscribe calls to a COM connection point exposed by the
 * object passed to the constructor. Subscribing finds the connection point through Init on first
 * use, puts the handler in a new sink helper, registers that helper with Advise and keeps it, with
 * its cookie, in one list shared by all event kinds. Unsubscribing finds the first helper that
 * holds an equal delegate for the same event and unregisters it by cookie. Once the list is empty,
 * it releases the connection point, so the next subscription starts again from Init. Subscribing,
 * unsubscribing and Dispose all lock this instance, and Dispose unregisters whatever helpers
 * remain.
 */
namespace XtremeCommandBars
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.InteropServices;
	
	internal sealed partial class _DCommandBarsFrameEvents_EventProvider : _DCommandBarsFrameEvents_Event, IDisposable
	{
		/// <summary>
		/// The source object is cast once in the constructor and kept for the whole lifetime, so
		/// Init can fetch a new connection point each time the previous one was released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper for each successful Advise, whatever event it serves. Init creates
		/// the list, and removing the last helper or calling Dispose sets it back to null alongside
		/// m_ConnectionPoint. So while the connection point is set, the list exists too.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first subscription, and null again after the last helper is removed or
		/// Dispose runs. The add_ methods test it to decide whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Only casts the argument; the connection point is not looked up until the first
		/// subscription. An object that does not implement IConnectionPointContainer throws
		/// InvalidCastException here. A null argument passes the cast and fails later, when Init
		/// calls FindConnectionPoint on it.
		/// </summary>
		public _DCommandBarsFrameEvents_EventProvider(System.Object pContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) pContainer;
		}
		
		
		/// <summary>
		/// Called only from the add_ methods, under the lock, and only while m_ConnectionPoint is
		/// null. Every teardown path nulls the list together with the connection point, so creating
		/// a new empty list here does not drop any registered helper.
		/// </summary>
		private void  Init()
		{
			IConnectionPoint pcp = null;
			// Identifies the outgoing interface whose connection point is requested. If the
			// container does not expose it, FindConnectionPoint returns a failure HRESULT that
			// interop raises as an exception, and neither field is assigned.
			Guid tmpGuid = new Guid(0xbebcff31, 0xd2ef, 0x4119, 0xbb, 0xbb, 0x83, 0x14, 0xb5, 0x79, 0x4e, 0x11);
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pcp);
			m_ConnectionPoint = (IConnectionPoint) pcp;
			// Created only after the lookup succeeded. A failed lookup therefore leaves both
			// fields null, and the next add_ call simply runs Init again.
			m_aEventSinkHelpers = new ArrayList();
		}
		
		
		/// <summary>
		/// Subscribes handler to Execute by giving it its own sink helper registered on the shared
		/// connection point. Every add_ method below follows these same steps and differs only in
		/// which helper field receives the handler.
		/// </summary>
		public void  add_Execute(_DCommandBarsFrameEvents_ExecuteEventHandler handler)
		{
			try
			{
				// Entered inside the try, and the finally releases it whether the body completes
				// or throws. Dispose locks the same object, so subscription, removal and teardown
				// never overlap on the shared fields.
				System.Threading.Monitor.Enter(this);
				// True for the first subscription, and for the first one after the last helper was
				// removed or Dispose ran. Init then fetches a fresh connection point from the
				// stored container.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				// A new helper is made on every call, even for a handler that is already
				// subscribed. Adding the same handler twice therefore creates two registrations,
				// and they need two remove calls.
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				// Registers the helper with the COM source and returns the cookie for this
				// registration. If Advise throws, the helper is never added to the list, and the
				// finally still releases the lock.
				m_ConnectionPoint.Advise(tmp, out cookie);
				// Unadvise accepts only this cookie, so it must be stored here for a later remove_
				// call or Dispose to end the registration.
				tmp.m_dwCookie = cookie;
				// Only this one delegate field is set; the helper's fields for other events stay
				// null. The remove_ methods rely on that null to skip helpers that belong to other
				// events.
				tmp.m_ExecuteDelegate = handler;
				// Added only after Advise succeeded, so every helper in the list holds a live
				// cookie that a remove_ call or Dispose can pass to Unadvise.
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Unsubscribes the first helper whose Execute delegate equals handler; every remove_
		/// method below works the same way on its own delegate field. A handler that was never
		/// added changes nothing, and neither does a call made while nothing is subscribed.
		/// </summary>
		public void  remove_Execute(_DCommandBarsFrameEvents_ExecuteEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				// Null before any subscription and after the last helper was removed or Dispose
				// ran, which makes the call a no-op.
				if (m_aEventSinkHelpers != null)
				{
					// Read once before the loop. The loop breaks straight after RemoveAt, so this
					// stale bound is never used against the shortened list. The same value serves
					// as the size before removal in the last-helper test below.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						// The ArrayList is untyped, so each entry is cast back. Only sink helpers
						// are ever added to it.
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						// The null test skips helpers registered for other events. Delegate Equals
						// compares target and method, so a new delegate built from the same method
						// on the same object still matches. Example: with list [A: Execute h1, B:
						// Resize h2], remove_Execute(h1) matches A at index 0. remove_Execute(h2)
						// finds nothing, because B's Execute field is null.
						if (helper.m_ExecuteDelegate != null && helper.m_ExecuteDelegate.Equals(handler))
						{
							// Dropped from the list before Unadvise runs, so an exception thrown
							// by Unadvise still leaves the helper out of the list.
							m_aEventSinkHelpers.RemoveAt(index);
							// Ends the registration with the cookie that add_Execute stored. This
							// call goes through m_ConnectionPoint, so it has to come before the
							// wrapper is released below.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								// count is the size before removal, so 1 means the list shared by
								// all events is now empty. Example: with one Execute helper and
								// one Update helper, removing Execute sees count 2 and keeps the
								// link; removing Update then sees count 1 and releases it. Both
								// fields are nulled so the next add_ call, for any event, runs
								// Init again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops at the first match, so a handler subscribed twice stays
							// subscribed once until it is removed again.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Same steps as add_Execute, with the handler stored in the Update field. While any helper
		/// exists, m_ConnectionPoint stays set, so subscribing here then reuses the existing link
		/// instead of running Init.
		/// </summary>
		public void  add_Update(_DCommandBarsFrameEvents_UpdateEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_UpdateDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Matches only on the Update field, so an object whose methods also handle other events
		/// keeps those other subscriptions.
		/// </summary>
		public void  remove_Update(_DCommandBarsFrameEvents_UpdateEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						// Example with the same Update delegate subscribed at indices 0 and 2:
						// this call removes index 0, and the entry at 2 shifts to index 1, still
						// registered.
						if (helper.m_UpdateDelegate != null && helper.m_UpdateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								// Reached only when this helper was the only entry of any kind. If
								// an Execute helper were still present, count would be at least 2
								// and the connection point would stay alive for it.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to Resize. The whole lookup, advise and store sequence runs under the lock,
		/// so two threads subscribing at once cannot both run Init.
		/// </summary>
		public void  add_Resize(_DCommandBarsFrameEvents_ResizeEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ResizeDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_Resize(_DCommandBarsFrameEvents_ResizeEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_ResizeDelegate != null && helper.m_ResizeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							// Runs while the lock is held, so Dispose cannot release
							// m_ConnectionPoint between the match and this call.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to GetClientBordersWidth; the lookup, registration and bookkeeping match the
		/// other add_ methods.
		/// </summary>
		public void  add_GetClientBordersWidth(_DCommandBarsFrameEvents_GetClientBordersWidthEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_GetClientBordersWidthDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_GetClientBordersWidth(_DCommandBarsFrameEvents_GetClientBordersWidthEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						// The add_ methods only append, so index order is subscription order, and
						// the earliest matching subscription is the one removed.
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_GetClientBordersWidthDelegate != null && helper.m_GetClientBordersWidthDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to ControlSelected. The cookie returned for this helper distinguishes it from
		/// any other registration of the same handler.
		/// </summary>
		public void  add_ControlSelected(_DCommandBarsFrameEvents_ControlSelectedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ControlSelectedDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_ControlSelected(_DCommandBarsFrameEvents_ControlSelectedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						// A combined delegate matches only an equal combination here, not one of
						// the handlers it was built from.
						if (helper.m_ControlSelectedDelegate != null && helper.m_ControlSelectedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								// ReleaseComObject decrements the runtime wrapper's reference
								// count. The field is cleared at once so that no later call goes
								// through the released wrapper.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to InitCommandsPopup. If Advise throws right after a first-time Init, the
		/// connection point stays set with an empty list, and the next add_ call reuses it.
		/// </summary>
		public void  add_InitCommandsPopup(_DCommandBarsFrameEvents_InitCommandsPopupEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_InitCommandsPopupDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_InitCommandsPopup(_DCommandBarsFrameEvents_InitCommandsPopupEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						// With an empty list, count is 0 and the loop body never runs, so nothing
						// is unadvised or released.
						if (helper.m_InitCommandsPopupDelegate != null && helper.m_InitCommandsPopupDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to ResizeClient. When another event already holds the connection point, Init
		/// is skipped and this helper joins the existing list.
		/// </summary>
		public void  add_ResizeClient(_DCommandBarsFrameEvents_ResizeClientEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ResizeClientDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_ResizeClient(_DCommandBarsFrameEvents_ResizeClientEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_ResizeClientDelegate != null && helper.m_ResizeClientDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								// The order matters: the helper is unregistered before the wrapper
								// it was registered through is released.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to SpecialColorChanged. A handler added here stays registered until
		/// remove_SpecialColorChanged matches it or Dispose runs.
		/// </summary>
		public void  add_SpecialColorChanged(_DCommandBarsFrameEvents_SpecialColorChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_SpecialColorChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_SpecialColorChanged(_DCommandBarsFrameEvents_SpecialColorChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_SpecialColorChangedDelegate != null && helper.m_SpecialColorChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to RepositionAlignedControls; the helper is appended to the end of the shared
		/// list.
		/// </summary>
		public void  add_RepositionAlignedControls(_DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_RepositionAlignedControlsDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_RepositionAlignedControls(_DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_RepositionAlignedControlsDelegate != null && helper.m_RepositionAlignedControlsDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to Customization, which has its own helper field separate from
		/// CustomizationDone and the other Customization events.
		/// </summary>
		public void  add_Customization(_DCommandBarsFrameEvents_CustomizationEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CustomizationDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_Customization(_DCommandBarsFrameEvents_CustomizationEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						// Compares only the Customization field, so a helper created by
						// add_CustomizationDone is never removed here, even for an equal handler.
						if (helper.m_CustomizationDelegate != null && helper.m_CustomizationDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to ToolBarVisibleChanged; the helper is created, advised and stored exactly
		/// as in add_Execute.
		/// </summary>
		public void  add_ToolBarVisibleChanged(_DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ToolBarVisibleChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_ToolBarVisibleChanged(_DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_ToolBarVisibleChangedDelegate != null && helper.m_ToolBarVisibleChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to ControlRButtonUp; the lock is held across the Advise call into the COM
		/// source.
		/// </summary>
		public void  add_ControlRButtonUp(_DCommandBarsFrameEvents_ControlRButtonUpEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ControlRButtonUpDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_ControlRButtonUp(_DCommandBarsFrameEvents_ControlRButtonUpEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_ControlRButtonUpDelegate != null && helper.m_ControlRButtonUpDelegate.Equals(handler))
						{
							// The removed helper's own fields are left as they are; it is only
							// dropped from the list.
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to CustomizationDone, independent of the Customization subscription handled
		/// above.
		/// </summary>
		public void  add_CustomizationDone(_DCommandBarsFrameEvents_CustomizationDoneEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CustomizationDoneDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_CustomizationDone(_DCommandBarsFrameEvents_CustomizationDoneEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_CustomizationDoneDelegate != null && helper.m_CustomizationDoneDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to CommandBarKeyDown. The cookie is written after Advise returns and before
		/// the helper becomes reachable through the list.
		/// </summary>
		public void  add_CommandBarKeyDown(_DCommandBarsFrameEvents_CommandBarKeyDownEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CommandBarKeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_CommandBarKeyDown(_DCommandBarsFrameEvents_CommandBarKeyDownEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_CommandBarKeyDownDelegate != null && helper.m_CommandBarKeyDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to ToolBarContextMenu through a helper that is unique to this call.
		/// </summary>
		public void  add_ToolBarContextMenu(_DCommandBarsFrameEvents_ToolBarContextMenuEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ToolBarContextMenuDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_ToolBarContextMenu(_DCommandBarsFrameEvents_ToolBarContextMenuEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_ToolBarContextMenuDelegate != null && helper.m_ToolBarContextMenuDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to TrackingModeChanged; duplicate subscriptions are kept apart only by their
		/// cookies.
		/// </summary>
		public void  add_TrackingModeChanged(_DCommandBarsFrameEvents_TrackingModeChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_TrackingModeChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_TrackingModeChanged(_DCommandBarsFrameEvents_TrackingModeChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_TrackingModeChangedDelegate != null && helper.m_TrackingModeChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to CustomizationResetToolBar; only this event's field on the new helper is
		/// filled.
		/// </summary>
		public void  add_CustomizationResetToolBar(_DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CustomizationResetToolBarDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_CustomizationResetToolBar(_DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_CustomizationResetToolBarDelegate != null && helper.m_CustomizationResetToolBarDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to CustomizationAddToolBar; a failure in Init or Advise leaves the list
		/// exactly as it was.
		/// </summary>
		public void  add_CustomizationAddToolBar(_DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CustomizationAddToolBarDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_CustomizationAddToolBar(_DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_CustomizationAddToolBarDelegate != null && helper.m_CustomizationAddToolBarDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to CustomizationDeleteToolBar, appending one more helper to the shared list.
		/// </summary>
		public void  add_CustomizationDeleteToolBar(_DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CustomizationDeleteToolBarDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_CustomizationDeleteToolBar(_DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_CustomizationDeleteToolBarDelegate != null && helper.m_CustomizationDeleteToolBarDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to ControlNotify; a first-time call here also establishes the link for all
		/// other events.
		/// </summary>
		public void  add_ControlNotify(_DCommandBarsFrameEvents_ControlNotifyEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ControlNotifyDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_ControlNotify(_DCommandBarsFrameEvents_ControlNotifyEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_ControlNotifyDelegate != null && helper.m_ControlNotifyDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to GetActiveDocumentID with the same lazy Init and Advise sequence.
		/// </summary>
		public void  add_GetActiveDocumentID(_DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_GetActiveDocumentIDDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_GetActiveDocumentID(_DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_GetActiveDocumentIDDelegate != null && helper.m_GetActiveDocumentIDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to CustomizationResetAll, recording its cookie for the matching remove_ call.
		/// </summary>
		public void  add_CustomizationResetAll(_DCommandBarsFrameEvents_CustomizationResetAllEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CustomizationResetAllDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		public void  remove_CustomizationResetAll(_DCommandBarsFrameEvents_CustomizationResetAllEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_CustomizationResetAllDelegate != null && helper.m_CustomizationResetAllDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to OLEStartDrag; the helper stays in the list until a matching removal or
		/// Dispose.
		/// </summary>
		public void  add_OLEStartDrag(_DCommandBarsFrameEvents_OLEStartDragEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_OLEStartDragDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Like every remove_ method, this can tear down the connection point even when the last
		/// remaining helper belongs to this event alone.
		/// </summary>
		public void  remove_OLEStartDrag(_DCommandBarsFrameEvents_OLEStartDragEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OLEStartDragDelegate != null && helper.m_OLEStartDragDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Subscribes to OLECompleteDrag, the last event in the add_ and remove_ pairs.
		/// </summary>
		public void  add_OLECompleteDrag(_DCommandBarsFrameEvents_OLECompleteDragEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DCommandBarsFrameEvents_SinkHelper tmp = new _DCommandBarsFrameEvents_SinkHelper();
				
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_OLECompleteDragDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		
		/// <summary>
		/// Calling this after Dispose is a no-op, because Dispose sets the list to null.
		/// </summary>
		public void  remove_OLECompleteDrag(_DCommandBarsFrameEvents_OLECompleteDragEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
						if (helper.m_OLECompleteDragDelegate != null && helper.m_OLECompleteDragDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// If we have zero handlers left
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Unregisters every helper still in the list and releases the connection point, leaving
		/// the object as it was before its first subscription. A later add_ call would run Init and
		/// connect again, and a second Dispose finds nothing to release.
		/// </summary>
		public void  Dispose()
		{
			// Uses the same monitor as the Monitor.Enter calls in the add_ and remove_ methods, so
			// teardown cannot overlap a subscription change.
			lock (this)
			{
				// The list exists whenever the connection point is set, so it can be read here
				// without a separate null test.
				if (m_ConnectionPoint != null)
				{
					// The list is only read, not shrunk, because it is discarded as a whole
					// afterwards. Helpers for all events are unregistered in subscription order.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Each cookie was stored by an add_ method right after its Advise call, so
						// every registration still listed is ended here.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// Released only after the Unadvise loop, because those calls go through this
					// same wrapper.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					// Nulling both fields turns later remove_ calls into no-ops and makes a second
					// Dispose skip this block.
					m_aEventSinkHelpers = null;
				}
			}
			// Runs outside the lock and tells the runtime that finalization is not needed for this
			// instance once the link has been torn down.
			System.GC.SuppressFinalize(this);
		}
	}
}
