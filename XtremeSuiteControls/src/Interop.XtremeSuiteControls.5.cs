/*
 * Bridges COM control events to .NET delegates for a tab control page, a month calendar and a
 * combo box. A sink helper implements an event interface and forwards each incoming call to the
 * delegate in the matching field, doing nothing when that field is null. An event provider wraps a
 * connection point container. The first add_ call looks up the connection point, and every add_
 * then creates a fresh helper that holds only that handler, advises it and keeps it in a list
 * together with its cookie. A remove_ call unadvises the first helper whose delegate equals the
 * handler and drops the connection point once the list is empty, while Dispose unadvises every
 * remaining helper. All add_, remove_ and Dispose work on one provider runs under that provider's
 * own monitor.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    /// <summary>
    /// Receives the tab page's event calls through the interface it implements.
    /// ClassInterfaceType.None means COM sees only that interface and no generated class interface,
    /// and FHidden marks the type as hidden in type library browsers. The provider creates one
    /// helper per subscription, so normally just one delegate field is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DTabControlPageEvents_SinkHelper : _DTabControlPageEvents
    {
        /// <summary>
        /// The mouse-down subscriber. add_MouseDown sets it once to the handler it was given, and
        /// the provider's remove_MouseDown compares it against the handler being removed.
        /// </summary>
        public _DTabControlPageEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DTabControlPageEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Receives the data, the effect by reference and the drag state. A helper created by
        /// add_OLEDragOver has only this field set.
        /// </summary>
        public _DTabControlPageEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;

        public _DTabControlPageEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;

        /// <summary>
        /// The cookie returned by IConnectionPoint.Advise for this helper. The provider passes it
        /// back to Unadvise to end the subscription, so it must stay as assigned for as long as the
        /// helper is in the provider's list.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes button, shift state and coordinates to the delegate unchanged. With no delegate
        /// set, the call is dropped silently and nothing is reported back to the control.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Works like MouseDown for button release. A helper subscribed for another event has this
        /// field null and ignores the call.
        /// </summary>
        public void MouseUp(short button, short shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// effect is passed by reference through to the handler, so any value the handler writes
        /// into it travels back to whoever called this method. This is the handler's only way to
        /// answer the drag-over, because the method returns nothing.
        /// </summary>
        public void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            if (m_OLEDragOverDelegate != null)
            {
                m_OLEDragOverDelegate(data, ref effect, button, shift, x, y, state);
                return;
            }
        }

        /// <summary>
        /// Same shape as OLEDragOver without the state argument. The handler's change to effect
        /// again returns to the caller through the ref parameter.
        /// </summary>
        public void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            if (m_OLEDragDropDelegate != null)
            {
                m_OLEDragDropDelegate(data, ref effect, button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create helpers. A new helper has cookie zero
        /// and no delegates until a provider advises it and assigns one.
        /// </summary>
        internal _DTabControlPageEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_OLEDragOverDelegate = null;
            m_OLEDragDropDelegate = null;
        }
    }

    internal sealed partial class _DTabControlPageEvents_EventProvider : _DTabControlPageEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's whole life. This lets Init look
        /// up a connection point again after a full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one entry per live subscription, each a helper with its own cookie. It is null
        /// before the first add_, after the last remove_ and after Dispose. It is set and cleared
        /// together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Every add_ checks it to decide whether Init must run first,
        /// and Dispose checks it to decide whether there is anything to undo.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// Only add_ methods call it, while holding the lock and finding m_ConnectionPoint null. An
        /// exception from the lookup propagates out of the add_ call, and its finally still
        /// releases the lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes. This identifier is what
            // FindConnectionPoint asks the container for.
            Guid eventsGuid = new Guid(new Byte[]
                                  {
                                      0x88,
                                      0x81,
                                      0x2c,
                                      100,
                                      0x66,
                                      0x48,
                                      0x45,
                                      0x4c,
                                      0xaf,
                                      0x97,
                                      0xe4,
                                      0xf9,
                                      0x5e,
                                      0x2b,
                                      0xa5,
                                      90
                                  });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) connectionPoint;
            // A fresh list on each connect. After a full release the list was nulled, so helpers
            // from an earlier connection are never mixed with the new ones.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one mouse-down handler. It connects if needed, creates a dedicated helper,
        /// advises it, records the cookie and the delegate, and lists the helper. Adding the same
        /// handler twice creates two helpers and two advisements, so the handler then runs twice
        /// per event.
        /// </summary>
        public void add_MouseDown(_DTabControlPageEvents_MouseDownEventHandler handler)
        {
            _DTabControlPageEvents_SinkHelper _DTabControlPageEvents_SinkHelper;
            try
            {
                // Locks on this, which is the same monitor Dispose takes with lock(this). As a
                // result, add_, remove_ and Dispose never interleave on one provider.
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    // Runs on the first subscription and again after remove_ or Dispose has
                    // released the connection point, because the container reference is still
                    // held.
                    Init();
                }
                _DTabControlPageEvents_SinkHelper = new _DTabControlPageEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the control and hands back the cookie. If it
                // throws, the helper never reaches the list, and the finally still exits the
                // monitor.
                m_ConnectionPoint.Advise(_DTabControlPageEvents_SinkHelper, out cookie);
                _DTabControlPageEvents_SinkHelper.m_dwCookie = cookie;
                // Delegate.Combine with a null first argument returns handler itself, so the field
                // ends up equal to handler for remove_MouseDown to find later. An event that
                // arrives after Advise but before this line finds no delegate and is dropped.
                _DTabControlPageEvents_SinkHelper.m_MouseDownDelegate = (_DTabControlPageEvents_MouseDownEventHandler) Delegate.Combine(_DTabControlPageEvents_SinkHelper.m_MouseDownDelegate, handler);
                // Listed only after the cookie and delegate are in place, so every helper in the
                // list carries a cookie that Unadvise and Dispose can use.
                m_aEventSinkHelpers.Add(_DTabControlPageEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one mouse-down handler. A linear scan finds the first helper whose delegate
        /// equals handler, then removes and unadvises it and stops. With no list, an empty list or
        /// no match, nothing changes.
        /// </summary>
        public void remove_MouseDown(_DTabControlPageEvents_MouseDownEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before the loop. The loop ends with break immediately after
                    // the only RemoveAt, so the shrinking list is never indexed past its end.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DTabControlPageEvents_SinkHelper _DTabControlPageEvents_SinkHelper =
                                (_DTabControlPageEvents_SinkHelper) m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so a separately
                            // created delegate for the same method on the same object also
                            // matches. Helpers subscribed for other events have this field null
                            // and are skipped.
                            if (_DTabControlPageEvents_SinkHelper.m_MouseDownDelegate != null &&
                                _DTabControlPageEvents_SinkHelper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DTabControlPageEvents_SinkHelper.m_dwCookie);
                                // count is the size before removal, so count <= 1 means this was
                                // the last helper. Example: adding A then B gives [hA, hB].
                                // Removing B matches at index 1 with count 2, so the connection
                                // stays. Removing A then sees count 1, releases the connection
                                // point and nulls both fields.
                                if (count <= 1)
                                {
                                    // Decrements the runtime callable wrapper's reference count on
                                    // the connection point. The field is cleared next, so this
                                    // provider does not touch that wrapper again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        // This return is inside the try, so the finally still runs and exits the
                        // monitor.
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, but it writes the mouse-up field. Each call costs one
        /// Advise and one list entry, however many handlers are already subscribed.
        /// </summary>
        public void add_MouseUp(_DTabControlPageEvents_MouseUpEventHandler handler)
        {
            _DTabControlPageEvents_SinkHelper _DTabControlPageEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTabControlPageEvents_SinkHelper = new _DTabControlPageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DTabControlPageEvents_SinkHelper, out cookie);
                _DTabControlPageEvents_SinkHelper.m_dwCookie = cookie;
                // As for mouse-down, the field becomes the handler itself, which is the value
                // remove_MouseUp compares against.
                _DTabControlPageEvents_SinkHelper.m_MouseUpDelegate = (_DTabControlPageEvents_MouseUpEventHandler) Delegate.Combine(_DTabControlPageEvents_SinkHelper.m_MouseUpDelegate, handler);
                m_aEventSinkHelpers.Add(_DTabControlPageEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_MouseDown, matching on the mouse-up field. A mouse-down helper
        /// holding the same method is not touched, because its mouse-up field is null.
        /// </summary>
        public void remove_MouseUp(_DTabControlPageEvents_MouseUpEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DTabControlPageEvents_SinkHelper _DTabControlPageEvents_SinkHelper =
                                (_DTabControlPageEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DTabControlPageEvents_SinkHelper.m_MouseUpDelegate != null &&
                                _DTabControlPageEvents_SinkHelper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DTabControlPageEvents_SinkHelper.m_dwCookie);
                                // The list is shared by all events of this provider. Removing the
                                // last mouse-up handler while other subscriptions remain keeps the
                                // connection open, and removing a sole handler of any event
                                // releases it.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drag-over subscription. Like the other add_ methods, it connects lazily and gives the
        /// handler its own helper and cookie.
        /// </summary>
        public void add_OLEDragOver(_DTabControlPageEvents_OLEDragOverEventHandler handler)
        {
            _DTabControlPageEvents_SinkHelper _DTabControlPageEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTabControlPageEvents_SinkHelper = new _DTabControlPageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DTabControlPageEvents_SinkHelper, out cookie);
                _DTabControlPageEvents_SinkHelper.m_dwCookie = cookie;
                // The handler stored here receives effect by reference, so the value it chooses
                // reaches the control through the helper.
                _DTabControlPageEvents_SinkHelper.m_OLEDragOverDelegate = (_DTabControlPageEvents_OLEDragOverEventHandler) Delegate.Combine(_DTabControlPageEvents_SinkHelper.m_OLEDragOverDelegate, handler);
                m_aEventSinkHelpers.Add(_DTabControlPageEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drag-over counterpart of remove_MouseDown. An unknown handler, or a call before any
        /// add_, leaves the provider unchanged.
        /// </summary>
        public void remove_OLEDragOver(_DTabControlPageEvents_OLEDragOverEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DTabControlPageEvents_SinkHelper _DTabControlPageEvents_SinkHelper =
                                (_DTabControlPageEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DTabControlPageEvents_SinkHelper.m_OLEDragOverDelegate != null &&
                                _DTabControlPageEvents_SinkHelper.m_OLEDragOverDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie recorded by add_OLEDragOver. After this
                                // the control no longer calls this helper, and the helper is no
                                // longer referenced by the list.
                                m_ConnectionPoint.Unadvise(_DTabControlPageEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drag-drop subscription. When no connection point is held, including after a full
        /// release, Init runs first and creates a new list.
        /// </summary>
        public void add_OLEDragDrop(_DTabControlPageEvents_OLEDragDropEventHandler handler)
        {
            _DTabControlPageEvents_SinkHelper _DTabControlPageEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTabControlPageEvents_SinkHelper = new _DTabControlPageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DTabControlPageEvents_SinkHelper, out cookie);
                _DTabControlPageEvents_SinkHelper.m_dwCookie = cookie;
                _DTabControlPageEvents_SinkHelper.m_OLEDragDropDelegate = (_DTabControlPageEvents_OLEDragDropEventHandler) Delegate.Combine(_DTabControlPageEvents_SinkHelper.m_OLEDragDropDelegate, handler);
                m_aEventSinkHelpers.Add(_DTabControlPageEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one drag-drop subscription. When several helpers hold equal handlers, only the
        /// earliest subscribed one is removed per call.
        /// </summary>
        public void remove_OLEDragDrop(_DTabControlPageEvents_OLEDragDropEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DTabControlPageEvents_SinkHelper _DTabControlPageEvents_SinkHelper =
                                (_DTabControlPageEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DTabControlPageEvents_SinkHelper.m_OLEDragDropDelegate != null &&
                                _DTabControlPageEvents_SinkHelper.m_OLEDragDropDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DTabControlPageEvents_SinkHelper.m_dwCookie);
                                // Reaching here with count 1 means the list is now empty. Nulling
                                // both fields puts the provider back in its unconnected state.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container, cast to IConnectionPointContainer. An object that does not
        /// support that interface makes the cast throw InvalidCastException here. No connection is
        /// made until the first add_.
        /// </summary>
        public _DTabControlPageEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }

        /// <summary>
        /// Unadvises every helper still listed, releases the connection point and clears both
        /// fields, all under the same lock as add_ and remove_. A second call finds
        /// m_ConnectionPoint null and skips the cleanup. A later add_ would reconnect through Init.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The loop walks the list by index without removing entries, so count stays
                    // valid for the whole loop.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DTabControlPageEvents_SinkHelper helper = (_DTabControlPageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each cookie is the one recorded when that helper was advised. After this
                        // the control stops calling the helper.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs on every call, outside the lock. It tells the runtime not to call a finalizer
            // for this object.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Month calendar counterpart of the tab page helper, with seven delegate fields, one per event
    /// method. Each method forwards to its own field when that field is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DMonthCalendarEvents_SinkHelper : _DMonthCalendarEvents
    {
        /// <summary>
        /// Receives the selection range and a cancel flag by reference. It is set by the month
        /// calendar provider's add_SelChange.
        /// </summary>
        public _DMonthCalendarEvents_SelChangeEventHandler m_SelChangeDelegate;

        public _DMonthCalendarEvents_DateClickEventHandler m_DateClickDelegate;

        public _DMonthCalendarEvents_DblClickEventHandler m_DblClickDelegate;

        public _DMonthCalendarEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DMonthCalendarEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DMonthCalendarEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _DMonthCalendarEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// The Advise cookie, assigned by the provider right after Advise and used by Unadvise in
        /// remove_ and Dispose.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// cancel is passed by reference, so a handler that sets it hands that value back to the
        /// caller that raised the selection change. selectionBegin and selectionEnd pass through
        /// unchanged.
        /// </summary>
        public void SelChange(DateTime selectionBegin, DateTime selectionEnd, ref bool cancel)
        {
            if (m_SelChangeDelegate != null)
            {
                m_SelChangeDelegate(selectionBegin, selectionEnd, ref cancel);
                return;
            }
        }

        /// <summary>
        /// Forwards the clicked date as received. Without a subscriber, the call has no effect.
        /// </summary>
        public void DateClick(DateTime date)
        {
            if (m_DateClickDelegate != null)
            {
                m_DateClickDelegate(date);
                return;
            }
        }

        /// <summary>
        /// Parameterless events just invoke the delegate. Nothing flows back to the caller.
        /// </summary>
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
        }

        public void MouseDown(short button, short shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Mouse move can fire repeatedly. With no subscriber, each call returns after a single
        /// null check.
        /// </summary>
        public void MouseMove(short button, short shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(button, shift, x, y);
                return;
            }
        }

        public void MouseUp(short button, short shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Click handler forwarding, with no arguments and nothing returned.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Every delegate starts null and the cookie starts at zero. A provider assigns exactly one
        /// delegate after advising the helper.
        /// </summary>
        internal _DMonthCalendarEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SelChangeDelegate = null;
            m_DateClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_ClickDelegate = null;
        }
    }

    internal sealed partial class _DMonthCalendarEvents_EventProvider : _DMonthCalendarEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept for the provider's lifetime so that Init can reconnect after remove_ or Dispose has
        /// released the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One helper per subscription across all seven events. Its emptiness decides when the
        /// connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null whenever the provider is not connected. add_ methods test it before calling Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the tab page provider's Init, but for the month calendar's event
        /// interface. This provider keeps its own connection point, list and lock, independent of
        /// any other provider.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Exactly 16 bytes, as the Guid(byte[]) constructor requires. This is the identifier
            // passed to FindConnectionPoint.
            Guid eventsGuid = new Guid(new Byte[]
                                  {
                                      0xd1,
                                      0x18,
                                      0x1c,
                                      80,
                                      0x4b,
                                      0x5c,
                                      0xad,
                                      0x40,
                                      0x91,
                                      0x6b,
                                      0x5f,
                                      0x7d,
                                      3,
                                      0xa1,
                                      0x72,
                                      0xfc
                                  });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a selection-change handler with its own helper and cookie. The handler later
        /// receives cancel by reference through that helper.
        /// </summary>
        public void add_SelChange(_DMonthCalendarEvents_SelChangeEventHandler handler)
        {
            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMonthCalendarEvents_SinkHelper = new _DMonthCalendarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DMonthCalendarEvents_SinkHelper, out cookie);
                _DMonthCalendarEvents_SinkHelper.m_dwCookie = cookie;
                // Combine with a null field yields handler itself, which is the value
                // remove_SelChange compares against.
                _DMonthCalendarEvents_SinkHelper.m_SelChangeDelegate = (_DMonthCalendarEvents_SelChangeEventHandler) Delegate.Combine(_DMonthCalendarEvents_SinkHelper.m_SelChangeDelegate, handler);
                m_aEventSinkHelpers.Add(_DMonthCalendarEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first selection-change subscription whose delegate equals handler. If no
        /// list exists or nothing matches, the call has no effect.
        /// </summary>
        public void remove_SelChange(_DMonthCalendarEvents_SelChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper =
                                (_DMonthCalendarEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DMonthCalendarEvents_SinkHelper.m_SelChangeDelegate != null &&
                                _DMonthCalendarEvents_SinkHelper.m_SelChangeDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DMonthCalendarEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Reached only when the removed helper was the last entry of
                                    // any event type. The next add_ will call Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Date-click subscription, following the same connect, advise and list steps as
        /// add_SelChange.
        /// </summary>
        public void add_DateClick(_DMonthCalendarEvents_DateClickEventHandler handler)
        {
            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMonthCalendarEvents_SinkHelper = new _DMonthCalendarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DMonthCalendarEvents_SinkHelper, out cookie);
                _DMonthCalendarEvents_SinkHelper.m_dwCookie = cookie;
                _DMonthCalendarEvents_SinkHelper.m_DateClickDelegate = (_DMonthCalendarEvents_DateClickEventHandler) Delegate.Combine(_DMonthCalendarEvents_SinkHelper.m_DateClickDelegate, handler);
                m_aEventSinkHelpers.Add(_DMonthCalendarEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans by the date-click field only. Helpers subscribed for other events have it null and
        /// are skipped.
        /// </summary>
        public void remove_DateClick(_DMonthCalendarEvents_DateClickEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper =
                                (_DMonthCalendarEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DMonthCalendarEvents_SinkHelper.m_DateClickDelegate != null &&
                                _DMonthCalendarEvents_SinkHelper.m_DateClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DMonthCalendarEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Double-click subscription. Each call adds a separate advisement even for a handler
        /// already subscribed.
        /// </summary>
        public void add_DblClick(_DMonthCalendarEvents_DblClickEventHandler handler)
        {
            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMonthCalendarEvents_SinkHelper = new _DMonthCalendarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DMonthCalendarEvents_SinkHelper, out cookie);
                _DMonthCalendarEvents_SinkHelper.m_dwCookie = cookie;
                _DMonthCalendarEvents_SinkHelper.m_DblClickDelegate = (_DMonthCalendarEvents_DblClickEventHandler) Delegate.Combine(_DMonthCalendarEvents_SinkHelper.m_DblClickDelegate, handler);
                m_aEventSinkHelpers.Add(_DMonthCalendarEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one double-click subscription. A handler subscribed twice needs two calls to
        /// stop receiving events.
        /// </summary>
        public void remove_DblClick(_DMonthCalendarEvents_DblClickEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper =
                                (_DMonthCalendarEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DMonthCalendarEvents_SinkHelper.m_DblClickDelegate != null &&
                                _DMonthCalendarEvents_SinkHelper.m_DblClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DMonthCalendarEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mouse-down subscription for the calendar. It is independent of the tab page provider's
        /// mouse-down, since each provider has its own connection point.
        /// </summary>
        public void add_MouseDown(_DMonthCalendarEvents_MouseDownEventHandler handler)
        {
            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMonthCalendarEvents_SinkHelper = new _DMonthCalendarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DMonthCalendarEvents_SinkHelper, out cookie);
                _DMonthCalendarEvents_SinkHelper.m_dwCookie = cookie;
                _DMonthCalendarEvents_SinkHelper.m_MouseDownDelegate = (_DMonthCalendarEvents_MouseDownEventHandler) Delegate.Combine(_DMonthCalendarEvents_SinkHelper.m_MouseDownDelegate, handler);
                m_aEventSinkHelpers.Add(_DMonthCalendarEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching mouse-down helper and releases the connection when that
        /// helper was the last one listed.
        /// </summary>
        public void remove_MouseDown(_DMonthCalendarEvents_MouseDownEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper =
                                (_DMonthCalendarEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DMonthCalendarEvents_SinkHelper.m_MouseDownDelegate != null &&
                                _DMonthCalendarEvents_SinkHelper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DMonthCalendarEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mouse-move subscription, using the same lock-protected connect and advise sequence.
        /// </summary>
        public void add_MouseMove(_DMonthCalendarEvents_MouseMoveEventHandler handler)
        {
            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMonthCalendarEvents_SinkHelper = new _DMonthCalendarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DMonthCalendarEvents_SinkHelper, out cookie);
                _DMonthCalendarEvents_SinkHelper.m_dwCookie = cookie;
                _DMonthCalendarEvents_SinkHelper.m_MouseMoveDelegate = (_DMonthCalendarEvents_MouseMoveEventHandler) Delegate.Combine(_DMonthCalendarEvents_SinkHelper.m_MouseMoveDelegate, handler);
                m_aEventSinkHelpers.Add(_DMonthCalendarEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one mouse-move subscription. The loop breaks after the single removal, so later
        /// entries are not examined.
        /// </summary>
        public void remove_MouseMove(_DMonthCalendarEvents_MouseMoveEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper =
                                (_DMonthCalendarEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DMonthCalendarEvents_SinkHelper.m_MouseMoveDelegate != null &&
                                _DMonthCalendarEvents_SinkHelper.m_MouseMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DMonthCalendarEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mouse-up subscription, again with one helper per handler.
        /// </summary>
        public void add_MouseUp(_DMonthCalendarEvents_MouseUpEventHandler handler)
        {
            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMonthCalendarEvents_SinkHelper = new _DMonthCalendarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DMonthCalendarEvents_SinkHelper, out cookie);
                _DMonthCalendarEvents_SinkHelper.m_dwCookie = cookie;
                _DMonthCalendarEvents_SinkHelper.m_MouseUpDelegate = (_DMonthCalendarEvents_MouseUpEventHandler) Delegate.Combine(_DMonthCalendarEvents_SinkHelper.m_MouseUpDelegate, handler);
                m_aEventSinkHelpers.Add(_DMonthCalendarEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one mouse-up subscription, matched by delegate equality on the mouse-up field.
        /// </summary>
        public void remove_MouseUp(_DMonthCalendarEvents_MouseUpEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper =
                                (_DMonthCalendarEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DMonthCalendarEvents_SinkHelper.m_MouseUpDelegate != null &&
                                _DMonthCalendarEvents_SinkHelper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DMonthCalendarEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Click subscription, the last of the seven event pairs on this provider.
        /// </summary>
        public void add_Click(_DMonthCalendarEvents_ClickEventHandler handler)
        {
            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMonthCalendarEvents_SinkHelper = new _DMonthCalendarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_DMonthCalendarEvents_SinkHelper, out cookie);
                _DMonthCalendarEvents_SinkHelper.m_dwCookie = cookie;
                _DMonthCalendarEvents_SinkHelper.m_ClickDelegate = (_DMonthCalendarEvents_ClickEventHandler) Delegate.Combine(_DMonthCalendarEvents_SinkHelper.m_ClickDelegate, handler);
                m_aEventSinkHelpers.Add(_DMonthCalendarEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one click subscription. Emptying the list releases the connection point and
        /// nulls both fields.
        /// </summary>
        public void remove_Click(_DMonthCalendarEvents_ClickEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DMonthCalendarEvents_SinkHelper _DMonthCalendarEvents_SinkHelper =
                                (_DMonthCalendarEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (_DMonthCalendarEvents_SinkHelper.m_ClickDelegate != null &&
                                _DMonthCalendarEvents_SinkHelper.m_ClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_DMonthCalendarEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container only. The cast throws InvalidCastException if the object does not
        /// support IConnectionPointContainer.
        /// </summary>
        public _DMonthCalendarEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }

        /// <summary>
        /// Ends all remaining subscriptions of any event, then releases and clears the connection
        /// point. Repeated calls are harmless because of the null check.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DMonthCalendarEvents_SinkHelper helper = (_DMonthCalendarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Called after the lock is released, whether or not there was anything to clean up.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Combo box sink helper with seven delegate fields. It forwards each event call to its field
    /// when that field is set, just like the other helpers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DComboBoxEvents_SinkHelper : _DComboBoxEvents
    {
        public _DComboBoxEvents_ClickEventHandler m_ClickDelegate;

        public _DComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DComboBoxEvents_ChangeEventHandler m_ChangeDelegate;

        public _DComboBoxEvents_DblClickEventHandler m_DblClickDelegate;

        public _DComboBoxEvents_DropDownEventHandler m_DropDownDelegate;

        /// <summary>
        /// Holds the cookie from Advise once a provider has subscribed this helper.
        /// </summary>
        public int m_dwCookie;

        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }
        }

        /// <summary>
        /// keyCode is passed by reference, so a handler can change it and the changed value goes
        /// back to the caller of this method. shift is passed by value.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// keyAscii is by reference as well, so a value written by the handler is returned to the
        /// caller.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref keyAscii);
                return;
            }
        }

        /// <summary>
        /// Same by-reference handling of keyCode as KeyDown.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// Change has no arguments. It just invokes the subscriber, if any.
        /// </summary>
        public void Change()
        {
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate();
                return;
            }
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Drop-down notification. It returns without effect when no handler is set.
        /// </summary>
        public void DropDown()
        {
            if (m_DropDownDelegate != null)
            {
                m_DropDownDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal constructor that starts with no delegates and cookie zero, the same initial
        /// state as the other helpers.
        /// </summary>
        internal _DComboBoxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_ChangeDelegate = null;
            m_DblClickDelegate = null;
            m_DropDownDelegate = null;
        }
    }
}
