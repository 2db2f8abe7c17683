/*
 * Connects managed handlers to a native component's COM connection points for list-box item and
 * mouse events, key-binding changes and frame/toolbar notifications. Each event provider wraps the
 * component's connection-point container and, on the first handler added, looks up one connection
 * point and keeps it for all of its events. Every added handler gets its own sink helper that is
 * advised with the native side; the native component then calls the helper's interface methods,
 * and the helper forwards each call to the one delegate it holds. Removing a handler unadvises its
 * helper, and removing the last helper releases the connection point so a later add starts over.
 */
namespace XtremeCommandBars
{
    /// <summary>
    /// Sink object handed to the native side by Advise; with ClassInterfaceType.None, COM sees only
    /// the implemented event interface, and FHidden keeps the type out of type-library browsing.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DBackstageListBoxEvents_SinkHelper : _DBackstageListBoxEvents
    {
        /// <summary>
        /// Public so the provider can assign it after Advise; the provider sets exactly one of
        /// these three fields per helper, so the other two stay null.
        /// </summary>
        public _DBackstageListBoxEvents_ItemClickEventHandler m_ItemClickDelegate;
        public _DBackstageListBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DBackstageListBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; the provider passes it back
        /// to Unadvise to detach exactly this sink, so it must not be changed after subscription.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the native component; forwards the item only when this helper was created for
        /// an ItemClick handler, otherwise returns with no effect.
        /// </summary>
        public void ItemClick(CommandBarGalleryItem a)
        {
            if (m_ItemClickDelegate != null)
            {
                m_ItemClickDelegate(a);
                return;
            }
            return;
        }

        /// <summary>
        /// All four values are passed through unchanged; a helper created for another event ignores
        /// the call.
        /// </summary>
        public void MouseDown(
            short a,
            short b,
            int c,
            int d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(a, b, c, d);
                return;
            }
            return;
        }

