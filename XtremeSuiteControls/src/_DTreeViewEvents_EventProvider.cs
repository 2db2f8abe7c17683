/*
 * Bridges events raised by a COM tree view component to .NET delegates through the standard COM
 * connection-point protocol. The constructor only stores the component's connection-point
 * container; the connection point itself is looked up lazily by Init on the first add call. Every
 * add call creates its own sink helper, advises it on the shared connection point, and records the
 * returned cookie plus the one delegate that sink serves. Every remove call finds the first sink
 * holding an equal delegate for that event and unadvises it by cookie. When the last sink goes,
 * the connection point is released and both fields are reset to null, so a later add starts over
 * through Init.
 */
namespace XtremeSuiteControls
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	
	internal sealed partial class _DTreeViewEvents_EventProvider : _DTreeViewEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared, so Init can find the connection point
		/// again after an earlier release.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per attached handler, whatever its event, in the order they were
		/// added. It is null before the first add and again after the last remove, and the remove
		/// methods rely on that null as their "nothing attached" check.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// A null value here means no sink is currently advised. The add methods test it to decide
		/// whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Looks up the outgoing event interface on the stored container and starts a fresh, empty
		/// sink list. It runs whenever an add finds no connection point, including after an earlier
		/// release, so any list left over from before is replaced.
		/// </summary>
		private void  Init()
		{
			IConnectionPoint tmpIConnectionPoint = null;
			Guid tmpIID;
			// The 16 bytes are passed to the Guid byte-array constructor to form the interface ID
			// that is handed to FindConnectionPoint.
			byte[] tmp = new byte[]{111, 159, 55, 160, 94, 171, 142, 76, 151, 167, 224, 47, 153, 172, 218, 113};
			tmpIID = new Guid(tmp);
			// The ComTypes interface reports a failing HRESULT as an exception. If the lookup
			// throws, it propagates out of the calling add method before any sink is created, and
			// m_ConnectionPoint stays null.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpIConnectionPoint);
			m_ConnectionPoint = tmpIConnectionPoint;
			// The list is created only after the lookup succeeds, so both fields become non-null
			// together.
			m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Attaches one BeforeLabelEdit handler by giving it a dedicated sink. Adding the same
		/// handler twice creates two sinks with two cookies, so it will be called twice per event
		/// until it is removed twice.
		/// </summary>
		public  void  add_BeforeLabelEdit(_DTreeViewEvents_BeforeLabelEditEventHandler handler)
		{
			lock(this)
			{
				// Lazy setup: the first add, or the first add after everything was removed,
				// connects here.
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				// The sink's other event delegates stay unset, so it forwards only the event
				// assigned below.
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				// Advise registers the sink with the component and returns a cookie that
				// identifies this one registration. If Advise throws, the sink is never added to
				// the list.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				// The cookie is stored on the sink because Unadvise in the remove methods needs it
				// to detach exactly this registration.
				tmpSinkHelper.m_dwCookie = tmpCookie;
				// The remove methods match this field with Delegate.Equals. A delegate built later
				// for the same target and method therefore still finds this sink.
				tmpSinkHelper.m_BeforeLabelEditDelegate = handler;
				// The list keeps the sink referenced for as long as it stays advised, and remove
				// relies on finding it here.
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches the first sink whose BeforeLabelEdit delegate equals the handler. If no sink
		/// matches, or nothing was ever attached, nothing changes. Example: sinks for NodeClick
		/// (cookie 1) and BeforeLabelEdit (cookie 2) are attached. tmpCount is 2, the sink at index
		/// 1 matches, cookie 2 is unadvised, and because 2 &gt; 1 the connection point is kept for
		/// the NodeClick sink.
		/// </summary>
		public  void  remove_BeforeLabelEdit(_DTreeViewEvents_BeforeLabelEditEventHandler handler)
		{
			lock(this)
			{
				// A null list means no connection exists, either because nothing has been added
				// yet or because the last handler was already removed.
				if (m_aEventSinkHelpers != null)
				{
					// The count is taken before any removal. The tmpCount > 1 test below therefore
					// means "other sinks remain after this one is gone".
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							// Sinks created for other events have a null field here and are
							// skipped by the null test before Equals is called.
							if (tmp.m_BeforeLabelEditDelegate != null && tmp.m_BeforeLabelEditDelegate.Equals(handler) == true)
							{
								// The sink leaves the list before Unadvise. Since the loop breaks
								// right after a match, the shifted indices are never revisited.
								m_aEventSinkHelpers.RemoveAt(index);
								// Unadvise takes the cookie saved by the add method, which
								// detaches this one registration and leaves the other sinks
								// connected.
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// With other sinks still registered, the shared connection point
								// must stay alive, so only the loop ends.
								if (tmpCount > 1)
								{
									break;
								}
								// This was the last sink, so the runtime callable wrapper for the
								// connection point is released right away instead of waiting for
								// garbage collection.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Nulling both fields returns the provider to its initial state,
								// so the next add runs Init again and gets a new list.
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the other add methods, applied to the AfterLabelEdit slot of a new sink.
		/// Each call costs one Advise on the component.
		/// </summary>
		public  void  add_AfterLabelEdit(_DTreeViewEvents_AfterLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AfterLabelEditDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes a single AfterLabelEdit registration. A handler attached twice needs two calls,
		/// because the loop stops at the first match.
		/// </summary>
		public  void  remove_AfterLabelEdit(_DTreeViewEvents_AfterLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							// Only the AfterLabelEdit slot is compared. The same delegate instance
							// attached for a different event is therefore not touched.
							if (tmp.m_AfterLabelEditDelegate != null && tmp.m_AfterLabelEditDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Gives the CancelLabelEdit handler its own sink and cookie under the lock shared by every
		/// add and remove.
		/// </summary>
		public  void  add_CancelLabelEdit(_DTreeViewEvents_CancelLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_CancelLabelEditDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches one CancelLabelEdit sink. If it was the only remaining sink of any kind, the
		/// connection point is released as well.
		/// </summary>
		public  void  remove_CancelLabelEdit(_DTreeViewEvents_CancelLabelEditEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_CancelLabelEditDelegate != null && tmp.m_CancelLabelEditDelegate.Equals(handler) == true)
							{
								// Removing the matching sink before calling Unadvise keeps the
								// list consistent with the registrations the component still
								// holds.
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Registers a NodeCheck handler. If the connection point was released earlier, Init builds
		/// a new one and a new list first.
		/// </summary>
		public  void  add_NodeCheck(_DTreeViewEvents_NodeCheckEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_NodeCheckDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Looks up a NodeCheck sink by delegate equality. Calling it with a handler that was never
		/// added just walks the list without effect.
		/// </summary>
		public  void  remove_NodeCheck(_DTreeViewEvents_NodeCheckEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_NodeCheckDelegate != null && tmp.m_NodeCheckDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Example: with three sinks attached, tmpCount is 3, so after this
								// removal two remain and the connection point is kept.
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a MouseDown handler through a freshly advised sink. Every mouse-button
		/// handler has its own cookie.
		/// </summary>
		public  void  add_MouseDown(_DTreeViewEvents_MouseDownEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Undoes one add_MouseDown. Sinks for the other mouse events are skipped because their
		/// MouseDown slot is null.
		/// </summary>
		public  void  remove_MouseDown(_DTreeViewEvents_MouseDownEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_MouseDownDelegate != null && tmp.m_MouseDownDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Attaches a MouseMove handler. Each registration here is a separate Advise, so the
		/// component calls every such sink on each move.
		/// </summary>
		public  void  add_MouseMove(_DTreeViewEvents_MouseMoveEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes the first sink whose MouseMove delegate matches. When the list held only that
		/// sink, the whole connection is torn down.
		/// </summary>
		public  void  remove_MouseMove(_DTreeViewEvents_MouseMoveEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_MouseMoveDelegate != null && tmp.m_MouseMoveDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Registers a MouseUp handler on its own sink, following the same add sequence: Init if
		/// needed, Advise, store cookie, store delegate, append.
		/// </summary>
		public  void  add_MouseUp(_DTreeViewEvents_MouseUpEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches one MouseUp sink by its stored cookie.
		/// </summary>
		public  void  remove_MouseUp(_DTreeViewEvents_MouseUpEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_MouseUpDelegate != null && tmp.m_MouseUpDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// A count of exactly 1 before removal means the list is now empty,
								// so execution falls through to the release below.
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Attaches a KeyDown handler through a dedicated sink and cookie.
		/// </summary>
		public  void  add_KeyDown(_DTreeViewEvents_KeyDownEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_KeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one KeyDown registration. The null list check makes a remove after full teardown
		/// a no-op.
		/// </summary>
		public  void  remove_KeyDown(_DTreeViewEvents_KeyDownEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_KeyDownDelegate != null && tmp.m_KeyDownDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a KeyPress handler. Duplicate adds of the same delegate are kept as separate
		/// sinks.
		/// </summary>
		public  void  add_KeyPress(_DTreeViewEvents_KeyPressEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_KeyPressDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches the first matching KeyPress sink and, if it was the last sink, releases the
		/// connection point.
		/// </summary>
		public  void  remove_KeyPress(_DTreeViewEvents_KeyPressEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_KeyPressDelegate != null && tmp.m_KeyPressDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Registers a KeyUp handler on a new sink advised on the shared connection point.
		/// </summary>
		public  void  add_KeyUp(_DTreeViewEvents_KeyUpEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_KeyUpDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Undoes one add_KeyUp by matching the delegate and unadvising that sink's cookie.
		/// </summary>
		public  void  remove_KeyUp(_DTreeViewEvents_KeyUpEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_KeyUpDelegate != null && tmp.m_KeyUpDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Attaches a DblClick handler. Init runs here if no connection is currently held.
		/// </summary>
		public  void  add_DblClick(_DTreeViewEvents_DblClickEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_DblClickDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one DblClick sink. Other handlers attached for DblClick stay advised.
		/// </summary>
		public  void  remove_DblClick(_DTreeViewEvents_DblClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_DblClickDelegate != null && tmp.m_DblClickDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Registers an Expand handler through its own advised sink.
		/// </summary>
		public  void  add_Expand(_DTreeViewEvents_ExpandEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ExpandDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches the first Expand sink with an equal delegate. The release path runs only when
		/// that sink was the last one in the list.
		/// </summary>
		public  void  remove_Expand(_DTreeViewEvents_ExpandEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_ExpandDelegate != null && tmp.m_ExpandDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a Collapse handler with a new sink and cookie.
		/// </summary>
		public  void  add_Collapse(_DTreeViewEvents_CollapseEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_CollapseDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one Collapse registration by cookie. The list and connection point survive while
		/// any other sink remains.
		/// </summary>
		public  void  remove_Collapse(_DTreeViewEvents_CollapseEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_CollapseDelegate != null && tmp.m_CollapseDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Attaches a NodeClick handler. Like every add, it holds the lock across Init and Advise,
		/// so the lazy setup cannot run twice at once.
		/// </summary>
		public  void  add_NodeClick(_DTreeViewEvents_NodeClickEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_NodeClickDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches one NodeClick sink. Example: if it is the only sink, tmpCount is 1, so after
		/// Unadvise the connection point is released and both fields are nulled.
		/// </summary>
		public  void  remove_NodeClick(_DTreeViewEvents_NodeClickEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_NodeClickDelegate != null && tmp.m_NodeClickDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Registers an Expanding handler on a dedicated sink.
		/// </summary>
		public  void  add_Expanding(_DTreeViewEvents_ExpandingEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ExpandingDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes the first Expanding sink whose delegate equals the handler.
		/// </summary>
		public  void  remove_Expanding(_DTreeViewEvents_ExpandingEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_ExpandingDelegate != null && tmp.m_ExpandingDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes an OLEDragOver handler. Each drag-over sink is advised separately with its
		/// own cookie.
		/// </summary>
		public  void  add_OLEDragOver(_DTreeViewEvents_OLEDragOverEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OLEDragOverDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches one OLEDragOver registration and tears down the connection if nothing else is
		/// attached.
		/// </summary>
		public  void  remove_OLEDragOver(_DTreeViewEvents_OLEDragOverEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_OLEDragOverDelegate != null && tmp.m_OLEDragOverDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Attaches an OLEDragDrop handler through a new advised sink.
		/// </summary>
		public  void  add_OLEDragDrop(_DTreeViewEvents_OLEDragDropEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OLEDragDropDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Undoes one add_OLEDragDrop. Sinks for the other drag-and-drop events are left alone.
		/// </summary>
		public  void  remove_OLEDragDrop(_DTreeViewEvents_OLEDragDropEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_OLEDragDropDelegate != null && tmp.m_OLEDragDropDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Registers an OLEStartDrag handler with its own sink and cookie.
		/// </summary>
		public  void  add_OLEStartDrag(_DTreeViewEvents_OLEStartDragEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OLEStartDragDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes the first matching OLEStartDrag sink by unadvising its cookie.
		/// </summary>
		public  void  remove_OLEStartDrag(_DTreeViewEvents_OLEStartDragEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_OLEStartDragDelegate != null && tmp.m_OLEStartDragDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes an OLECompleteDrag handler on a fresh sink.
		/// </summary>
		public  void  add_OLECompleteDrag(_DTreeViewEvents_OLECompleteDragEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OLECompleteDragDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches one OLECompleteDrag sink. When it was the last sink, the connection point is
		/// released.
		/// </summary>
		public  void  remove_OLECompleteDrag(_DTreeViewEvents_OLECompleteDragEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_OLECompleteDragDelegate != null && tmp.m_OLECompleteDragDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Attaches an OLEGiveFeedback handler through a dedicated advised sink.
		/// </summary>
		public  void  add_OLEGiveFeedback(_DTreeViewEvents_OLEGiveFeedbackEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OLEGiveFeedbackDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes the first OLEGiveFeedback sink holding an equal delegate.
		/// </summary>
		public  void  remove_OLEGiveFeedback(_DTreeViewEvents_OLEGiveFeedbackEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_OLEGiveFeedbackDelegate != null && tmp.m_OLEGiveFeedbackDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		
		/// <summary>
		/// Registers an OLESetData handler. Like every add, it lazily connects through Init when no
		/// connection point is held.
		/// </summary>
		public  void  add_OLESetData(_DTreeViewEvents_OLESetDataEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DTreeViewEvents_SinkHelper tmpSinkHelper = new _DTreeViewEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OLESetDataDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches one OLESetData sink. Its release path is the same as in every other remove
		/// method, so emptying the list from any event resets the provider.
		/// </summary>
		public  void  remove_OLESetData(_DTreeViewEvents_OLESetDataEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < tmpCount)
					{
						do 
						{
							_DTreeViewEvents_SinkHelper tmp = ((_DTreeViewEvents_SinkHelper) (m_aEventSinkHelpers[index]));
							if (tmp.m_OLESetDataDelegate != null && tmp.m_OLESetDataDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (tmpCount > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < tmpCount);
					}
				}
			}
		}
		/// <summary>
		/// Only stores the container. No connection point is requested and no Advise happens until
		/// the first handler is added.
		/// </summary>
		public _DTreeViewEvents_EventProvider(System.Object TBase)
		{
			// The cast asks the component for IConnectionPointContainer and throws
			// InvalidCastException if the object does not provide it.
			m_ConnectionPointContainer = (IConnectionPointContainer) TBase;
		}
		
		/// <summary>
		/// Runs the sink cleanup directly, then tells the garbage collector to skip the
		/// finalizer for this instance, so the cleanup is not run a second time.
		/// </summary>
		public  void  Dispose()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DTreeViewEvents_SinkHelper helper = (_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// This call comes after the cleanup, so the finalizer stays registered if the cleanup throws
			// first.
			System.GC.SuppressFinalize(this);
		}
	}
}
