/*
 * Connects .NET delegates to a COM control's list-view events through the standard
 * connection-point protocol. The constructor only stores the host's IConnectionPointContainer. The
 * first add_ call for any event looks up the single connection point for the event interface. Each
 * add_ then creates a new sink helper, registers it with Advise, records the returned cookie and
 * one delegate on it, and appends it to a list shared by all seventeen events. Each remove_ scans
 * that list for the first helper holding an equal delegate in that event's field, unregisters it
 * by cookie, and releases the connection point when that helper was the last entry, so the next
 * add_ runs Init again. All methods that touch the shared state run under lock(this). Dispose
 * unregisters whatever is left.
 */
namespace XtremeSuiteControls
{
    using System;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated for COM callers, so the type
    /// is reachable only through the interfaces it implements. The provider's state is three
    /// fields: the container passed to the constructor, the connection point (null until the first
    /// add_ and again after the last remove_ or Dispose), and the list of active sink helpers,
    /// which is non-null exactly while the connection point is.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DListViewEvents_EventProvider : _DListViewEvents_Event, IDisposable
    {
        // IConnectionPointContainer that contains our IConnectionPoint
        private IConnectionPointContainer m_ConnectionPointContainer;

        // ArrayList of _DListViewEvents_SinkHelper
        private ArrayList m_aEventSinkHelpers;

        // Our current IConnectionPoint
        private IConnectionPoint m_ConnectionPoint; 


        // The init function is pulled out of the Add callback
        private void Init()
        {
            // Callers reach Init only from an add_ accessor that holds lock(this) and has just
            // seen m_ConnectionPoint as null, so it never replaces a live connection point or
            // list.
            IConnectionPoint tmpConnectionPoint = null;
            // This interface identifier is what FindConnectionPoint uses to pick the event source
            // on the container, so it must match the event interface the helper implements; its
            // value is used exactly as written.
            Guid _DListViewEvents = new Guid(0x99a8e4be, 0x945a, 0x473f, 0x85, 0x34, 0x1f, 0x37, 0x81, 0xde, 0xee, 0x7d);
            // A failing HRESULT from FindConnectionPoint surfaces as an exception before either
            // field is assigned, so m_ConnectionPoint stays null and the next add_ simply tries
            // Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref _DListViewEvents, out tmpConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint) tmpConnectionPoint;
            // A fresh, empty list starts with every (re)initialisation, because the last remove_
            // or Dispose set the old list to null together with the connection point.
            m_aEventSinkHelpers = new ArrayList();
        }


        /// <summary>
        /// Subscribes handler to KeyDown by giving it its own sink and its own connection; adding
        /// the same handler twice therefore creates two sinks with two cookies, and it takes two
        /// remove_KeyDown calls to detach both.
        /// </summary>
        public void add_KeyDown(_DListViewEvents_KeyDownEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            // Locking the provider makes the null check, Init, Advise and list append one step
            // with respect to every other add_, remove_ and Dispose, so two first subscribers
            // cannot both run Init.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                // Each subscription gets a new helper, and this method sets only its KeyDown
                // field, which is how remove_KeyDown later tells its own entries apart from
                // entries created by the other add_ methods.
                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // Advise registers the helper as a sink with the COM source and returns the cookie
                // naming this one connection; if it throws, nothing has been appended yet, so the
                // list and the connection point stay consistent.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise in remove_KeyDown and in
                // Dispose needs exactly this value to end this connection and no other.
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_KeyDownDelegate = handler;
                // Entries are kept in subscription order, and remove_ methods scan from index 0,
                // so when equal handlers were added more than once the earliest one is removed
                // first.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first KeyDown sink whose delegate equals handler; it does nothing when
        /// the handler was never added, when handler is null (an existing delegate never equals
        /// null), or when no subscriptions exist.
        /// </summary>
        public void remove_KeyDown(_DListViewEvents_KeyDownEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                // A null list means no connection is open: Init never ran, the last subscriber was
                // removed, or Dispose ran, so there is nothing to unregister.
                if (m_aEventSinkHelpers != null)
                {
                    // limit is the count before any removal; the loop leaves right after RemoveAt,
                    // so the shifted indices are never read.
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method on the same object matches. Example: list [KeyDown
                        // A, MouseUp B, KeyDown C], remove_KeyDown(C): index 0 has A and does not
                        // match, index 1 has a null KeyDown field and is skipped, index 2 matches
                        // and is removed.
                        if ((sinkHelper.m_KeyDownDelegate != null) && 
                            (sinkHelper.m_KeyDownDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            // Unadvise with the stored cookie stops the source from calling this
                            // helper; the helper is already out of the list at this point.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // limit still holds the count before removal. Example: with one entry,
                            // limit is 1, so the connection point is released and both fields are
                            // reset; with two entries, limit is 2, so the connection stays open
                            // for the remaining sink.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only one matching sink is removed per call, so duplicates need one
                            // remove_KeyDown each.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_KeyDown, but the handler is stored in the KeyPress field of a new
        /// helper that has its own cookie.
        /// </summary>
        public void add_KeyPress(_DListViewEvents_KeyPressEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                // Whichever event is subscribed first performs Init, and the connection point is
                // shared by all events, so a KeyPress subscriber may reuse a connection opened for
                // another event.
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // The cookie is written into the local variable and copied to the helper only
                // after Advise returns successfully.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose KeyPress delegate equals handler; helpers added for other
        /// events are passed over because only their own event field was set by this class.
        /// </summary>
        public void remove_KeyPress(_DListViewEvents_KeyPressEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_KeyPressDelegate != null) && 
                            (sinkHelper.m_KeyPressDelegate.Equals(handler)))
                        {	// found it
                            // The entry leaves the list before Unadvise is called, so if Unadvise
                            // throws, the list no longer holds this helper even though the source
                            // may still have the connection.
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The last entry releases the runtime callable wrapper of the
                            // connection point with ReleaseComObject, then nulls both fields so
                            // the next add_ of any event opens a new connection.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to KeyUp with its own sink and cookie; the helper's other delegate
        /// fields are not set here.
        /// </summary>
        public void add_KeyUp(_DListViewEvents_KeyUpEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                // Init runs only when no connection is open, whether because this is the very
                // first subscription or because the last one was removed.
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // The KeyUp delegate is set after Advise, on the same helper object that was
                // passed to the source.
                tmpSinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest KeyUp subscription equal to handler; the list is shared, so entries
        /// of other events at lower indices are scanned and skipped first.
        /// </summary>
        public void remove_KeyUp(_DListViewEvents_KeyUpEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_KeyUpDelegate != null) && 
                            (sinkHelper.m_KeyUpDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: list [KeyUp X] gives limit 1, so after Unadvise the
                            // connection point is released; list [KeyUp X, MouseMove Y] gives
                            // limit 2, so the connection stays open for Y.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to MouseMove by opening one more connection on the shared connection
        /// point, identified by its own cookie.
        /// </summary>
        public void add_MouseMove(_DListViewEvents_MouseMoveEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // Each MouseMove subscriber gets its own connection, so N subscribers mean N sinks
                // registered with the source, not one sink fanning out to N delegates.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one MouseMove subscription equal to handler, or does nothing if none matches.
        /// </summary>
        public void remove_MouseMove(_DListViewEvents_MouseMoveEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        // Only a helper whose MouseMove field was set by add_MouseMove can match;
                        // a null field is tested first so Equals is never called on null.
                        if ((sinkHelper.m_MouseMoveDelegate != null) && 
                            (sinkHelper.m_MouseMoveDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to MouseDown through a new sink helper and connection cookie,
        /// initialising the shared connection point if none is open.
        /// </summary>
        public void add_MouseDown(_DListViewEvents_MouseDownEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // If Advise fails, the exception leaves the method without touching the list; a
                // connection point opened by Init just before stays open with an empty list.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first MouseDown subscription equal to handler; a call made after Dispose
        /// finds a null list and returns without effect.
        /// </summary>
        public void remove_MouseDown(_DListViewEvents_MouseDownEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_MouseDownDelegate != null) && 
                            (sinkHelper.m_MouseDownDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The release happens only when the list had exactly one entry before
                            // this removal, so a connection shared by several events stays open
                            // until the very last subscriber of any event leaves.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to MouseUp; like every add_ here, it adds a new entry without
        /// checking whether the handler is already present.
        /// </summary>
        public void add_MouseUp(_DListViewEvents_MouseUpEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // Only the MouseUp field of this helper is set, which is what remove_MouseUp
                // filters on.
                tmpSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest MouseUp entry equal to handler and ends that connection by its
        /// cookie.
        /// </summary>
        public void remove_MouseUp(_DListViewEvents_MouseUpEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        // Example: list [MouseUp H, MouseUp H]; remove_MouseUp(H) matches index 0
                        // and stops, leaving the second H subscribed with its own cookie.
                        if ((sinkHelper.m_MouseUpDelegate != null) && 
                            (sinkHelper.m_MouseUpDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to DblClick with a dedicated sink, following the same lazy Init,
        /// Advise, store-cookie, append sequence.
        /// </summary>
        public void add_DblClick(_DListViewEvents_DblClickEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // The helper is registered with the source before it goes into the list, so the
                // list holds only helpers that Advise accepted.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first DblClick entry equal to handler; when nothing matches, the loop runs
        /// to limit and nothing changes.
        /// </summary>
        public void remove_DblClick(_DListViewEvents_DblClickEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_DblClickDelegate != null) && 
                            (sinkHelper.m_DblClickDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When the removed entry was the only one, the wrapper is released and
                            // the connection point is set to null; a later add_ calls
                            // FindConnectionPoint again on the stored container.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to BeforeLabelEdit through its own sink helper and cookie.
        /// </summary>
        public void add_BeforeLabelEdit(_DListViewEvents_BeforeLabelEditEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // The cookie returned here is the only handle later used to detach this
                // subscription.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_BeforeLabelEditDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first BeforeLabelEdit entry equal to handler; entries created for other
        /// events are never matched here.
        /// </summary>
        public void remove_BeforeLabelEdit(_DListViewEvents_BeforeLabelEditEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_BeforeLabelEditDelegate != null) && 
                            (sinkHelper.m_BeforeLabelEditDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releasing on the last entry keeps the rule that the list and the
                            // connection point are both null or both set.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to AfterLabelEdit, creating the shared connection point first when
        /// none is open.
        /// </summary>
        public void add_AfterLabelEdit(_DListViewEvents_AfterLabelEditEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // Advise and the list append happen under the same lock, so Dispose cannot run
                // between them and miss this cookie.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_AfterLabelEditDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one AfterLabelEdit subscription equal to handler, searching from the oldest
        /// entry.
        /// </summary>
        public void remove_AfterLabelEdit(_DListViewEvents_AfterLabelEditEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_AfterLabelEditDelegate != null) && 
                            (sinkHelper.m_AfterLabelEditDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With limit 1, this entry was the only one of any event, so the
                            // connection point is released now rather than in Dispose.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to ColumnClick with a new helper whose ColumnClick field carries the
        /// delegate.
        /// </summary>
        public void add_ColumnClick(_DListViewEvents_ColumnClickEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // A separate connection per subscriber means each ColumnClick handler can be
                // detached alone through its cookie.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_ColumnClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first ColumnClick entry equal to handler and unregisters only that
        /// connection.
        /// </summary>
        public void remove_ColumnClick(_DListViewEvents_ColumnClickEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_ColumnClickDelegate != null) && 
                            (sinkHelper.m_ColumnClickDelegate.Equals(handler)))
                        {	// found it
                            // RemoveAt shifts later entries down by one, which is harmless because
                            // the loop breaks immediately afterwards.
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to ItemCheck by registering a new sink and recording its cookie and
        /// delegate.
        /// </summary>
        public void add_ItemCheck(_DListViewEvents_ItemCheckEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // The first add_ after the last removal or after Dispose lands here with a
                // connection point just obtained by Init.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_ItemCheckDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one ItemCheck subscription equal to handler; a null list returns immediately.
        /// </summary>
        public void remove_ItemCheck(_DListViewEvents_ItemCheckEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_ItemCheckDelegate != null) && 
                            (sinkHelper.m_ItemCheckDelegate.Equals(handler)))
                        {	// found it
                            // The matching entry is taken out of the shared list before its
                            // connection is ended.
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to ItemClick on its own sink helper, initialising the connection
        /// point on first use.
        /// </summary>
        public void add_ItemClick(_DListViewEvents_ItemClickEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // Every call adds one more sink to the source, so the list grows by one entry per
                // subscription.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_ItemClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first ItemClick entry equal to handler; remaining entries keep their order.
        /// </summary>
        public void remove_ItemClick(_DListViewEvents_ItemClickEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_ItemClickDelegate != null) && 
                            (sinkHelper.m_ItemClickDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with [ItemClick P, OLEDragOver Q], removing P gives limit
                            // 2, so Q keeps the connection open.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to OLEDragOver through a dedicated sink and cookie.
        /// </summary>
        public void add_OLEDragOver(_DListViewEvents_OLEDragOverEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // As in every add_, the cookie is read only from this successful Advise call.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OLEDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OLEDragOver entry equal to handler, leaving all other entries in place.
        /// </summary>
        public void remove_OLEDragOver(_DListViewEvents_OLEDragOverEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_OLEDragOverDelegate != null) && 
                            (sinkHelper.m_OLEDragOverDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When the last entry goes, both the connection point and the list are
                            // dropped together.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to OLEDragDrop; the delegate goes into the helper's OLEDragDrop field
        /// only.
        /// </summary>
        public void add_OLEDragDrop(_DListViewEvents_OLEDragDropEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // The helper is advised before the delegate is stored on it, both under the
                // provider lock.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OLEDragDropDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first OLEDragDrop subscription equal to handler.
        /// </summary>
        public void remove_OLEDragDrop(_DListViewEvents_OLEDragDropEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_OLEDragDropDelegate != null) && 
                            (sinkHelper.m_OLEDragDropDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // limit was captured before RemoveAt, so limit <= 1 here means the
                            // list is now empty.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to OLEStartDrag by registering a new sink with the shared connection
        /// point.
        /// </summary>
        public void add_OLEStartDrag(_DListViewEvents_OLEStartDragEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // A fresh cookie is issued for each subscription, even when the same handler is
                // added again.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OLEStartDragDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest OLEStartDrag entry equal to handler and unregisters its connection.
        /// </summary>
        public void remove_OLEStartDrag(_DListViewEvents_OLEStartDragEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_OLEStartDragDelegate != null) && 
                            (sinkHelper.m_OLEStartDragDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releasing here also detaches nothing else, because limit 1 means no
                            // other event still has a sink in the list.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to OLECompleteDrag, creating the shared connection point if this is
        /// the first subscription.
        /// </summary>
        public void add_OLECompleteDrag(_DListViewEvents_OLECompleteDragEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // The cookie ties this helper to its connection for later Unadvise calls.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OLECompleteDragDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OLECompleteDrag subscription equal to handler; nothing happens when no entry
        /// matches.
        /// </summary>
        public void remove_OLECompleteDrag(_DListViewEvents_OLECompleteDragEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_OLECompleteDragDelegate != null) && 
                            (sinkHelper.m_OLECompleteDragDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // After this release, the next add_ for any event opens a new
                            // connection point through Init.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to OLEGiveFeedback through a new sink helper and connection.
        /// </summary>
        public void add_OLEGiveFeedback(_DListViewEvents_OLEGiveFeedbackEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // Advise runs under the lock, so a concurrent remove_ cannot release the
                // connection point between the null check and this call.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OLEGiveFeedbackDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first OLEGiveFeedback entry equal to handler from the shared list.
        /// </summary>
        public void remove_OLEGiveFeedback(_DListViewEvents_OLEGiveFeedbackEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_OLEGiveFeedbackDelegate != null) && 
                            (sinkHelper.m_OLEGiveFeedbackDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With one entry before removal, the wrapper is released and both
                            // fields are reset to null.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Subscribes handler to OLESetData, the last event wired here, using the same
        /// per-subscriber sink pattern.
        /// </summary>
        public void add_OLESetData(_DListViewEvents_OLESetDataEventHandler handler)
        {
            _DListViewEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            {
                if (m_ConnectionPoint == null)
                {   // Initialize the connection point
                    Init();
                }

                tmpSinkHelper = new _DListViewEvents_SinkHelper();
                cookie = 0;	// ensure that it is init'd to 0
                // Failure here propagates to the caller with the list unchanged.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OLESetDataDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first OLESetData subscription equal to handler and ends its connection.
        /// </summary>
        public void remove_OLESetData(_DListViewEvents_OLESetDataEventHandler handler)
        {
            int limit, indx;
            _DListViewEvents_SinkHelper sinkHelper;

            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    limit = m_aEventSinkHelpers.Count;
                    for(indx = 0; indx < limit; indx += 1)
                    {	
                        sinkHelper = (_DListViewEvents_SinkHelper) m_aEventSinkHelpers[indx];
                        if ((sinkHelper.m_OLESetDataDelegate != null) && 
                            (sinkHelper.m_OLESetDataDelegate.Equals(handler)))
                        {	// found it
                            m_aEventSinkHelpers.RemoveAt(indx);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // As for the other events, only the final remaining entry triggers
                            // releasing the connection point.
                            if (limit <= 1)
                            {	// last one, clean up, the next add (if there is one)
                                // will require a re-init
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

        /// <summary>
        /// Only stores the host; no connection is opened until the first add_. A host that is not a
        /// COM object implementing IConnectionPointContainer makes the cast throw
        /// InvalidCastException, while null passes the cast and fails later, when Init calls
        /// FindConnectionPoint.
        /// </summary>
        public _DListViewEvents_EventProvider(Object objToHost)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) objToHost;
        }

        public void Dispose()
        {
            lock (this)
            {
                // A null connection point means there are no live subscriptions, so a second
                // Dispose, or a Dispose with nothing subscribed, skips the cleanup.
                if (m_ConnectionPoint != null)
                {
                    // Every remaining helper is unregistered by its cookie, whatever event it was
                    // added for, before the shared wrapper is released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DListViewEvents_SinkHelper helper = (_DListViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The connection point is released once, after all its sinks are unadvised,
                    // and both fields are reset to the same state the last remove_ leaves.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // m_ConnectionPointContainer is not cleared, so an add_ after Dispose would
                    // run Init and subscribe again.
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs on every call, outside the lock, whether or not any cleanup took place.
            GC.SuppressFinalize(this);
        }
    }
}
