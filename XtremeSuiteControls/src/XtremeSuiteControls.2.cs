/*
 * Links COM connection-point events to .NET delegates for the label and tray icon event
 * interfaces, and defines the sink objects for the tray icon and the progress bar. Each event
 * provider finds one connection point on the container it was given, but only when the first
 * handler is added. Each add_ call then creates a new sink helper, advises it to get a cookie,
 * stores the handler in it and keeps it in a list. A remove_ call unadvises the first helper that
 * holds an equal delegate and releases the connection point once the list becomes empty, and
 * Dispose unadvises whatever is left. The add, remove and Dispose calls all lock on the provider
 * instance, so they run one at a time.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace XtremeSuiteControls
{
    /// <summary>
    /// Provides the add and remove accessors for the label events on top of the connection point of
    /// the COM object passed to the constructor, and keeps one advised sink helper for each
    /// subscribed handler.
    /// </summary>
    sealed class _DLabelEvents_EventProvider: _DLabelEvents_Event, IDisposable
    {
        /// <summary>
        /// Stored by the constructor and read only by Init, which looks up the event connection
        /// point through it.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers that are currently advised, in the order they were subscribed. It is null
        /// before the first add and again after the last remove or after Dispose, and it is
        /// non-null whenever m_ConnectionPoint is non-null.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the label event interface. A null value means the provider is
        /// uninitialised, and each add method checks for that before deciding to call Init.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point and starts an empty helper list. Callers hold the lock and
        /// call it only while m_ConnectionPoint is null, because calling it with live helpers would
        /// replace the list and lose their cookies.
        /// </summary>
        void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // Interface ID of the outgoing event interface that the connection point is looked up
            // by, built from its 16 raw bytes.
            Guid referenceGuid = new Guid(new byte[] {148, 142, 242, 39, 50, 252, 190, 71, 172, 12, 181, 247, 233, 217, 255, 207});
            m_ConnectionPointContainer.FindConnectionPoint(ref referenceGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint) tempConnectionPoint;
            // The list is created only after the lookup returns, so a failed lookup leaves both
            // fields null and the next add tries again.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a Click handler by advising a new sink of its own. The same handler added
        /// twice therefore gets two sinks and two cookies, and each needs its own remove_Click.
        /// </summary>
        public void add_Click(_DLabelEvents_ClickEventHandler handler)
        {
            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // This overload sets lockTaken only once the monitor is really held, so the
                // finally block calls Exit only in that case.
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    // Runs for the first subscriber of any label event, and again for the first
                    // one after the last handler was removed.
                    Init();
                }
                _DLabelEvents__SinkHelper = new _DLabelEvents_SinkHelper();
                cookie = 0;
                // Advise registers the sink with the COM object and returns the cookie that
                // Unadvise needs later. If Advise throws, the helper is never added to the list
                // and the finally block still releases the lock.
                m_ConnectionPoint.Advise(_DLabelEvents__SinkHelper, out cookie);
                _DLabelEvents__SinkHelper.m_dwCookie = cookie;
                _DLabelEvents__SinkHelper.m_ClickDelegate = handler;
                // Keeping the helper lets remove_Click find it by its delegate and lets Dispose
                // unadvise its cookie.
                m_aEventSinkHelpers.Add(_DLabelEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first sink whose Click delegate equals handler. If nothing was ever
        /// added, or no sink matches, nothing changes and no exception is raised.
        /// </summary>
        public void remove_Click(_DLabelEvents_ClickEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                // The list is null before any add and after the last removal, so a remove in those
                // states does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is taken before any removal. The loop breaks right after RemoveAt, so
                    // it never reads the shifted indices.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper = (_DLabelEvents_SinkHelper) m_aEventSinkHelpers[i];
                            // Sinks that were added for other label events have a null Click slot
                            // and are skipped. Delegate Equals compares both the target and the
                            // method, so a newly built delegate for the same method on the same
                            // object still matches.
                            if (_DLabelEvents__SinkHelper.m_ClickDelegate != null && _DLabelEvents__SinkHelper.m_ClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvising with the stored cookie stops the COM object from
                                // calling this sink.
                                m_ConnectionPoint.Unadvise(_DLabelEvents__SinkHelper.m_dwCookie);
                                // helperCount still holds the count from before RemoveAt, so a
                                // value of 1 or less means the list is now empty. With one helper
                                // the count is 1 and the connection point is released. With two
                                // helpers the count is 2 and the connection point is kept.
                                if (helperCount <= 1)
                                {
                                    // Releasing the connection point and nulling both fields
                                    // returns the provider to its starting state, so the next add
                                    // calls Init again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe pattern as add_Click, but the handler goes into the DblClick slot of its
        /// own new sink, and the sink shares the single connection point with every other label
        /// event.
        /// </summary>
        public void add_DblClick(_DLabelEvents_DblClickEventHandler handler)
        {
            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DLabelEvents__SinkHelper = new _DLabelEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DLabelEvents__SinkHelper, out cookie);
                _DLabelEvents__SinkHelper.m_dwCookie = cookie;
                _DLabelEvents__SinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(_DLabelEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes only a sink whose DblClick slot equals handler. Click or mouse handlers on other
        /// sinks stay advised, even when they are the same method.
        /// </summary>
        public void remove_DblClick(_DLabelEvents_DblClickEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper = (_DLabelEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DLabelEvents__SinkHelper.m_DblClickDelegate != null && _DLabelEvents__SinkHelper.m_DblClickDelegate.Equals(handler))
                            {
                                // Removed from the list before Unadvise, so if Unadvise throws,
                                // the helper is already gone from the list and Dispose will not
                                // try its cookie again.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DLabelEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseDown handler. Each handler has its own sink, so the COM object calls
        /// every advised sink for each mouse-down, and only the sinks holding this slot act on it.
        /// </summary>
        public void add_MouseDown(_DLabelEvents_MouseDownEventHandler handler)
        {
            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DLabelEvents__SinkHelper = new _DLabelEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DLabelEvents__SinkHelper, out cookie);
                _DLabelEvents__SinkHelper.m_dwCookie = cookie;
                _DLabelEvents__SinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(_DLabelEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Undoes add_MouseDown for the first matching sink. When that sink was the last of all
        /// label sinks, the connection point is released as well.
        /// </summary>
        public void remove_MouseDown(_DLabelEvents_MouseDownEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper = (_DLabelEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DLabelEvents__SinkHelper.m_MouseDownDelegate != null && _DLabelEvents__SinkHelper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DLabelEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseMove handler in the same way as the other add methods. Each handler
        /// costs one Advise call and one list entry.
        /// </summary>
        public void add_MouseMove(_DLabelEvents_MouseMoveEventHandler handler)
        {
            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DLabelEvents__SinkHelper = new _DLabelEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DLabelEvents__SinkHelper, out cookie);
                _DLabelEvents__SinkHelper.m_dwCookie = cookie;
                _DLabelEvents__SinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(_DLabelEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes a MouseMove handler. The linear search means a provider with n sinks checks
        /// up to n entries.
        /// </summary>
        public void remove_MouseMove(_DLabelEvents_MouseMoveEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper = (_DLabelEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DLabelEvents__SinkHelper.m_MouseMoveDelegate != null && _DLabelEvents__SinkHelper.m_MouseMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DLabelEvents__SinkHelper.m_dwCookie);
                                // This check counts every label sink, not only MouseMove sinks, so
                                // a remaining Click sink keeps the connection point alive.
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseUp handler. This is the last of the five label events this provider
        /// links.
        /// </summary>
        public void add_MouseUp(_DLabelEvents_MouseUpEventHandler handler)
        {
            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DLabelEvents__SinkHelper = new _DLabelEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DLabelEvents__SinkHelper, out cookie);
                _DLabelEvents__SinkHelper.m_dwCookie = cookie;
                _DLabelEvents__SinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(_DLabelEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes a MouseUp handler, using the same search, unadvise and empty-list release
        /// as the other remove methods.
        /// </summary>
        public void remove_MouseUp(_DLabelEvents_MouseUpEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DLabelEvents_SinkHelper _DLabelEvents__SinkHelper = (_DLabelEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DLabelEvents__SinkHelper.m_MouseUpDelegate != null && _DLabelEvents__SinkHelper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DLabelEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container, cast to IConnectionPointContainer. An object that does not
        /// implement that interface makes this cast throw InvalidCastException, and no connection
        /// point is looked up until the first add.
        /// </summary>
        public _DLabelEvents_EventProvider(object container) {m_ConnectionPointContainer = (IConnectionPointContainer) container;}
        /// <summary>
        /// Unadvises every remaining sink, releases the connection point and nulls the list, so
        /// later remove calls do nothing. On a second call the locked block is skipped because
        /// m_ConnectionPoint is already null.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The null check on m_ConnectionPoint also covers the list, because Init sets
                    // both fields and every path that clears one clears the other.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DLabelEvents_SinkHelper helper = (_DLabelEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // After the lock is released, runs the protected Finalize of object through reflection
            // and then tells the garbage collector not to finalize this instance.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null); GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the event interface that the class implements,
    /// not a generated class interface, and FHidden marks the type as hidden to type-library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DTrayIconEvents_SinkHelper: _DTrayIconEvents
    {
        /// <summary>
        /// There is one delegate slot for each tray icon event. A null slot means this sink ignores
        /// that event.
        /// </summary>
        public _DTrayIconEvents_BalloonTipShownEventHandler m_BalloonTipShownDelegate;
        public _DTrayIconEvents_BalloonTipClosedEventHandler m_BalloonTipClosedDelegate;
        public _DTrayIconEvents_BalloonTipClickedEventHandler m_BalloonTipClickedDelegate;
        public _DTrayIconEvents_DblClickEventHandler m_DblClickDelegate;
        public _DTrayIconEvents_ClickEventHandler m_ClickDelegate;
        public _DTrayIconEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DTrayIconEvents_MouseDownEventHandler m_MouseDownDelegate;
        /// <summary>
        /// Cookie returned by Advise, which the provider later passes to Unadvise. It stays 0 from
        /// the constructor until Advise returns.
        /// </summary>
        public int m_dwCookie;
        public void BalloonTipShown()
        {
            // The delegate is copied to a local before the null check, so a change to the field
            // between the check and the call cannot turn the call into a null invocation.
            var td = m_BalloonTipShownDelegate;
            if (td != null)
            {
                td();
                return;
            }
        }
        /// <summary>
        /// Forwards BalloonTipClosed with no arguments. When the slot is null, the call returns
        /// without doing anything.
        /// </summary>
        public void BalloonTipClosed()
        {
            var td = m_BalloonTipClosedDelegate;
            if (td != null)
            {
                td();
                return;
            }
        }
        /// <summary>
        /// Forwards BalloonTipClicked with no arguments, in the same way as the other parameterless
        /// events.
        /// </summary>
        public void BalloonTipClicked()
        {
            var td = m_BalloonTipClickedDelegate;
            if (td != null)
            {
                td();
                return;
            }
        }
        /// <summary>
        /// Forwards DblClick only when this sink was created for a DblClick handler.
        /// </summary>
        public void DblClick()
        {
            var td = m_DblClickDelegate;
            if (td != null)
            {
                td();
                return;
            }
        }
        /// <summary>
        /// Forwards Click. A sink created for another event leaves this slot null, so it ignores
        /// the click.
        /// </summary>
        public void Click()
        {
            var td = m_ClickDelegate;
            if (td != null)
            {
                td();
                return;
            }
        }
        /// <summary>
        /// Passes Button, Shift, x and y to the handler unchanged, without converting or validating
        /// the coordinates here.
        /// </summary>
        public void MouseUp
        (
            short Button,
            short Shift,
            int x,
            int y
        )
        {
            var td = m_MouseUpDelegate;
            if (td != null)
            {
                td(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Forwards MouseDown with the same four arguments and the same null check as MouseUp.
        /// </summary>
        public void MouseDown
        (
            short Button,
            short Shift,
            int x,
            int y
        )
        {
            var td = m_MouseDownDelegate;
            if (td != null)
            {
                td(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Each one starts with cookie 0 and
        /// every delegate slot null.
        /// </summary>
        internal _DTrayIconEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BalloonTipShownDelegate = null;
            m_BalloonTipClosedDelegate = null;
            m_BalloonTipClickedDelegate = null;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseDownDelegate = null;
        }
    }

    /// <summary>
    /// Provides the add and remove accessors for the tray icon events, using the same
    /// connection-point scheme as the label provider, over seven events.
    /// </summary>
    sealed class _DTrayIconEvents_EventProvider: _DTrayIconEvents_Event, IDisposable
    {
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised tray sinks in subscription order. It is null whenever m_ConnectionPoint is null.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the tray icon event interface. It is shared by every subscribed
        /// handler and released when the last one is removed.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the tray event connection point and starts an empty helper list. It runs under the
        /// lock and only while no connection point is held.
        /// </summary>
        void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // Interface ID of the tray icon event interface, built from its 16 raw bytes.
            Guid referenceGuid = new Guid(new byte[] {104, 223, 208, 39, 126, 7, 79, 65, 189, 183, 192, 124, 197, 130, 170, 164});
            m_ConnectionPointContainer.FindConnectionPoint(ref referenceGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint) tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a BalloonTipShown handler through its own new sink and cookie.
        /// </summary>
        public void add_BalloonTipShown(_DTrayIconEvents_BalloonTipShownEventHandler handler)
        {
            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTrayIconEvents__SinkHelper = new _DTrayIconEvents_SinkHelper();
                cookie = 0;
                // Advise runs while every slot of the sink is still null.
                m_ConnectionPoint.Advise(_DTrayIconEvents__SinkHelper, out cookie);
                _DTrayIconEvents__SinkHelper.m_dwCookie = cookie;
                // The handler is stored only after Advise, so an event that arrives in between
                // reaches the sink with an empty slot and is dropped by its null check.
                _DTrayIconEvents__SinkHelper.m_BalloonTipShownDelegate = handler;
                m_aEventSinkHelpers.Add(_DTrayIconEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first sink whose BalloonTipShown slot equals handler, and does nothing
        /// if no sink matches.
        /// </summary>
        public void remove_BalloonTipShown(_DTrayIconEvents_BalloonTipShownEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper = (_DTrayIconEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DTrayIconEvents__SinkHelper.m_BalloonTipShownDelegate != null && _DTrayIconEvents__SinkHelper.m_BalloonTipShownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DTrayIconEvents__SinkHelper.m_dwCookie);
                                // The count is from before RemoveAt, so 1 means the sink just
                                // removed was the last tray sink of any event type.
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a BalloonTipClosed handler. Adding the same handler twice advises two sinks,
        /// so it runs twice for each event.
        /// </summary>
        public void add_BalloonTipClosed(_DTrayIconEvents_BalloonTipClosedEventHandler handler)
        {
            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTrayIconEvents__SinkHelper = new _DTrayIconEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DTrayIconEvents__SinkHelper, out cookie);
                _DTrayIconEvents__SinkHelper.m_dwCookie = cookie;
                _DTrayIconEvents__SinkHelper.m_BalloonTipClosedDelegate = handler;
                m_aEventSinkHelpers.Add(_DTrayIconEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one BalloonTipClosed sink. A handler added twice needs two removes.
        /// </summary>
        public void remove_BalloonTipClosed(_DTrayIconEvents_BalloonTipClosedEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper = (_DTrayIconEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DTrayIconEvents__SinkHelper.m_BalloonTipClosedDelegate != null && _DTrayIconEvents__SinkHelper.m_BalloonTipClosedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DTrayIconEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a BalloonTipClicked handler, creating the connection point first if this is
        /// the first tray subscription.
        /// </summary>
        public void add_BalloonTipClicked(_DTrayIconEvents_BalloonTipClickedEventHandler handler)
        {
            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTrayIconEvents__SinkHelper = new _DTrayIconEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DTrayIconEvents__SinkHelper, out cookie);
                _DTrayIconEvents__SinkHelper.m_dwCookie = cookie;
                _DTrayIconEvents__SinkHelper.m_BalloonTipClickedDelegate = handler;
                m_aEventSinkHelpers.Add(_DTrayIconEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes a BalloonTipClicked handler, then releases the connection point if no tray
        /// sinks remain.
        /// </summary>
        public void remove_BalloonTipClicked(_DTrayIconEvents_BalloonTipClickedEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper = (_DTrayIconEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DTrayIconEvents__SinkHelper.m_BalloonTipClickedDelegate != null && _DTrayIconEvents__SinkHelper.m_BalloonTipClickedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DTrayIconEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a tray DblClick handler in the DblClick slot of a new sink.
        /// </summary>
        public void add_DblClick(_DTrayIconEvents_DblClickEventHandler handler)
        {
            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTrayIconEvents__SinkHelper = new _DTrayIconEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DTrayIconEvents__SinkHelper, out cookie);
                _DTrayIconEvents__SinkHelper.m_dwCookie = cookie;
                _DTrayIconEvents__SinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(_DTrayIconEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes a tray DblClick handler by delegate equality.
        /// </summary>
        public void remove_DblClick(_DTrayIconEvents_DblClickEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper = (_DTrayIconEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DTrayIconEvents__SinkHelper.m_DblClickDelegate != null && _DTrayIconEvents__SinkHelper.m_DblClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DTrayIconEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a tray Click handler.
        /// </summary>
        public void add_Click(_DTrayIconEvents_ClickEventHandler handler)
        {
            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTrayIconEvents__SinkHelper = new _DTrayIconEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DTrayIconEvents__SinkHelper, out cookie);
                _DTrayIconEvents__SinkHelper.m_dwCookie = cookie;
                _DTrayIconEvents__SinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(_DTrayIconEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes a tray Click handler. Sinks for other tray events are skipped because their
        /// Click slot is null.
        /// </summary>
        public void remove_Click(_DTrayIconEvents_ClickEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper = (_DTrayIconEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DTrayIconEvents__SinkHelper.m_ClickDelegate != null && _DTrayIconEvents__SinkHelper.m_ClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DTrayIconEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a tray MouseUp handler. The sink's MouseUp method later passes the button,
        /// shift and position arguments through to it.
        /// </summary>
        public void add_MouseUp(_DTrayIconEvents_MouseUpEventHandler handler)
        {
            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTrayIconEvents__SinkHelper = new _DTrayIconEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DTrayIconEvents__SinkHelper, out cookie);
                _DTrayIconEvents__SinkHelper.m_dwCookie = cookie;
                _DTrayIconEvents__SinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(_DTrayIconEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes a tray MouseUp handler.
        /// </summary>
        public void remove_MouseUp(_DTrayIconEvents_MouseUpEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper = (_DTrayIconEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DTrayIconEvents__SinkHelper.m_MouseUpDelegate != null && _DTrayIconEvents__SinkHelper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DTrayIconEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a tray MouseDown handler, the last of the seven tray events this provider
        /// links.
        /// </summary>
        public void add_MouseDown(_DTrayIconEvents_MouseDownEventHandler handler)
        {
            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DTrayIconEvents__SinkHelper = new _DTrayIconEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(_DTrayIconEvents__SinkHelper, out cookie);
                _DTrayIconEvents__SinkHelper.m_dwCookie = cookie;
                _DTrayIconEvents__SinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(_DTrayIconEvents__SinkHelper);
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes a tray MouseDown handler, using the same empty-list release as the other
        /// remove methods.
        /// </summary>
        public void remove_MouseDown(_DTrayIconEvents_MouseDownEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            _DTrayIconEvents_SinkHelper _DTrayIconEvents__SinkHelper = (_DTrayIconEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (_DTrayIconEvents__SinkHelper.m_MouseDownDelegate != null && _DTrayIconEvents__SinkHelper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_DTrayIconEvents__SinkHelper.m_dwCookie);
                                if (helperCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < helperCount);
                    }
                }
            } finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the container as IConnectionPointContainer and does no COM lookup until the first
        /// add.
        /// </summary>
        public _DTrayIconEvents_EventProvider(object container) {m_ConnectionPointContainer = (IConnectionPointContainer) container;}
        /// <summary>
        /// Unadvises every tray sink that remains, releases the connection point and clears the
        /// list, then runs Finalize through reflection and suppresses later finalization.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // Cookies are unadvised in subscription order, all while the lock is held.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DTrayIconEvents_SinkHelper helper = (_DTrayIconEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null); GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// As with the tray sink, COM sees only the implemented event interface, and the type is hidden
    /// from type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DProgressBarEvents_SinkHelper: _DProgressBarEvents
    {
        /// <summary>
        /// Delegate slots for the three mouse events. Each slot is null until a subscriber fills
        /// it.
        /// </summary>
        public _DProgressBarEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DProgressBarEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DProgressBarEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Cookie from Advise, which is kept so the sink can be unadvised later. It is 0 until
        /// then.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Copies the delegate to a local and forwards the button, shift and coordinates unchanged,
        /// or does nothing when the slot is null.
        /// </summary>
        public void MouseDown
        (
            short Button,
            short Shift,
            int x,
            int y
        )
        {
            var td = m_MouseDownDelegate;
            if (td != null)
            {
                td(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Forwards MouseMove with the same four arguments and the same local-copy null check.
        /// </summary>
        public void MouseMove
        (
            short Button,
            short Shift,
            int x,
            int y
        )
        {
            var td = m_MouseMoveDelegate;
            if (td != null)
            {
                td(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Forwards MouseUp with its arguments untouched.
        /// </summary>
        public void MouseUp
        (
            short Button,
            short Shift,
            int x,
            int y
        )
        {
            var td = m_MouseUpDelegate;
            if (td != null)
            {
                td(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Internal constructor that starts the cookie at 0 and all three slots at null, so a new
        /// sink forwards nothing until a delegate is assigned.
        /// </summary>
        internal _DProgressBarEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
    }
}
