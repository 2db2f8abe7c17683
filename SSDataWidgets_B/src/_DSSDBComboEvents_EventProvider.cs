/*
 * Routes the combo control's COM events to managed delegates by registering one sink helper per
 * attached handler on a single shared connection point. Each add method locks the provider and, if
 * no connection is active, finds the connection point on the container given to the constructor.
 * It then advises a new sink helper, stores the returned cookie and the handler in that helper,
 * and appends it to a shared list. Each remove method unadvises the first helper holding an equal
 * delegate of its own event type. When that helper was the last one, it releases the connection
 * point and clears both fields, so the next add starts over through Init. The constructor must run
 * before any add, and every add and remove serializes on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SSDataWidgets_B
{
    internal sealed partial class _DSSDBComboEvents_EventProvider
        : _DSSDBComboEvents_Event, IDisposable

    {
        /// <summary>
        /// Set only by the constructor. Init queries it again each time the connection point has to
        /// be found after having been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per attached handler, in the order added, and each helper carries
        /// its own cookie and exactly one delegate field. It is null before the first add and again
        /// after the last remove. The add and remove methods keep it non-null exactly when
        /// m_ConnectionPoint is non-null, so the removes test only this field for an active
        /// connection.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no handler is attached, so the next add must call Init before it can call
        /// Advise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        ///		initializes the connection point
        /// </summary>
        private void Init() {
            // The lookup writes to a local first, so the field is assigned only after
            // FindConnectionPoint returns. If the lookup throws, m_ConnectionPoint and the list
            // stay null and the next add simply runs Init again.
            IConnectionPoint tempConnectionPoint = null;
            // Identifier of the event interface to look up. It is a local because the interop
            // signature of FindConnectionPoint takes the Guid by ref.
            Guid tempGuid = new System.Guid(0xa7a61127, 0x0eaa, 0x11d1, 0xb2, 0x2f, 0x00, 0x00, 0xc0, 0x8c, 0x00, 0xc4);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A fresh list is safe here because Init runs only when m_ConnectionPoint is null.
            // After a release, that also means the list was set to null, so no live helper is
            // dropped.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        ///		Adds a delegate for InitColumnProps
        /// </summary>
        public void add_InitColumnProps(_DSSDBComboEvents_InitColumnPropsEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            // Locks on the provider itself so that Init, Advise and list updates from any add or
            // remove happen one at a time. Without the lock, two first adds could both see a null
            // connection point, and the second Init would replace the list holding the first
            // helper.
            lock (this) {
                // Connects lazily: on the very first handler, or on the first handler after the
                // last one was removed and the connection released.
                if (null == this.m_ConnectionPoint) Init();
                // A new helper is created per handler even when an equal handler is already
                // attached. Adding the same delegate twice therefore gives two connections and two
                // list entries, and each needs its own remove.
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                // Advise connects the helper to the control and returns a cookie identifying this
                // one connection. If Advise throws, the helper is never added to the list, so the
                // list holds only helpers that were advised.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because the matching remove needs it for
                // Unadvise and nothing else records it.
                sinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper. That is what lets each remove
                // method pick out just the helpers created by its own add.
                sinkHelper.m_InitColumnPropsDelegate = handler;
                // Appended at the end, so when equal handlers were added more than once, removals
                // take them in insertion order.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for InitColumnProps
        /// </summary>
        public void remove_InitColumnProps(_DSSDBComboEvents_InitColumnPropsEventHandler handler) {
            // Uses the same lock as the add methods, so a removal cannot interleave with an Advise
            // or with Init.
            lock (this) {
                // Null means nothing is attached: either no handler was ever added, or the last
                // one was removed. Removing in that state is a silent no-op.
                if (null != m_aEventSinkHelpers) {
                    // Count is read before any removal. The loop stops at the first match, so it
                    // never indexes the shrunken list past its end. The saved value later tells
                    // whether the removed helper was the only one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created for other events have this field null and are skipped.
                        // Delegate Equals compares target and method, so a newly built delegate
                        // for the same method on the same object matches. Only the first match is
                        // removed: with a handler added twice, one remove leaves one connection.
                        if ((null != sinkHelper.m_InitColumnPropsDelegate) && sinkHelper.m_InitColumnPropsDelegate.Equals(handler)) {
                            // Takes the helper out of the list, and the next step disconnects it
                            // using the cookie stored by the add.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count is the size before RemoveAt. With two helpers, 1 < 2 holds and
                            // the connection stays for the other one. With a single helper, 1 < 1
                            // is false and the connection is torn down.
                            if (1 < count)
                                break;
                            else {
                                // Releases the runtime wrapper for the connection point as soon as
                                // no helper uses it, instead of leaving that to garbage
                                // collection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling both fields returns the provider to its starting state,
                                // so the next add of any event runs Init and gets a fresh list.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for Click
        /// </summary>
        public void add_Click(_DSSDBComboEvents_ClickEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // One connection point and one list serve every event type. Attaching a Click
                // handler after, say, a KeyDown handler skips Init and reuses the existing
                // connection.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                // Each helper gets its own cookie, so three Click handlers mean three separate
                // advises on the same connection point.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for Click
        /// </summary>
        public void remove_Click(_DSSDBComboEvents_ClickEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    // Trace with list [KeyDown helper, Click helper]: count is 2, and index 0 is
                    // skipped because its Click field is null. Index 1 matches and is removed, and
                    // 1 < 2 keeps the connection alive for the KeyDown helper.
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sinkHelper.m_ClickDelegate) && sinkHelper.m_ClickDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Comparing against the pre-removal count works because exactly one
                            // entry is removed before this test.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for DropDown
        /// </summary>
        public void add_DropDown(_DSSDBComboEvents_DropDownEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // The null check and Init share the lock with the Advise below, so no other add
                // can observe the connection point between Init and the first Advise.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored only after Advise has returned the cookie, so the helper
                // is connected before it holds its DropDown delegate.
                sinkHelper.m_DropDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for DropDown
        /// </summary>
        public void remove_DropDown(_DSSDBComboEvents_DropDownEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the DropDown field is consulted, so handlers attached through other
                        // add methods are never matched here, whatever object they point at.
                        if ((null != sinkHelper.m_DropDownDelegate) && sinkHelper.m_DropDownDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The method breaks after the one match either way. Continuing would
                            // read indexes up to the old count in a list that is now one entry
                            // shorter.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for CloseUp
        /// </summary>
        public void add_CloseUp(_DSSDBComboEvents_CloseUpEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // Init runs while the lock is held, so only one thread can create the list and
                // assign the connection point.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CloseUpDelegate = handler;
                // After this line, the list length equals the number of successful adds minus the
                // number of successful removes, across all event types.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for CloseUp
        /// </summary>
        public void remove_CloseUp(_DSSDBComboEvents_CloseUpEventHandler handler) {
            lock (this) {
                // Once the last handler of any event has been removed the list is null, so a
                // CloseUp remove then returns without touching the connection point.
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sinkHelper.m_CloseUpDelegate) && sinkHelper.m_CloseUpDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            else {
                                // Reached only when the removed helper was the sole entry, so no
                                // remaining helper still depends on the released connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for Change
        /// </summary>
        public void add_Change(_DSSDBComboEvents_ChangeEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // If the following Advise throws, Init's effects remain: the connection point
                // stays found with an empty list, and a later add reuses it.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Storing the handler in the helper is what makes it findable later by
                // remove_Change's Equals search.
                sinkHelper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for Change
        /// </summary>
        public void remove_Change(_DSSDBComboEvents_ChangeEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Removing a null handler matches nothing, because Equals on a stored
                        // delegate returns false for null, so it changes no state.
                        if ((null != sinkHelper.m_ChangeDelegate) && sinkHelper.m_ChangeDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie Advise returned for this exact helper, so
                            // the other Change handlers stay connected.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for DblClick
        /// </summary>
        public void add_DblClick(_DSSDBComboEvents_DblClickEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // Adding a DblClick handler never disturbs helpers already in the list; it only
                // appends one entry and one connection.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for DblClick
        /// </summary>
        public void remove_DblClick(_DSSDBComboEvents_DblClickEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Trace with [DblClick h1, DblClick h2, DblClick h1]: removing h1 takes
                        // index 0 only, leaving [h2, h1]. Because 1 < 3, the connection is kept.
                        if ((null != sinkHelper.m_DblClickDelegate) && sinkHelper.m_DblClickDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            else {
                                // After this release, the provider holds no reference to the
                                // connection point until some later add calls Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for KeyDown
        /// </summary>
        public void add_KeyDown(_DSSDBComboEvents_KeyDownEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                // Advise is passed the helper object itself, and the cookie it returns is what the
                // remove hands back to Unadvise for the same helper.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Exactly one delegate field per helper means a KeyDown handler and a KeyUp
                // handler on the same object still occupy two separate list entries.
                sinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for KeyDown
        /// </summary>
        public void remove_KeyDown(_DSSDBComboEvents_KeyDownEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    // The list is read only inside the lock, so its count cannot change between
                    // this read and the loop.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test runs first, so Equals is never called on an empty field of
                        // a helper that belongs to another event.
                        if ((null != sinkHelper.m_KeyDownDelegate) && sinkHelper.m_KeyDownDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Trace with a single KeyDown helper: count is 1, RemoveAt(0) empties
                            // the list, and because 1 < 1 is false the connection point is
                            // released.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for KeyPress
        /// </summary>
        public void add_KeyPress(_DSSDBComboEvents_KeyPressEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // A connection released by an earlier last remove is re-established here, because
                // the release left m_ConnectionPoint null.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A handler added while another thread is removing one simply waits for the lock,
                // so the two never see a partly updated list.
                sinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for KeyPress
        /// </summary>
        public void remove_KeyPress(_DSSDBComboEvents_KeyPressEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // If the same KeyPress handler was never added, no entry matches, the loop
                        // runs to the end, and nothing is unadvised or released.
                        if ((null != sinkHelper.m_KeyPressDelegate) && sinkHelper.m_KeyPressDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Unlike the other paths, a miss leaves the connection point untouched
                            // even when the list holds only helpers for other events.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for KeyUp
        /// </summary>
        public void add_KeyUp(_DSSDBComboEvents_KeyUpEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // The first handler for any event pays for Init; every later add up to the last
                // remove only advises.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Setting only the KeyUp field leaves every other delegate field on this helper
                // null, which keeps it invisible to the other remove methods.
                sinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for KeyUp
        /// </summary>
        public void remove_KeyUp(_DSSDBComboEvents_KeyUpEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching is by delegate equality, not by cookie, so callers remove a
                        // handler by passing an equal delegate rather than the cookie.
                        if ((null != sinkHelper.m_KeyUpDelegate) && sinkHelper.m_KeyUpDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            else {
                                // Only the connection point is released here; the list is simply
                                // dropped by setting it to null on the next lines.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for MouseDown
        /// </summary>
        public void add_MouseDown(_DSSDBComboEvents_MouseDownEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // With no prior handler, this Init creates both the connection point and the list
                // that the Add below appends to.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper is fully set up, with cookie and delegate, before it is appended, so
                // a remove scanning the list never meets a helper without its cookie.
                sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for MouseDown
        /// </summary>
        public void remove_MouseDown(_DSSDBComboEvents_MouseDownEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Among several MouseDown helpers with different handlers, only the one
                        // whose delegate equals the argument is chosen; for example, [a, b] with b
                        // removed leaves [a].
                        if ((null != sinkHelper.m_MouseDownDelegate) && sinkHelper.m_MouseDownDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With [a, b] and b removed, count is 2, so the check keeps the
                            // connection for a.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for MouseMove
        /// </summary>
        public void add_MouseMove(_DSSDBComboEvents_MouseMoveEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // The lazy setup means a provider that never gets a handler never queries the
                // container for a connection point.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate stays referenced by the helper, and the helper by the list, until
                // the matching remove takes it out.
                sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for MouseMove
        /// </summary>
        public void remove_MouseMove(_DSSDBComboEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The scan goes from the front, so when one handler was added as both the
                        // first and the last entry, the earliest copy is removed first.
                        if ((null != sinkHelper.m_MouseMoveDelegate) && sinkHelper.m_MouseMoveDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When count was 1, the list is now empty, and keeping the connection
                            // point would leave it held with no helper to serve.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for MouseUp
        /// </summary>
        public void add_MouseUp(_DSSDBComboEvents_MouseUpEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // Reusing an existing connection point here means MouseUp helpers share it with
                // helpers for every other event.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                // The out cookie is unique per advise, which is why each helper must keep its own
                // instead of sharing one field on the provider.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for MouseUp
        /// </summary>
        public void remove_MouseUp(_DSSDBComboEvents_MouseUpEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A remove for MouseUp ignores MouseDown and MouseMove helpers, even when
                        // they wrap the same method, because their MouseUp field is null.
                        if ((null != sinkHelper.m_MouseUpDelegate) && sinkHelper.m_MouseUpDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            else {
                                // The last remove of any event type performs this release, not
                                // necessarily a remove of the event that was added first.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for Scroll
        /// </summary>
        public void add_Scroll(_DSSDBComboEvents_ScrollEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // Scroll and ScrollAfter handlers are tracked in separate fields, so each must be
                // added and removed through its own pair of methods.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A handler passed as null would still be stored and advised here. No remove can
                // later match it, because every remove skips a null field.
                sinkHelper.m_ScrollDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for Scroll
        /// </summary>
        public void remove_Scroll(_DSSDBComboEvents_ScrollEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Trace with [Scroll s, ScrollAfter t]: removing s matches index 0 and
                        // leaves [t], and 1 < 2 keeps the connection for t.
                        if ((null != sinkHelper.m_ScrollDelegate) && sinkHelper.m_ScrollDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The break also ends the loop after a match when more than one entry
                            // was present, so at most one helper is removed per call.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for PositionList
        /// </summary>
        public void add_PositionList(_DSSDBComboEvents_PositionListEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // Returning to the starting state after the last remove means a PositionList add
                // then behaves exactly like the very first add.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Storing the handler on its own helper gives each attached handler an independent
                // connection that can be removed without affecting the rest.
                sinkHelper.m_PositionListDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for PositionList
        /// </summary>
        public void remove_PositionList(_DSSDBComboEvents_PositionListEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The cast of each entry assumes the list holds only sink helpers, which
                        // holds because the add methods are the only code here that adds to it.
                        if ((null != sinkHelper.m_PositionListDelegate) && sinkHelper.m_PositionListDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: five helpers, one of them for PositionList; removing it
                            // gives 1 < 5, so the other four keep the connection.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for TextError
        /// </summary>
        public void add_TextError(_DSSDBComboEvents_TextErrorEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // Init is skipped while any handler of any event remains attached, since
                // m_ConnectionPoint is non-null during that whole time.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // After this line, the TextError handler is reachable only through this helper and
                // its cookie.
                sinkHelper.m_TextErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for TextError
        /// </summary>
        public void remove_TextError(_DSSDBComboEvents_TextErrorEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality rather than reference identity means a caller can remove a
                        // handler using a delegate built again from the same method and target.
                        if ((null != sinkHelper.m_TextErrorDelegate) && sinkHelper.m_TextErrorDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            else {
                                // After the release, any later remove call finds the list null and
                                // returns at the outer check.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for ValidateList
        /// </summary>
        public void add_ValidateList(_DSSDBComboEvents_ValidateListEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // When two threads add the first handlers at the same time, the lock makes the
                // second one see the connection point the first created.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // One delegate per helper keeps the remove logic a simple field-by-field match for
                // each event.
                sinkHelper.m_ValidateListDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for ValidateList
        /// </summary>
        public void remove_ValidateList(_DSSDBComboEvents_ValidateListEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A handler added through add_ValidateList can only be found here, because
                        // no other remove method reads the ValidateList field.
                        if ((null != sinkHelper.m_ValidateListDelegate) && sinkHelper.m_ValidateListDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The shared count check applies across all events: a ValidateList
                            // remove can be the one that releases the connection used by every
                            // other event.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for RowLoaded
        /// </summary>
        public void add_RowLoaded(_DSSDBComboEvents_RowLoadedEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // Both the connection point and the list are created together in Init, so after
                // this check both are guaranteed non-null for the Advise and Add below.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Storing the delegate before the Add means the helper is findable by
                // remove_RowLoaded as soon as it appears in the list.
                sinkHelper.m_RowLoadedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for RowLoaded
        /// </summary>
        public void remove_RowLoaded(_DSSDBComboEvents_RowLoadedEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Trace with [RowLoaded r] and remove(r): count is 1, the entry at index 0
                        // matches and is removed, 1 < 1 is false, and the connection is released.
                        if ((null != sinkHelper.m_RowLoadedDelegate) && sinkHelper.m_RowLoadedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            else {
                                // This release, together with the nulling below, is the only point
                                // in the shown code where the provider gives up its connection
                                // point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for UnboundReadData
        /// </summary>
        public void add_UnboundReadData(_DSSDBComboEvents_UnboundReadDataEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // Reconnecting through Init after a release asks the container for the connection
                // point again rather than reusing any earlier reference.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Each UnboundReadData handler gets a separate connection even when several are
                // attached to the same control.
                sinkHelper.m_UnboundReadDataDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for UnboundReadData
        /// </summary>
        public void remove_UnboundReadData(_DSSDBComboEvents_UnboundReadDataEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Removing a handler that was attached to a different event with a
                        // matching method still finds nothing here, because only this event's
                        // field is compared.
                        if ((null != sinkHelper.m_UnboundReadDataDelegate) && sinkHelper.m_UnboundReadDataDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When other helpers remain, the connection point stays referenced and
                            // only this helper's advise is undone.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for UnboundPositionData
        /// </summary>
        public void add_UnboundPositionData(_DSSDBComboEvents_UnboundPositionDataEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // The lock also covers Init's container query, so a failing lookup cannot leave
                // another thread holding a half-built list.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper ends up with one cookie and one delegate, the pair the matching
                // remove needs to disconnect it.
                sinkHelper.m_UnboundPositionDataDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for UnboundPositionData
        /// </summary>
        public void remove_UnboundPositionData(_DSSDBComboEvents_UnboundPositionDataEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A second call with the same handler after a successful remove finds the
                        // next equal entry, if any, or does nothing.
                        if ((null != sinkHelper.m_UnboundPositionDataDelegate) && sinkHelper.m_UnboundPositionDataDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: handler added twice, removed twice. The first remove sees
                            // count 2 and keeps the connection; the second sees count 1 and
                            // releases it.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for ScrollAfter
        /// </summary>
        public void add_ScrollAfter(_DSSDBComboEvents_ScrollAfterEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // A ScrollAfter add during an active connection costs one Advise and one list
                // append, with no container query.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Because this field differs from the Scroll field, a ScrollAfter handler is
                // independent of any Scroll handler on the same object.
                sinkHelper.m_ScrollAfterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for ScrollAfter
        /// </summary>
        public void remove_ScrollAfter(_DSSDBComboEvents_ScrollAfterEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers are compared in list order, so the earliest-added equal
                        // ScrollAfter handler is the one disconnected.
                        if ((null != sinkHelper.m_ScrollAfterDelegate) && sinkHelper.m_ScrollAfterDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            else {
                                // Releasing here leaves the container reference in place, so Init
                                // can find the connection point again on a later add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Adds a delegate for ValidationError
        /// </summary>
        public void add_ValidationError(_DSSDBComboEvents_ValidationErrorEventHandler handler) {
            _DSSDBComboEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this) {
                // The ValidationError add follows the same lazy connect, advise, store and append
                // sequence, under the same lock, as every other add.
                if (null == this.m_ConnectionPoint) Init();
                sinkHelper = new _DSSDBComboEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The stored handler is matched by Equals in remove_ValidationError, so callers
                // must pass an equal delegate to detach it.
                sinkHelper.m_ValidationErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        ///		Removes a delegate for ValidationError
        /// </summary>
        public void remove_ValidationError(_DSSDBComboEvents_ValidationErrorEventHandler handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DSSDBComboEvents_SinkHelper sinkHelper = (_DSSDBComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Trace with [Click c, ValidationError v, Click c]: removing v matches
                        // index 1 only and leaves [c, c], and 1 < 3 keeps the connection.
                        if ((null != sinkHelper.m_ValidationErrorDelegate) && sinkHelper.m_ValidationErrorDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Whichever event's remove empties the list performs the release, so
                            // this branch is shared in effect by all events.
                            if (1 < count)
                                break;
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///		Constructor
        /// </summary>
        public _DSSDBComboEvents_EventProvider(object container) {
            // The cast happens here, so a container that does not support connection points fails
            // at construction rather than at the first add. Nothing connects until an add runs
            // Init.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        #region IDisposable Members

        /// <summary>
        /// Runs this class's sink teardown directly, then tells the garbage collector not to
        /// run the finalizer again for this object.
        /// </summary>
        public void Dispose() {
            // Called explicitly rather than left to the collector, so the teardown happens at the
            // moment Dispose is called.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSSDBComboEvents_SinkHelper helper = (_DSSDBComboEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Without this call, the collector would later run the finalizer a second time on an
            // object that Dispose has already torn down.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
