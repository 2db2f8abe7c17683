/*
 * Turns subscriptions to tab control events into COM connection point advisories on the control
 * object. The constructor keeps that object as a connection point container. The first handler
 * added calls Init, which finds the connection point for the event interface and creates the sink
 * list. Each added handler gets its own _DTabControlEvents_SinkHelper, advised separately, holding
 * that handler and its cookie. Removing the last handler, or calling Dispose, releases the
 * connection point so the next add starts again from Init; every add, remove and Dispose body runs
 * under lock(this).
 */
namespace XtremeSuiteControls {
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	#pragma warning disable 0108

	internal sealed partial class _DTabControlEvents_EventProvider : XtremeSuiteControls._DTabControlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept after Dispose, so Init can look up the connection
		/// point again.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sinks advised so far, in subscription order, shared by all events; null before the first
		/// add and after the last remove or Dispose.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no connection is open; each add accessor tests it to decide whether Init must
		/// run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;


		/// <summary>
		/// Opens the connection point for the event interface identified by the GUID below and
		/// starts an empty sink list; the add accessors call it under the lock, only when
		/// m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid tmp_guid = new Guid(0x9d0d8fa7,0xc2dc,0x4c83,0x88,0x40,0x87,0x9b,0x3c,0x33,0xe6,0xbd);

			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
			m_ConnectionPoint = (IConnectionPoint) pCP;

			// A fresh list is created on each Init, so no sink from before a release is carried
			// over.
			m_aEventSinkHelpers = new ArrayList();
		}
		


		/// <summary>
		/// Every event below follows this same pattern and differs only in which delegate field of
		/// the sink it sets and matches.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler SelectedChanged
		{
			add
			{
				// Locking on the provider keeps Init, Advise and the list update from interleaving
				// with another add, remove or Dispose.
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					// A new sink for each handler: adding the same delegate twice gives two sinks
					// and two connections, and the source calls both.
					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					// The cookie that Advise returns is what Unadvise needs later to disconnect
					// this sink.
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_SelectedChangedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					// Null when nothing was ever added or the connection was released, in which
					// case removal does nothing.
					if (m_aEventSinkHelpers != null)
					{
						// n is the count before removal, so n == 1 below means the list has just
						// become empty.
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							// Only this event's delegate field is compared; a sink created for
							// another event has this field null and is skipped.
							if (sinkHelper.m_SelectedChangedDelegate!= null && sinkHelper.m_SelectedChangedDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								// The sink is already out of the list; Unadvise with its cookie
								// stops the source calling it.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								// Example: with two sinks n is 2 and the connection stays open;
								// removing the remaining one then sees n of 1, releases the
								// connection point, and a later add runs Init again.
								if (n == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// The loop stops at the first match, which also keeps the index
								// valid after RemoveAt; a handler added twice needs two removals.
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// MouseUp: same add and remove logic, over m_MouseUpDelegate.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_MouseUpDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							// A handler that was never added matches nothing, and the call leaves
							// the list and connection unchanged.
							if (sinkHelper.m_MouseUpDelegate!= null && sinkHelper.m_MouseUpDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (n == 1)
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
			}
		}

		/// <summary>
		/// NavigateButtonClick: sinks carry m_NavigateButtonClickDelegate.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_NavigateButtonClickEventHandler NavigateButtonClick
		{
			add
			{
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_NavigateButtonClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							if (sinkHelper.m_NavigateButtonClickDelegate!= null && sinkHelper.m_NavigateButtonClickDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (n == 1)
								{
									// ReleaseComObject drops the runtime's reference to the
									// connection point before the field is cleared.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// MouseMove: sinks carry m_MouseMoveDelegate.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_MouseMoveDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							if (sinkHelper.m_MouseMoveDelegate!= null && sinkHelper.m_MouseMoveDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (n == 1)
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
			}
		}

		/// <summary>
		/// BeforeItemClick: sinks carry m_BeforeItemClickDelegate.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_BeforeItemClickEventHandler BeforeItemClick
		{
			add
			{
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_BeforeItemClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							if (sinkHelper.m_BeforeItemClickDelegate!= null && sinkHelper.m_BeforeItemClickDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (n == 1)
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
			}
		}

		/// <summary>
		/// OLEDragOver: sinks carry m_OLEDragOverDelegate.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_OLEDragOverEventHandler OLEDragOver
		{
			add
			{
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_OLEDragOverDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							if (sinkHelper.m_OLEDragOverDelegate!= null && sinkHelper.m_OLEDragOverDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (n == 1)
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
			}
		}

		/// <summary>
		/// OLEDragDrop: sinks carry m_OLEDragDropDelegate.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_OLEDragDropEventHandler OLEDragDrop
		{
			add
			{
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_OLEDragDropDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							if (sinkHelper.m_OLEDragDropDelegate!= null && sinkHelper.m_OLEDragDropDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (n == 1)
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
			}
		}

		/// <summary>
		/// ItemOrderChanged: sinks carry m_ItemOrderChangedDelegate.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_ItemOrderChangedEventHandler ItemOrderChanged
		{
			add
			{
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_ItemOrderChangedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							if (sinkHelper.m_ItemOrderChangedDelegate!= null && sinkHelper.m_ItemOrderChangedDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (n == 1)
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
			}
		}

		/// <summary>
		/// ItemDblClick: sinks carry m_ItemDblClickDelegate.
		/// </summary>
		public event XtremeSuiteControls._DTabControlEvents_ItemDblClickEventHandler ItemDblClick
		{
			add
			{
				lock(this)
				{
					if(m_ConnectionPoint == null)
						this.Init();

					XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = new XtremeSuiteControls._DTabControlEvents_SinkHelper();
					Int32 dwCookie = 0;

					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_ItemDblClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						Int32 n = m_aEventSinkHelpers.Count;

						for (Int32 i = 0; i < n; ++i)
						{
							XtremeSuiteControls._DTabControlEvents_SinkHelper sinkHelper = (XtremeSuiteControls._DTabControlEvents_SinkHelper) m_aEventSinkHelpers[i];

							if (sinkHelper.m_ItemDblClickDelegate!= null && sinkHelper.m_ItemDblClickDelegate.Equals(value))
							{
								// found it
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (n == 1)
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
			}
		}

		/// <summary>
		/// Only stores the container; no connection is made until a handler is added. The cast
		/// fails if the object does not support IConnectionPointContainer.
		/// </summary>
		public _DTabControlEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}







		#region IDisposable Members

		/// <summary>
		/// Unadvises every remaining sink, whatever its event, then releases the connection point;
		/// with no open connection it only suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				// This check also guards the list, since Init sets both fields and every release
				// clears both together.
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						XtremeSuiteControls._DTabControlEvents_SinkHelper helper = (XtremeSuiteControls._DTabControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}

		#endregion


	} // Class _DTabControlEvents_EventProvider
}
