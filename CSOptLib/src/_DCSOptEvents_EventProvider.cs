/*
 * Connects .NET handlers to a COM control's outgoing event interface through the connection point
 * found on the object passed to the constructor. The connection point is located on demand by Init
 * when the first handler is added. Every add method creates its own sink helper, registers it with
 * Advise, and keeps it in a shared list together with the cookie it got back. The matching remove
 * method finds the first helper whose delegate for that event equals the handler, unregisters it
 * with Unadvise, and releases the connection point once the last helper has gone. All add and
 * remove calls lock on this instance, so the list and the connection point change under one lock.
 */
namespace CSOptLib
{
    using Microsoft;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class _DCSOptEvents_EventProvider : _DCSOptEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set only by the constructor and never cleared, so Init can run again after the
        /// connection point has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per active subscription. It is null before the first add and again
        /// after the last remove, and remove methods treat null as having nothing to detach.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and after the last remove. Add methods check this field to
        /// decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Must be called under the instance lock with the container already set by the
        /// constructor. It replaces both the connection point and the helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Identifies the event interface whose connection point is requested from the
            // container.
            System.Guid tmpGuid = new System.Guid(new byte[] {
                        117,
                        131,
                        9,
                        188,
                        251,
                        138,
                        206,
                        17,
                        144,
                        211,
                        0,
                        0,
                        192,
                        55,
                        82,
                        139});
            // Whatever the container returns in pCP becomes the connection point used by every
            // later Advise and Unadvise call.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Starts an empty list, because the last remove sets the list to null together with
            // the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates a separate subscription, so adding the same handler twice gives two
        /// sinks and two cookies, and it must be removed twice.
        /// </summary>
        public void add_Click(_DCSOptEvents_ClickEventHandler handler)
        {
            // Locks on this instance so that a concurrent add or remove cannot see the connection
            // point and the list out of step.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first subscription, or the first one after every handler was removed, sets
                // up the connection point and list here.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DCSOptEvents_SinkHelper tmpSinkHelper = new _DCSOptEvents_SinkHelper();
                int tmpCookie = 0;
                // Advise runs before the helper is stored. If it throws, nothing is added to the
                // list and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is kept on the helper because Unadvise needs it later to detach
                // exactly this sink.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_ClickDelegate = handler;
                // Only the click delegate field is set on this helper, which is how the remove
                // methods tell which event a helper belongs to.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                // Exiting in finally keeps the lock from staying held when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one subscription: the first helper whose click delegate equals the
        /// handler. A handler that was never added, or a helper list that is null, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_Click(_DCSOptEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no subscription is active, so there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    // The count is read once before the loop. This is safe because the loop breaks
                    // right after the only RemoveAt.
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _DCSOptEvents_SinkHelper tmpSink = ((_DCSOptEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so an equal delegate built
                        // separately still matches. Helpers made for other events have a null
                        // click field and are skipped.
                        if (((tmpSink.m_ClickDelegate != null) 
                                    && tmpSink.m_ClickDelegate.Equals(handler)))
                        {
                            // The helper is taken out of the list before Unadvise, so it is gone
                            // from the list even if Unadvise throws.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches only this sink, using the cookie stored when it was
                            // advised.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // The cnt value is the count before RemoveAt, so a value of 1 means
                            // the list is now empty. For example, with two helpers, the first
                            // remove sees 2 and keeps the connection. The second remove sees 1,
                            // releases the connection point, and nulls both fields so the next add
                            // runs Init again.
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so duplicate subscriptions of the same
                            // handler are removed one per call.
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
        /// Follows the same steps as add_Click, but fills only the double-click delegate field of a
        /// new helper.
        /// </summary>
        public void add_DblClick(_DCSOptEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DCSOptEvents_SinkHelper tmpSinkHelper = new _DCSOptEvents_SinkHelper();
                int tmpCookie = 0;
                // Each double-click subscription gets its own cookie from the connection point.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the double-click delegate field only, so a click handler that is the same
        /// delegate object is not removed by this method.
        /// </summary>
        public void remove_DblClick(_DCSOptEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _DCSOptEvents_SinkHelper tmpSink = ((_DCSOptEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSink.m_DblClickDelegate != null) 
                                    && tmpSink.m_DblClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Releases the shared connection point only when this was the last
                            // helper of any event type, not just the last double-click one.
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Registers a new sink helper whose only delegate is the key-down handler. The lock, the
        /// lazy Init and the cookie handling work the same way as in the other add methods.
        /// </summary>
        public void add_KeyDown(_DCSOptEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DCSOptEvents_SinkHelper tmpSinkHelper = new _DCSOptEvents_SinkHelper();
                int tmpCookie = 0;
                // If Advise throws, the helper is never stored and no cookie is recorded.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first key-down subscription whose delegate equals the handler. It does
        /// nothing when no subscription is active.
        /// </summary>
        public void remove_KeyDown(_DCSOptEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _DCSOptEvents_SinkHelper tmpSink = ((_DCSOptEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSink.m_KeyDownDelegate != null) 
                                    && tmpSink.m_KeyDownDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // The count here covers helpers of every event type, so other
                            // subscriptions keep the connection point alive.
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Adds a key-press subscription through a new helper and its own cookie, calling Init
        /// first when no connection point is held.
        /// </summary>
        public void add_KeyPress(_DCSOptEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DCSOptEvents_SinkHelper tmpSinkHelper = new _DCSOptEvents_SinkHelper();
                int tmpCookie = 0;
                // The returned cookie is stored on the helper so the matching remove can unadvise
                // this sink alone.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first matching key-press subscription. A handler that is not found
        /// leaves the list and the connection unchanged.
        /// </summary>
        public void remove_KeyPress(_DCSOptEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _DCSOptEvents_SinkHelper tmpSink = ((_DCSOptEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers made for other events have a null key-press field and fail this
                        // test.
                        if (((tmpSink.m_KeyPressDelegate != null) 
                                    && tmpSink.m_KeyPressDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Adds a key-up subscription as its own helper, so key-up handlers are advised
        /// independently of any other event's handlers.
        /// </summary>
        public void add_KeyUp(_DCSOptEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DCSOptEvents_SinkHelper tmpSinkHelper = new _DCSOptEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first key-up helper whose delegate equals the handler, then unadvises it
        /// using its stored cookie.
        /// </summary>
        public void remove_KeyUp(_DCSOptEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _DCSOptEvents_SinkHelper tmpSink = ((_DCSOptEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only the key-up field is compared, so helpers for other events are
                        // skipped even if they hold the same delegate.
                        if (((tmpSink.m_KeyUpDelegate != null) 
                                    && tmpSink.m_KeyUpDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Registers a handler for the control's got-focus event through a new helper and cookie,
        /// calling Init first when needed.
        /// </summary>
        public void add_CSGotFocus(_DCSOptEvents_CSGotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DCSOptEvents_SinkHelper tmpSinkHelper = new _DCSOptEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_CSGotFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first got-focus subscription equal to the handler, and releases the
        /// connection point if it was the last subscription of any kind.
        /// </summary>
        public void remove_CSGotFocus(_DCSOptEvents_CSGotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _DCSOptEvents_SinkHelper tmpSink = ((_DCSOptEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSink.m_CSGotFocusDelegate != null) 
                                    && tmpSink.m_CSGotFocusDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Registers a handler for the control's lost-focus event. As with every add method, each
        /// call advises a separate sink.
        /// </summary>
        public void add_CSLostFocus(_DCSOptEvents_CSLostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DCSOptEvents_SinkHelper tmpSinkHelper = new _DCSOptEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_CSLostFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching lost-focus subscription. Nothing happens when the list is
        /// null or no helper matches.
        /// </summary>
        public void remove_CSLostFocus(_DCSOptEvents_CSLostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        _DCSOptEvents_SinkHelper tmpSink = ((_DCSOptEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSink.m_CSLostFocusDelegate != null) 
                                    && tmpSink.m_CSLostFocusDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Only stores the container and does not touch COM, so the connection point is looked up
        /// on the first add. The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DCSOptEvents_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Does not take the instance lock that the add and remove methods use.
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
                        _DCSOptEvents_SinkHelper helper = (_DCSOptEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Stops the garbage collector from running the finalizer again after the explicit call
            // above.
            System.GC.SuppressFinalize(this);
        }
    }
}