        /// <summary>
        /// Same forwarding as MouseDown, but to the MouseUp handler only.
        /// </summary>
        public void MouseUp(
            short a,
            short b,
            int c,
            int d)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(a, b, c, d);
                return;
            }
            return;
        }

        /// <summary>
        /// Internal, so only the providers in this assembly create helpers; each starts unadvised
        /// with cookie 0 and no handlers.
        /// </summary>
        internal _DBackstageListBoxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ItemClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
        }
    }

    internal sealed partial class _DBackstageListBoxEvents_EventProvider : _DBackstageListBoxEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor; used only by Init to find the connection point, so it must
        /// be non-null before the first handler is added.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per added handler, in subscription order; null before the first add and again
        /// after the last helper is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all three events of this provider; null means not yet connected, which makes
        /// the next add call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface and creates an empty helper list;
        /// called only from an add accessor while the monitor is held and m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface id of the event interface, built from 16 bytes; FindConnectionPoint
            // selects the connection point by this id.
            global::System.Guid guid = new global::System.Guid(new byte[]
               {
                  190,
                  179,
                  86,
                  255,
                  182,
                  169,
                  140,
                  69,
                  141,
                  190,
                  113,
                  181,
                  68,
                  205,
                  6,
                  180
               });
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            // A fresh list is created on every Init, so after a release the helpers of an earlier
            // connection are never reused.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add creates and advises a new helper; each remove detaches the first helper whose
        /// ItemClick delegate equals the given one.
        /// </summary>
        public event _DBackstageListBoxEvents_ItemClickEventHandler ItemClick
        {
            add
            {
                // Holds the provider's own monitor so concurrent adds and removes on this instance
                // run one at a time; the finally block always releases it.
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy connect: the first handler of any of the three events performs the
                    // lookup, and later adds reuse it.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // A new helper per handler means adding the same delegate twice advises two
                    // sinks, and each remove then detaches only one of them.
                    var dBackstageListBoxEvents_SinkHelper = new _DBackstageListBoxEvents_SinkHelper();
                    var num = 0;
                    // Advise runs before the delegate is stored and before the list is touched, so
                    // if it throws, nothing is recorded and the lock is still released.
                    m_ConnectionPoint.Advise(dBackstageListBoxEvents_SinkHelper, out num);
                    dBackstageListBoxEvents_SinkHelper.m_dwCookie = num;
                    dBackstageListBoxEvents_SinkHelper.m_ItemClickDelegate = value;
                    _ = m_aEventSinkHelpers.Add(dBackstageListBoxEvents_SinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            // Removing a delegate that was never added, or removing after disconnection, does
            // nothing.
            remove
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    // Null when nothing was ever added or the last helper was already removed and
                    // the connection released.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Count is read once, before removal; this is sound because the loop
                        // breaks right after RemoveAt.
                        var count = m_aEventSinkHelpers.Count;
                        for (var num = 0; num < count; num++)
                        {
                            var obj = (_DBackstageListBoxEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // Delegate equality compares target and method, so a matching delegate
                            // instance created separately still removes the helper; only the first
                            // match is removed.
                            if (obj.m_ItemClickDelegate != null && obj.m_ItemClickDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise; if Unadvise throws,
                                // the list no longer contains it.
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                // Count was taken before removal, so count 1 means the list is now
                                // empty; with two helpers, count 2 keeps the connection, and a
                                // MouseDown or MouseUp helper also keeps it alive.
                                if (count <= 1)
                                {
                                    // Releases the connection point and clears both fields so the
                                    // next add repeats Init against the container.
                                    _ = global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same subscription pattern as ItemClick, storing into m_MouseDownDelegate; these helpers
        /// share the list and connection point with the other two events.
        /// </summary>
        public event _DBackstageListBoxEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var dBackstageListBoxEvents_SinkHelper = new _DBackstageListBoxEvents_SinkHelper();
                    var num = 0;
                    // The native side now holds this helper and will call all its interface
                    // methods, but only MouseDown reaches the stored handler.
                    m_ConnectionPoint.Advise(dBackstageListBoxEvents_SinkHelper, out num);
                    dBackstageListBoxEvents_SinkHelper.m_dwCookie = num;
                    dBackstageListBoxEvents_SinkHelper.m_MouseDownDelegate = value;
                    _ = m_aEventSinkHelpers.Add(dBackstageListBoxEvents_SinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            // Looks only at m_MouseDownDelegate, so an ItemClick or MouseUp handler equal to the
            // same delegate is never removed here.
            remove
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (var num = 0; num < count; num++)
                        {
                            var obj = (_DBackstageListBoxEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (obj.m_MouseDownDelegate != null && obj.m_MouseDownDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                // Last helper of any kind: release and reset so the next add
                                // reconnects.
                                if (count <= 1)
                                {
                                    _ = global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same subscription pattern, storing into m_MouseUpDelegate.
        /// </summary>
        public event _DBackstageListBoxEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var dBackstageListBoxEvents_SinkHelper = new _DBackstageListBoxEvents_SinkHelper();
                    var num = 0;
                    m_ConnectionPoint.Advise(dBackstageListBoxEvents_SinkHelper, out num);
                    dBackstageListBoxEvents_SinkHelper.m_dwCookie = num;
                    dBackstageListBoxEvents_SinkHelper.m_MouseUpDelegate = value;
                    _ = m_aEventSinkHelpers.Add(dBackstageListBoxEvents_SinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            // Matches on m_MouseUpDelegate only; the first equal helper is unadvised by its
            // cookie.
            remove
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (var num = 0; num < count; num++)
                        {
                            var obj = (_DBackstageListBoxEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (obj.m_MouseUpDelegate != null && obj.m_MouseUpDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                // Example: with one ItemClick and one MouseUp helper, count is 2
                                // here and the connection stays for the ItemClick handler.
                                if (count <= 1)
                                {
                                    _ = global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer; no native call happens until the first handler is added.
        /// </summary>
        public _DBackstageListBoxEvents_EventProvider(object container) => m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;

        /// <summary>
        /// Runs the sink cleanup directly, then SuppressFinalize stops the garbage collector
        /// from running it a second time.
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
                        _DBackstageListBoxEvents_SinkHelper helper = (_DBackstageListBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for key-binding notifications; like the list-box helper, it holds one delegate and
    /// forwards only calls for that event.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IKeyBindingsEvents_SinkHelper : IKeyBindingsEvents
    {
        /// <summary>
        /// Only one of these three delegates is set per helper, by the matching add accessor of the
        /// key-binding provider.
        /// </summary>
        public IKeyBindingsEvents_BeforeTranslateEventHandler m_BeforeTranslateDelegate;
        public IKeyBindingsEvents_BeforeAddEventHandler m_BeforeAddDelegate;
        public IKeyBindingsEvents_BeforeRemoveEventHandler m_BeforeRemoveDelegate;
        /// <summary>
        /// Cookie from Advise, used by the provider's remove accessor to unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// b is passed by reference, so a value the handler assigns to it reaches the native
        /// caller; with no handler it returns unchanged.
        /// </summary>
        public void BeforeTranslate(
            int a,
            ref object b)
        {
            if (m_BeforeTranslateDelegate != null)
            {
                m_BeforeTranslateDelegate(a, ref b);
                return;
            }
            return;
        }

        /// <summary>
        /// All three ints go through as given; only d is by reference, so only its change flows
        /// back to the native caller.
        /// </summary>
        public void BeforeAdd(
            int a,
            int b,
            int c,
            ref object d)
        {
            if (m_BeforeAddDelegate != null)
            {
                m_BeforeAddDelegate(a, b, c, ref d);
                return;
            }
            return;
        }

        /// <summary>
        /// Same shape as BeforeAdd; a change the handler makes to d is returned to the native side.
        /// </summary>
        public void BeforeRemove(
            int a,
            int b,
            int c,
            ref object d)
        {
            if (m_BeforeRemoveDelegate != null)
            {
                m_BeforeRemoveDelegate(a, b, c, ref d);
                return;
            }
            return;
        }

        /// <summary>
        /// Starts with cookie 0 and no handlers; the provider fills in the cookie and one delegate
        /// after Advise.
        /// </summary>
        internal IKeyBindingsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeforeTranslateDelegate = null;
            m_BeforeAddDelegate = null;
            m_BeforeRemoveDelegate = null;
        }
    }

    internal sealed partial class IKeyBindingsEvents_EventProvider : IKeyBindingsEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Cast from the constructor argument; Init queries it for the key-binding event interface.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for all three key-binding events share this list; null before first add and
        /// after the last removal.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Single connection point shared by BeforeTranslate, BeforeAdd and BeforeRemove; null
        /// triggers Init on the next add.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point for this provider's own interface id and starts a new empty
        /// helper list.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface id for the key-binding event interface, built from 16 bytes and passed to
            // FindConnectionPoint.
            global::System.Guid guid = new global::System.Guid(new byte[]
               {
                  22,
                  123,
                  10,
                  56,
                  232,
                  123,
                  236,
                  66,
                  135,
                  12,
                  136,
                  73,
                  245,
                  84,
                  15,
                  20
               });
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each added handler gets its own advised helper; removing detaches the first helper whose
        /// BeforeTranslate delegate is equal.
        /// </summary>
        public event IKeyBindingsEvents_BeforeTranslateEventHandler BeforeTranslate
        {
            add
            {
                // Same per-instance monitor as the other accessors of this provider, so list and
                // connection updates never interleave.
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var iKeyBindingsEvents_SinkHelper = new IKeyBindingsEvents_SinkHelper();
                    var num = 0;
                    // If Advise throws, the helper is neither stored nor listed, and the finally
                    // block still exits the monitor.
                    m_ConnectionPoint.Advise(iKeyBindingsEvents_SinkHelper, out num);
                    iKeyBindingsEvents_SinkHelper.m_dwCookie = num;
                    iKeyBindingsEvents_SinkHelper.m_BeforeTranslateDelegate = value;
                    _ = m_aEventSinkHelpers.Add(iKeyBindingsEvents_SinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    // A remove before any add, or after the last helper was released, is a no-op.
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (var num = 0; num < count; num++)
                        {
                            var obj = (IKeyBindingsEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (obj.m_BeforeTranslateDelegate != null && obj.m_BeforeTranslateDelegate.Equals(value))
                            {
                                // Removal from the list happens first; the cookie then tells the
                                // native side which sink to drop.
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                // count is the size before removal, so 1 means no helper of any
                                // key-binding event remains.
                                if (count <= 1)
                                {
                                    // Clearing both fields makes the next add call Init again
                                    // instead of using a released object.
                                    _ = global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern for BeforeAdd, storing the handler in m_BeforeAddDelegate.
        /// </summary>
        public event IKeyBindingsEvents_BeforeAddEventHandler BeforeAdd
        {
            add
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var iKeyBindingsEvents_SinkHelper = new IKeyBindingsEvents_SinkHelper();
                    var num = 0;
                    m_ConnectionPoint.Advise(iKeyBindingsEvents_SinkHelper, out num);
                    iKeyBindingsEvents_SinkHelper.m_dwCookie = num;
                    iKeyBindingsEvents_SinkHelper.m_BeforeAddDelegate = value;
                    _ = m_aEventSinkHelpers.Add(iKeyBindingsEvents_SinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    // Only helpers whose m_BeforeAddDelegate equals the value are candidates;
                    // other events' helpers are skipped.
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (var num = 0; num < count; num++)
                        {
                            var obj = (IKeyBindingsEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (obj.m_BeforeAddDelegate != null && obj.m_BeforeAddDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                // Example: one BeforeAdd and one BeforeRemove helper give count 2,
                                // so removing BeforeAdd keeps the connection.
                                if (count <= 1)
                                {
                                    _ = global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern for BeforeRemove, storing the handler in m_BeforeRemoveDelegate.
        /// </summary>
        public event IKeyBindingsEvents_BeforeRemoveEventHandler BeforeRemove
        {
            add
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var iKeyBindingsEvents_SinkHelper = new IKeyBindingsEvents_SinkHelper();
                    var num = 0;
                    m_ConnectionPoint.Advise(iKeyBindingsEvents_SinkHelper, out num);
                    iKeyBindingsEvents_SinkHelper.m_dwCookie = num;
                    iKeyBindingsEvents_SinkHelper.m_BeforeRemoveDelegate = value;
                    _ = m_aEventSinkHelpers.Add(iKeyBindingsEvents_SinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (var num = 0; num < count; num++)
                        {
                            var obj = (IKeyBindingsEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // The first equal helper in subscription order is removed and the loop
                            // stops there.
                            if (obj.m_BeforeRemoveDelegate != null && obj.m_BeforeRemoveDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                // Releases only when this was the last remaining helper of the
                                // provider.
                                if (count <= 1)
                                {
                                    _ = global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the container; the connection is made lazily by the first add.
        /// </summary>
        public IKeyBindingsEvents_EventProvider(object container) => m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;

        /// <summary>
        /// Runs the finalization logic now and suppresses the later run by the garbage collector.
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
                        IKeyBindingsEvents_SinkHelper helper = (IKeyBindingsEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for frame notifications; each method forwards to its delegate only when set, and
    /// otherwise returns, leaving any by-reference arguments as the native caller passed them.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DCommandBarsFrameEvents_SinkHelper : _DCommandBarsFrameEvents
    {
        /// <summary>
        /// Public so the code that advises this helper can assign the delegate it needs; all start
        /// null.
        /// </summary>
        public _DCommandBarsFrameEvents_ExecuteEventHandler m_ExecuteDelegate;
        public _DCommandBarsFrameEvents_UpdateEventHandler m_UpdateDelegate;
        public _DCommandBarsFrameEvents_ResizeEventHandler m_ResizeDelegate;
        public _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler m_GetClientBordersWidthDelegate;
        public _DCommandBarsFrameEvents_ControlSelectedEventHandler m_ControlSelectedDelegate;
        public _DCommandBarsFrameEvents_InitCommandsPopupEventHandler m_InitCommandsPopupDelegate;
        public _DCommandBarsFrameEvents_ResizeClientEventHandler m_ResizeClientDelegate;
        public _DCommandBarsFrameEvents_SpecialColorChangedEventHandler m_SpecialColorChangedDelegate;
        public _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler m_RepositionAlignedControlsDelegate;
        public _DCommandBarsFrameEvents_CustomizationEventHandler m_CustomizationDelegate;
        public _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler m_ToolBarVisibleChangedDelegate;
        public _DCommandBarsFrameEvents_ControlRButtonUpEventHandler m_ControlRButtonUpDelegate;
        public _DCommandBarsFrameEvents_CustomizationDoneEventHandler m_CustomizationDoneDelegate;
        public _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler m_CommandBarKeyDownDelegate;
        public _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler m_ToolBarContextMenuDelegate;
        public _DCommandBarsFrameEvents_TrackingModeChangedEventHandler m_TrackingModeChangedDelegate;
        public _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler m_CustomizationResetToolBarDelegate;
        public _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler m_CustomizationAddToolBarDelegate;
        public _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler m_CustomizationDeleteToolBarDelegate;
        public _DCommandBarsFrameEvents_ControlNotifyEventHandler m_ControlNotifyDelegate;
        public _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler m_GetActiveDocumentIDDelegate;
        public _DCommandBarsFrameEvents_CustomizationResetAllEventHandler m_CustomizationResetAllDelegate;
        public _DCommandBarsFrameEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public _DCommandBarsFrameEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        /// <summary>
        /// Cookie from Advise that identifies this helper when it is unadvised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the control straight to the Execute handler.
        /// </summary>
        public void Execute(CommandBarControl a)
        {
            if (m_ExecuteDelegate != null)
            {
                m_ExecuteDelegate(a);
                return;
            }
            return;
        }

        /// <summary>
        /// Forwards the control to the Update handler; no handler means the call has no effect.
        /// </summary>
        public void Update(CommandBarControl a)
        {
            if (m_UpdateDelegate != null)
            {
                m_UpdateDelegate(a);
                return;
            }
            return;
        }

        public void Resize()
        {
            if (m_ResizeDelegate != null)
            {
                m_ResizeDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// All four values are by reference, so numbers the handler writes go back to the native
        /// caller; with no handler they return unchanged.
        /// </summary>
        public void GetClientBordersWidth(
            ref int a,
            ref int b,
            ref int c,
            ref int d)
        {
            if (m_GetClientBordersWidthDelegate != null)
            {
                m_GetClientBordersWidthDelegate(ref a, ref b, ref c, ref d);
                return;
            }
            return;
        }

        public void ControlSelected(CommandBarControl a)
        {
            if (m_ControlSelectedDelegate != null)
            {
                m_ControlSelectedDelegate(a);
                return;
            }
            return;
        }

        public void InitCommandsPopup(CommandBar a)
        {
            if (m_InitCommandsPopupDelegate != null)
            {
                m_InitCommandsPopupDelegate(a);
                return;
            }
            return;
        }

        /// <summary>
        /// Unlike GetClientBordersWidth, these four ints are by value, so the handler cannot change
        /// them for the caller.
        /// </summary>
        public void ResizeClient(
            int a,
            int b,
            int c,
            int d)
        {
            if (m_ResizeClientDelegate != null)
            {
                m_ResizeClientDelegate(a, b, c, d);
                return;
            }
            return;
        }

        public void SpecialColorChanged()
        {
            if (m_SpecialColorChangedDelegate != null)
            {
                m_SpecialColorChangedDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// By-reference ints: the handler may adjust all four, and the adjusted values return to
        /// the native side.
        /// </summary>
        public void RepositionAlignedControls(
            ref int a,
            ref int b,
            ref int c,
            ref int d)
        {
            if (m_RepositionAlignedControlsDelegate != null)
            {
                m_RepositionAlignedControlsDelegate(ref a, ref b, ref c, ref d);
                return;
            }
            return;
        }

        public void Customization(CustomizeOptions a)
        {
            if (m_CustomizationDelegate != null)
            {
                m_CustomizationDelegate(a);
                return;
            }
            return;
        }

        public void ToolBarVisibleChanged(CommandBar a)
        {
            if (m_ToolBarVisibleChangedDelegate != null)
            {
                m_ToolBarVisibleChangedDelegate(a);
                return;
            }
            return;
        }

        public void ControlRButtonUp(CommandBarControl a)
        {
            if (m_ControlRButtonUpDelegate != null)
            {
                m_ControlRButtonUpDelegate(a);
                return;
            }
            return;
        }

        public void CustomizationDone()
        {
            if (m_CustomizationDoneDelegate != null)
            {
                m_CustomizationDoneDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// b is by reference and c by value, so only b can be changed by the handler.
        /// </summary>
        public void CommandBarKeyDown(
            CommandBar a,
            ref int b,
            short c)
        {
            if (m_CommandBarKeyDownDelegate != null)
            {
                m_CommandBarKeyDownDelegate(a, ref b, c);
                return;
            }
            return;
        }

        public void ToolBarContextMenu(
            CommandBar a,
            CommandBar b)
        {
            if (m_ToolBarContextMenuDelegate != null)
            {
                m_ToolBarContextMenuDelegate(a, b);
                return;
            }
            return;
        }

        public void TrackingModeChanged(
            CommandBar a,
            bool b)
        {
            if (m_TrackingModeChangedDelegate != null)
            {
                m_TrackingModeChangedDelegate(a, b);
                return;
            }
            return;
        }

        public void CustomizationResetToolBar(CommandBar a)
        {
            if (m_CustomizationResetToolBarDelegate != null)
            {
                m_CustomizationResetToolBarDelegate(a);
                return;
            }
            return;
        }

        public void CustomizationAddToolBar(CommandBar a)
        {
            if (m_CustomizationAddToolBarDelegate != null)
            {
                m_CustomizationAddToolBarDelegate(a);
                return;
            }
            return;
        }

        public void CustomizationDeleteToolBar(CommandBar a)
        {
            if (m_CustomizationDeleteToolBarDelegate != null)
            {
                m_CustomizationDeleteToolBarDelegate(a);
                return;
            }
            return;
        }

        /// <summary>
        /// c is passed by value, while d is by reference and carries any value the handler sets
        /// back to the caller.
        /// </summary>
        public void ControlNotify(
            CommandBarControl a,
            int b,
            object c,
            ref object d)
        {
            if (m_ControlNotifyDelegate != null)
            {
                m_ControlNotifyDelegate(a, b, c, ref d);
                return;
            }
            return;
        }

        /// <summary>
        /// The handler supplies its result by assigning a; with no handler, a keeps the caller's
        /// value.
        /// </summary>
        public void GetActiveDocumentID(ref int a)
        {
            if (m_GetActiveDocumentIDDelegate != null)
            {
                m_GetActiveDocumentIDDelegate(ref a);
                return;
            }
            return;
        }

        public void CustomizationResetAll()
        {
            if (m_CustomizationResetAllDelegate != null)
            {
                m_CustomizationResetAllDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// Both arguments are by reference, so the handler may replace the data object and the int
        /// it gets.
        /// </summary>
        public void OLEStartDrag(
            ref DataObject a,
            ref int b)
        {
            if (m_OLEStartDragDelegate != null)
            {
                m_OLEStartDragDelegate(ref a, ref b);
                return;
            }
            return;
        }

        /// <summary>
        /// The handler may change a, and the change reaches the native caller.
        /// </summary>
        public void OLECompleteDrag(ref int a)
        {
            if (m_OLECompleteDragDelegate != null)
            {
                m_OLECompleteDragDelegate(ref a);
                return;
            }
            return;
        }

        /// <summary>
        /// Clears the cookie and all twenty-four delegates, so every forwarding method is a no-op
        /// until one is assigned.
        /// </summary>
        internal _DCommandBarsFrameEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ExecuteDelegate = null;
            m_UpdateDelegate = null;
            m_ResizeDelegate = null;
            m_GetClientBordersWidthDelegate = null;
            m_ControlSelectedDelegate = null;
            m_InitCommandsPopupDelegate = null;
            m_ResizeClientDelegate = null;
            m_SpecialColorChangedDelegate = null;
            m_RepositionAlignedControlsDelegate = null;
            m_CustomizationDelegate = null;
            m_ToolBarVisibleChangedDelegate = null;
            m_ControlRButtonUpDelegate = null;
            m_CustomizationDoneDelegate = null;
            m_CommandBarKeyDownDelegate = null;
            m_ToolBarContextMenuDelegate = null;
            m_TrackingModeChangedDelegate = null;
            m_CustomizationResetToolBarDelegate = null;
            m_CustomizationAddToolBarDelegate = null;
            m_CustomizationDeleteToolBarDelegate = null;
            m_ControlNotifyDelegate = null;
            m_GetActiveDocumentIDDelegate = null;
            m_CustomizationResetAllDelegate = null;
            m_OLEStartDragDelegate = null;
            m_OLECompleteDragDelegate = null;
        }
    }
}
