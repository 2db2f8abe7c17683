/*
 * Subscribes .NET delegates to a list-box COM object's events through one COM connection point,
 * which the provider finds and opens lazily and closes again when no subscription is left. Every
 * add_X method runs the same steps: open the connection point if it is not already open, create a
 * new sink helper, register that helper with Advise, store the returned cookie and the handler on
 * the helper, and add the helper to the shared list. Every remove_X method finds the first helper
 * whose handler of that kind equals the given delegate, drops it from the list and calls Unadvise
 * with its cookie. When the last helper goes, the remove method releases the connection point and
 * clears the list, so the next add opens it again through Init. Dispose unregisters every
 * remaining helper at once, and all of these methods lock on the instance so they don't run over
 * each other.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace XtremeSuiteControls {
    [ComVisible(false)]
    internal sealed partial class _DListBoxEvents_EventProvider: _DListBoxEvents_Event, IDisposable {
        /// <summary>
        /// Set only by the constructor and never cleared, so Init can reopen the connection point
        /// after a full teardown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, in the order they were added. It is null
        /// before the first add and again after the last remove or Dispose, and it is non-null
        /// whenever m_ConnectionPoint is non-null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is open. Each add_X tests this field to decide whether to call
        /// Init, and Dispose tests it to decide whether there is anything to unregister.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Opens the connection for the event interface and starts an empty helper list. Callers
        /// run it only while holding the lock and only when m_ConnectionPoint is null, so an open
        /// connection is never replaced.
        /// </summary>
        private void Init () {
            IConnectionPoint tmp = null;
            // Identifies the outgoing event interface whose connection point is requested. The
            // sixteen bytes go unchanged to the Guid byte-array constructor.
            Guid g = new Guid(new Byte[]{
                0xE6,
                0xCB,
                0xA1,
                0x28,
                0x44,
                0x4B,
                0xEE,
                0x4B,
                0xA7,
                0xA8,
                0x8F,
                0x59,
                0x54,
                0x39,
                0x0D,
                0x95
            });
            // FindConnectionPoint is declared to return void, so a failing HRESULT from the
            // container (for example, the interface is not supported) surfaces as a COMException.
            // In that case m_ConnectionPoint stays null and the list is not created.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            // FindConnectionPoint already yields an IConnectionPoint, so this cast always succeeds
            // and only stores the result.
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // A fresh list is made each time the connection reopens. Helpers from an earlier,
            // fully torn-down connection are therefore never unadvised on the new one.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Every call registers a separate sink, even when the same delegate is passed twice. Two
        /// adds of one handler give two helpers with two cookies, and removing them takes two
        /// remove calls.
        /// </summary>
        public void add_MouseDown (_DListBoxEvents_MouseDownEventHandler handler) {
            // Locking on the instance serializes this method with every other add, remove and
            // Dispose on the same provider, so the list and the connection point field are always
            // read and changed together.
            lock (this) {
                // The first subscription of any event kind opens the shared connection. Later
                // subscriptions of any kind reuse it.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // The helper carries only the delegate for this one event kind. Its other handler
                // fields stay unset, which is how each remove method tells helpers apart by kind.
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                // Advise runs before anything is stored. If it throws, no helper is added and the
                // list stays as it was, although a connection opened by Init just above remains
                // open.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only handle Unadvise accepts, so it must be kept on the helper
                // for both the remove methods and Dispose.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                // The helper is added to the list only after it is fully set up, so any helper in
                // the list always has a valid cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes at most one subscription per call: the first helper, in list order, whose
        /// MouseDown handler equals the argument. A handler that was never added, or that was added
        /// only for another event kind, leaves everything unchanged.
        /// </summary>
        public void remove_MouseDown (_DListBoxEvents_MouseDownEventHandler handler) {
            lock (this) {
                // A null list means no connection is open, either because nothing was ever added
                // or because the last helper or Dispose already tore it down. Removing is then a
                // no-op.
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    // count is taken before any removal. The test further down compares against
                    // this pre-removal size, not the size that remains.
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            // Delegate Equals compares invocation target and method, so a new
                            // delegate built from the same instance method matches the stored one.
                            // Helpers for other event kinds have a null field here and are
                            // skipped.
                            if (((sinkHelper.m_MouseDownDelegate != null) && (sinkHelper.m_MouseDownDelegate.Equals(handler) == true))) {
                                // The helper leaves the list before Unadvise. If Unadvise throws,
                                // the helper is already gone from the list and its cookie can no
                                // longer be reached.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Tells the COM object to stop calling this sink, using the cookie
                                // that Advise returned.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A pre-removal count above one means at least one helper of some
                                // kind remains. For example, with three helpers, removing one
                                // leaves two and the connection stays open. Only when count was
                                // exactly 1 does the code go on to close the connection.
                                if ((count > 1)) {
                                    break;
                                }
                                // The last subscription is gone, so the runtime callable wrapper's
                                // reference to the connection point is released.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing both fields returns the provider to its state before
                                // the first add, so a later add_X goes through Init again.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at index i, so the loop moves on. It ends after count items
                            // without changing anything.
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Registers a MouseMove handler through the same lazy-open, Advise and record sequence as
        /// add_MouseDown, storing the delegate in the helper's MouseMove slot.
        /// </summary>
        public void add_MouseMove (_DListBoxEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Searches only the MouseMove slot of each helper. A MouseDown helper that holds the same
        /// delegate object is not touched.
        /// </summary>
        public void remove_MouseMove (_DListBoxEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_MouseMoveDelegate != null) && (sinkHelper.m_MouseMoveDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Opens the shared connection if needed, then records a MouseUp subscription as its own
        /// helper with its own cookie.
        /// </summary>
        public void add_MouseUp (_DListBoxEvents_MouseUpEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unregisters the first matching MouseUp helper. If that helper was the only entry in the
        /// list, whatever its kind, the connection is released.
        /// </summary>
        public void remove_MouseUp (_DListBoxEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_MouseUpDelegate != null) && (sinkHelper.m_MouseUpDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// KeyDown subscriptions share the connection and the list with every other event kind, so
        /// this call can reuse a connection opened by, for example, add_Click.
        /// </summary>
        public void add_KeyDown (_DListBoxEvents_KeyDownEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one KeyDown subscription. With helpers [KeyDown h, Click g], removing h leaves
        /// Click g and the connection open, because the pre-removal count is 2.
        /// </summary>
        public void remove_KeyDown (_DListBoxEvents_KeyDownEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_KeyDownDelegate != null) && (sinkHelper.m_KeyDownDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Registers a KeyPress handler. Each call costs one Advise on the COM object and adds one
        /// list entry.
        /// </summary>
        public void add_KeyPress (_DListBoxEvents_KeyPressEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Same single-match search as the other remove methods, applied to the KeyPress slot. A
        /// duplicate registration needs one call per copy.
        /// </summary>
        public void remove_KeyPress (_DListBoxEvents_KeyPressEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_KeyPressDelegate != null) && (sinkHelper.m_KeyPressDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Records a KeyUp subscription in a new helper after making sure the connection is open.
        /// </summary>
        public void add_KeyUp (_DListBoxEvents_KeyUpEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes the first KeyUp helper whose handler equals the argument. Passing null never
        /// matches, because the stored slot is checked for null before Equals is called.
        /// </summary>
        public void remove_KeyUp (_DListBoxEvents_KeyUpEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_KeyUpDelegate != null) && (sinkHelper.m_KeyUpDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Registers a Click handler. The lazy Init here means a provider that never gets a
        /// subscription never queries the container for a connection point.
        /// </summary>
        public void add_Click (_DListBoxEvents_ClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one Click subscription. If the list held just that helper, the list and the
        /// connection point are both cleared afterwards.
        /// </summary>
        public void remove_Click (_DListBoxEvents_ClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_ClickDelegate != null) && (sinkHelper.m_ClickDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Records a DblClick subscription under its own cookie so it can be unregistered without
        /// affecting Click helpers.
        /// </summary>
        public void add_DblClick (_DListBoxEvents_DblClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Searches only the DblClick slots. The loop exits right after the first match, so later
        /// equal entries stay registered.
        /// </summary>
        public void remove_DblClick (_DListBoxEvents_DblClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_DblClickDelegate != null) && (sinkHelper.m_DblClickDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Registers an ItemCheck handler through the same steps as every other add method.
        /// </summary>
        public void add_ItemCheck (_DListBoxEvents_ItemCheckEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ItemCheckDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one ItemCheck subscription. If none matches, the list, the connection and every
        /// cookie are left as they were.
        /// </summary>
        public void remove_ItemCheck (_DListBoxEvents_ItemCheckEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_ItemCheckDelegate != null) && (sinkHelper.m_ItemCheckDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Records an OLEDragOver subscription. The connection is opened only if no other
        /// subscription has opened it yet.
        /// </summary>
        public void add_OLEDragOver (_DListBoxEvents_OLEDragOverEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OLEDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unregisters the first matching OLEDragOver helper and closes the connection if it was
        /// the sole entry.
        /// </summary>
        public void remove_OLEDragOver (_DListBoxEvents_OLEDragOverEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_OLEDragOverDelegate != null) && (sinkHelper.m_OLEDragOverDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Registers an OLEDragDrop handler as a new helper with its own cookie.
        /// </summary>
        public void add_OLEDragDrop (_DListBoxEvents_OLEDragDropEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OLEDragDropDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one OLEDragDrop subscription, comparing only that slot of each helper.
        /// </summary>
        public void remove_OLEDragDrop (_DListBoxEvents_OLEDragDropEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_OLEDragDropDelegate != null) && (sinkHelper.m_OLEDragDropDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Records an OLEStartDrag subscription on the shared connection.
        /// </summary>
        public void add_OLEStartDrag (_DListBoxEvents_OLEStartDragEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OLEStartDragDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes the first OLEStartDrag helper equal to the argument. The remaining helpers keep
        /// their positions in the list.
        /// </summary>
        public void remove_OLEStartDrag (_DListBoxEvents_OLEStartDragEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_OLEStartDragDelegate != null) && (sinkHelper.m_OLEStartDragDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Registers an OLECompleteDrag handler, opening the connection on first use.
        /// </summary>
        public void add_OLECompleteDrag (_DListBoxEvents_OLECompleteDragEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OLECompleteDragDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one OLECompleteDrag subscription. The teardown branch runs only when the list
        /// had exactly one entry before the removal.
        /// </summary>
        public void remove_OLECompleteDrag (_DListBoxEvents_OLECompleteDragEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_OLECompleteDragDelegate != null) && (sinkHelper.m_OLECompleteDragDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Records an OLEGiveFeedback subscription under a fresh cookie.
        /// </summary>
        public void add_OLEGiveFeedback (_DListBoxEvents_OLEGiveFeedbackEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OLEGiveFeedbackDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unregisters the first matching OLEGiveFeedback helper. Helpers of other kinds are
        /// skipped because their slot for this kind is null.
        /// </summary>
        public void remove_OLEGiveFeedback (_DListBoxEvents_OLEGiveFeedbackEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_OLEGiveFeedbackDelegate != null) && (sinkHelper.m_OLEGiveFeedbackDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Registers an OLESetData handler through the same lazy-open and Advise sequence.
        /// </summary>
        public void add_OLESetData (_DListBoxEvents_OLESetDataEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DListBoxEvents_SinkHelper sinkHelper = new _DListBoxEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OLESetDataDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one OLESetData subscription and, if it was the only entry left, releases the
        /// connection and clears the list.
        /// </summary>
        public void remove_OLESetData (_DListBoxEvents_OLESetDataEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    Int32 i = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    if ((0 < count)) {
                        do {
                            _DListBoxEvents_SinkHelper sinkHelper = (_DListBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if (((sinkHelper.m_OLESetDataDelegate != null) && (sinkHelper.m_OLESetDataDelegate.Equals(handler) == true))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while ((i < count));
                    }
                }
            }
        }
        /// <summary>
        /// Stores only the container. No connection point is requested until the first add_X call,
        /// so constructing a provider makes no further COM calls.
        /// </summary>
        public _DListBoxEvents_EventProvider (Object objPtr) {
            // An object that does not expose IConnectionPointContainer fails this cast with
            // InvalidCastException. A null argument passes the cast but makes the first add_X
            // throw inside Init.
            m_ConnectionPointContainer = (IConnectionPointContainer)(objPtr);
        }
        /// <summary>
        /// Closes down every remaining subscription at once. Calling it again, or calling it when
        /// nothing was ever added, only reaches GC.SuppressFinalize.
        /// </summary>
        public void Dispose () {
            lock (this)
            {
                // m_ConnectionPoint is non-null only while the list exists, so the list can be
                // read without its own null check.
                if (m_ConnectionPoint != null)
                {
                    // Nothing else can change the list while the lock is held, so iterating up to
                    // this count visits every helper exactly once.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DListBoxEvents_SinkHelper helper = (_DListBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each helper is unregistered with its own cookie, whatever event kind it
                        // carries.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The reference is released only after every cookie has been unadvised,
                    // because Unadvise is called through this same connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields cleared, a later add_X would reopen the connection through
                    // Init, since the container reference is kept.
                    m_aEventSinkHelpers = null;
                }
            }
            // Called outside the lock and even when no connection was open, so a finalizer, if one
            // is defined on the class, does not run for a disposed provider.
            GC.SuppressFinalize(this);
        }
    }
}
