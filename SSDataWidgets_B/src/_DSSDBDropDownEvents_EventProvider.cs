/*
 * Lets managed handlers subscribe to a COM control's outgoing event interface through its
 * connection point, with one sink object per subscribed handler. The constructor stores the
 * connection point container, and the first add call runs Init to look up the connection point and
 * create the sink list. Each add creates a sink, advises it, and records the returned cookie and
 * the handler in that sink. Each remove finds the first sink holding an equal handler for the same
 * event, unadvises it by its cookie, and releases the connection point once the last sink is gone,
 * so a later add starts over through Init. All add and remove calls lock on the provider instance,
 * so the connection point and the sink list are only changed under that lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace SSDataWidgets_B
{
	internal sealed partial class _DSSDBDropDownEvents_EventProvider : _DSSDBDropDownEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared here, so Init can look up the connection
		/// point again after it has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink per subscribed handler, for every event kind together; null before the
		/// first add and after the last handler is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null both before the first subscription and after the last removal; add methods test
		/// this field, not the list, to decide whether Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from add methods while the lock is held and m_ConnectionPoint is null;
		/// replaces the sink list with an empty one.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;

			// The 16 bytes form the interface identifier of the event source interface that the
			// container is asked for; the Guid byte-array constructor needs exactly 16 entries.
			Guid guid2 = new Guid(new byte[] { 42, 17, 166, 167, 170, 14, 209, 17, 178, 47, 0, 0, 192, 140, 0, 196 });

			// A failing lookup surfaces as an exception before either field below is assigned, so
			// m_ConnectionPoint stays null and the next add call tries Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid2, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// Created only after the lookup succeeds, which keeps the rule that a non-null
			// connection point always has a list to record its sinks.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Every call advises a new sink, even for a handler that is already subscribed, so adding
		/// the same handler twice needs two removes to detach it fully.
		/// </summary>
		public void add_InitColumnProps(_DSSDBDropDownEvents_InitColumnPropsEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper sink;
            int cookie;
            var lockTaken = false;
            try
            {
                // The ref lockTaken overload lets the finally block exit the monitor only when it
                // was actually entered.
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
                // Each sink carries a single handler, so the control calls one sink per
                // subscription and the sink forwards only the event whose delegate it holds.
                sink = new _DSSDBDropDownEvents_SinkHelper();
                cookie = 0;

                // If Advise throws, the sink is never added to the list and the finally block
                // still releases the lock.
                m_ConnectionPoint.Advise(sink, out cookie);

                // The cookie is the only key Unadvise accepts, so it must be stored before the
                // sink can be removed later.
                sink.m_dwCookie = cookie;
                sink.m_InitColumnPropsDelegate = value;
                // The sink goes into the shared list only after Advise succeeded, so every listed
                // sink has a valid cookie.
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
		}

		/// <summary>
		/// Detaches at most one subscription per call; a handler that was never added, or a list
		/// that is null, leaves everything unchanged.
		/// </summary>
		public void remove_InitColumnProps(_DSSDBDropDownEvents_InitColumnPropsEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is taken before any removal, so count <= 1 below means the list
					// held only this sink and is now empty.
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					// Example: list [Click sink, Scroll sink], removing a Scroll handler: i = 0
					// has a null Scroll delegate and is skipped, i = 1 matches and is removed, and
					// count 2 keeps the connection point alive.
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Sinks made for other events hold null in this delegate field and are
							// passed over; Equals compares delegate target and method, not
							// reference identity.
							if (_DSSDBDropDownEvents_SinkHelper.m_InitColumnPropsDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_InitColumnPropsDelegate.Equals(value))
							{
								// Removing from the list while iterating is only possible because
								// the loop breaks right after, so the shifted indexes are never
								// read.
								this.m_aEventSinkHelpers.RemoveAt(i);
								// Unadvise tells the control to stop calling this sink, using the
								// cookie saved when the sink was advised.
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);

								if (count <= 1)
								{
									// With no sinks left, the connection point's runtime callable
									// wrapper is released, and the fields are cleared so the next
									// add runs Init again.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							// The checked increment throws on overflow; since i stays below count,
							// which is at most int.MaxValue, it cannot overflow in this loop.
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a Click handler by advising a fresh sink, creating the connection point and
		/// list first if no subscription exists.
		/// </summary>
		public void add_Click(_DSSDBDropDownEvents_ClickEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				// The sink is advised before it holds the Click delegate; the cookie and delegate
				// are written right after, still inside the lock.
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_ClickDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes the first sink whose Click delegate equals the given handler; sinks for other
		/// events in the same list are skipped.
		/// </summary>
		public void remove_Click(_DSSDBDropDownEvents_ClickEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_ClickDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_ClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								// Example: if this Click sink was the only entry, count is 1, so
								// the connection point is released and both fields become null.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a Scroll handler; a second subscription of the same handler creates a second
		/// sink with its own cookie.
		/// </summary>
		public void add_Scroll(_DSSDBDropDownEvents_ScrollEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_ScrollDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Unsubscribes one Scroll subscription; sinks for other events keep the connection point
		/// alive until they are removed too.
		/// </summary>
		public void remove_Scroll(_DSSDBDropDownEvents_ScrollEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_ScrollDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_ScrollDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a CloseUp handler through the shared connection point, calling Init first if
		/// it was released or never created.
		/// </summary>
		public void add_CloseUp(_DSSDBDropDownEvents_CloseUpEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_CloseUpDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes one CloseUp subscription; when the list is null because nothing is subscribed,
		/// the method returns without touching the control.
		/// </summary>
		public void remove_CloseUp(_DSSDBDropDownEvents_CloseUpEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_CloseUpDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_CloseUpDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a DropDown handler with its own sink and cookie, stored in the shared list
		/// under the instance lock.
		/// </summary>
		public void add_DropDown(_DSSDBDropDownEvents_DropDownEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_DropDownDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes the first matching DropDown sink and unadvises it; the connection point is
		/// released only if it was the last sink of any kind.
		/// </summary>
		public void remove_DropDown(_DSSDBDropDownEvents_DropDownEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_DropDownDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_DropDownDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a PositionList handler; Advise runs before the sink is listed, so a failing
		/// Advise leaves the list unchanged.
		/// </summary>
		public void add_PositionList(_DSSDBDropDownEvents_PositionListEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_PositionListDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes one PositionList subscription by its saved cookie, scanning the list from the
		/// front.
		/// </summary>
		public void remove_PositionList(_DSSDBDropDownEvents_PositionListEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_PositionListDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_PositionListDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a ValidateList handler, creating the connection point on demand.
		/// </summary>
		public void add_ValidateList(_DSSDBDropDownEvents_ValidateListEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_ValidateListDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}
		/// <summary>
		/// Removes the first sink holding an equal ValidateList handler; any remaining duplicates
		/// stay subscribed.
		/// </summary>
		public void remove_ValidateList(_DSSDBDropDownEvents_ValidateListEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_ValidateListDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_ValidateListDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a TextError handler with a new sink; the lock keeps concurrent add and remove
		/// calls from interleaving over the list.
		/// </summary>
		public void add_TextError(_DSSDBDropDownEvents_TextErrorEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_TextErrorDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes one TextError subscription and releases the connection point when no sinks of
		/// any event remain.
		/// </summary>
		public void remove_TextError(_DSSDBDropDownEvents_TextErrorEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_TextErrorDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_TextErrorDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes an UnboundReadData handler through the same one-sink-per-handler scheme as
		/// the other events.
		/// </summary>
		public void add_UnboundReadData(_DSSDBDropDownEvents_UnboundReadDataEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_UnboundReadDataDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes one UnboundReadData subscription; a handler that was never added leaves the list
		/// unchanged.
		/// </summary>
		public void remove_UnboundReadData(_DSSDBDropDownEvents_UnboundReadDataEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_UnboundReadDataDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_UnboundReadDataDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a RowLoaded handler, calling Init first when m_ConnectionPoint is null.
		/// </summary>
		public void add_RowLoaded(_DSSDBDropDownEvents_RowLoadedEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_RowLoadedDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes the first RowLoaded sink whose delegate equals the given handler and unadvises
		/// it by cookie.
		/// </summary>
		public void remove_RowLoaded(_DSSDBDropDownEvents_RowLoadedEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_RowLoadedDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_RowLoadedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes an UnboundPositionData handler, advising a new sink and recording its cookie
		/// for later removal.
		/// </summary>
		public void add_UnboundPositionData(_DSSDBDropDownEvents_UnboundPositionDataEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_UnboundPositionDataDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes one UnboundPositionData subscription; the loop breaks after the first match, so
		/// the shifted indexes are never read.
		/// </summary>
		public void remove_UnboundPositionData(_DSSDBDropDownEvents_UnboundPositionDataEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_UnboundPositionDataDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_UnboundPositionDataDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Subscribes a ScrollAfter handler; this is an event separate from Scroll, with its own
		/// delegate field in the sink.
		/// </summary>
		public void add_ScrollAfter(_DSSDBDropDownEvents_ScrollAfterEventHandler value)
		{
            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper;
            int num;
            var lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
					Init();
				_DSSDBDropDownEvents_SinkHelper = new _DSSDBDropDownEvents_SinkHelper();
				num = 0;
				this.m_ConnectionPoint.Advise(_DSSDBDropDownEvents_SinkHelper, out num);
				_DSSDBDropDownEvents_SinkHelper.m_dwCookie = num;
				_DSSDBDropDownEvents_SinkHelper.m_ScrollAfterDelegate = value;
				this.m_aEventSinkHelpers.Add(_DSSDBDropDownEvents_SinkHelper);
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// Removes one ScrollAfter subscription; Scroll sinks are not matched here because only the
		/// ScrollAfter delegate field is compared.
		/// </summary>
		public void remove_ScrollAfter(_DSSDBDropDownEvents_ScrollAfterEventHandler value)
		{
            var lockTaken = false;
			try
			{
                Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
                            _DSSDBDropDownEvents_SinkHelper _DSSDBDropDownEvents_SinkHelper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (_DSSDBDropDownEvents_SinkHelper.m_ScrollAfterDelegate != null && _DSSDBDropDownEvents_SinkHelper.m_ScrollAfterDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(_DSSDBDropDownEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i = checked(i + 1);
						}
						while (i < count);
					}
				}
			}
			finally
			{
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object does not expose
		/// IConnectionPointContainer; the connection point itself is not looked up until the first
		/// add.
		/// </summary>
		public _DSSDBDropDownEvents_EventProvider(object RefedObject)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)RefedObject;
		}

		/// <summary>
		/// Runs the type's sink cleanup directly, then GC.SuppressFinalize keeps the garbage collector
		/// from running it a second time.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DSSDBDropDownEvents_SinkHelper helper = (_DSSDBDropDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}
}
