/*
 * Turns COM connection-point events into .NET delegate calls. Each provider wraps a source
 * object's IConnectionPointContainer. The slider and popup providers look up one outgoing
 * interface's connection point on the first subscription. For every handler added, they create a
 * sink helper, register it with Advise, and keep it in a list together with its cookie. The COM
 * source then calls the helper's interface methods, and each method forwards to the delegate
 * stored in the helper. When the last helper is removed, or on Dispose, the provider calls
 * Unadvise and releases the connection point, so a later subscription starts again with a fresh
 * lookup.
 */
namespace XtremeSuiteControls
{
    /// <summary>
    /// Event provider for the form extender's outgoing interface. It keeps the container passed to
    /// its constructor and can look up the matching connection point through Init.
    /// </summary>
    internal sealed class _DFormExtenderEvents_EventProvider
      : _DFormExtenderEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The source object's connection-point container. The constructor sets it once, and Init
        /// reads it to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
          m_ConnectionPointContainer;

        /// <summary>
        /// Sink helpers for subscriptions; Init replaces it with a new, empty list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point that FindConnectionPoint returns for this provider's interface ID.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point whose interface ID is built from the bytes
        /// below, stores it, and then starts an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmp_guid;
            // The Guid(byte[]) constructor requires exactly 16 bytes; here they form the ID of the
            // outgoing interface that the container is queried for.
            tmp_guid = new System.Guid(new byte[] { 215, 222,  6, 78, 104, 183, 240, 67, 185, 175, 195, 28, 210, 16, 55, 36 });;
            // A failing HRESULT from FindConnectionPoint surfaces as an exception, so the two
            // fields set below keep their previous values.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException if pContainer does not support
        /// IConnectionPointContainer. A null argument passes the cast and is stored as null.
        /// </summary>
        public _DFormExtenderEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Only suppresses finalization; unlike the slider and popup providers, it has no Unadvise
        /// or release step.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink object for the common dialog's outgoing interface, carrying only a cookie.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees
    /// only the interfaces the class implements. FHidden marks the type as hidden in type
    /// libraries.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DCommonDialogEvents_SinkHelper : _DCommonDialogEvents
    {
        /// <summary>
        /// The cookie from Advise that identifies this sink to Unadvise; it stays zero until it is
        /// assigned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create helpers.
        /// </summary>
        internal _DCommonDialogEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Has the same shape as the form extender provider, but targets the common dialog's outgoing
    /// interface ID.
    /// </summary>
    internal sealed class _DCommonDialogEvents_EventProvider
      : _DCommonDialogEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
          m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmp_guid;
            // Sixteen bytes for the common dialog's outgoing interface ID; any other length makes
            // the Guid constructor throw.
            tmp_guid = new System.Guid(new byte[] { 235, 120, 88, 152, 139, 223, 44, 73, 130, 35, 21, 22, 240, 89, 49, 162 });;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the container without contacting it; the cast rules are the same as for the form
        /// extender provider.
        /// </summary>
        public _DCommonDialogEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Only suppresses finalization; it has no connection to undo.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives the slider's outgoing calls and forwards each one to its own delegate field. Every
    /// add accessor sets exactly one field on a new helper, so the other five methods on that
    /// helper do nothing when the source calls them.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSliderEvents_SinkHelper : _DSliderEvents
    {
        /// <summary>
        /// One handler slot per slider event. A null slot makes the matching method return without
        /// doing anything.
        /// </summary>
        public _DSliderEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DSliderEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DSliderEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DSliderEvents_ClickEventHandler m_ClickDelegate;
        public _DSliderEvents_ScrollEventHandler m_ScrollDelegate;
        public _DSliderEvents_ChangeEventHandler m_ChangeDelegate;
        /// <summary>
        /// The cookie that Advise returned for this helper. Remove and Dispose pass it to Unadvise
        /// to unregister exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the button and shift values and the x, y coordinates to the handler unchanged.
        /// </summary>
        public void MouseDown(System.Int16 Button, System.Int16 Shift, int x, int y)
        {
            if (m_MouseDownDelegate != null) { m_MouseDownDelegate(Button, Shift, x, y); };
        }

        public void MouseMove(System.Int16 Button, System.Int16 Shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null) { m_MouseMoveDelegate(Button, Shift, x, y); };
        }

        public void MouseUp(System.Int16 Button, System.Int16 Shift, int x, int y)
        {
            if (m_MouseUpDelegate != null) { m_MouseUpDelegate(Button, Shift, x, y); };
        }

        /// <summary>
        /// Click, Scroll and Change carry no arguments, so their handlers are called with none.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null) { m_ClickDelegate(); };
        }

        public void Scroll()
        {
            if (m_ScrollDelegate != null) { m_ScrollDelegate(); };
        }

        public void Change()
        {
            if (m_ChangeDelegate != null) { m_ChangeDelegate(); };
        }

        /// <summary>
        /// Starts with a zero cookie and every handler null; the add accessor assigns the cookie
        /// and one handler after Advise.
        /// </summary>
        internal _DSliderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_ClickDelegate = null;
            m_ScrollDelegate = null;
            m_ChangeDelegate = null;
        }
    }

    /// <summary>
    /// Exposes the six slider events as .NET events. The connection point and the helper list are
    /// both null before the first add, and they become null again after the last remove or after
    /// Dispose. Every accessor and Dispose locks the provider, so the two fields change together.
    /// </summary>
    internal sealed class _DSliderEvents_EventProvider
      : _DSliderEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
          m_ConnectionPointContainer;

        /// <summary>
        /// Holds one helper per added handler across all six events, in the order they were added;
        /// remove scans it from front to back.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and null again after the last remove or Dispose; add uses null
        /// as the signal to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmp_guid;
            // The slider's outgoing interface ID; the Guid constructor requires exactly 16 bytes.
            tmp_guid = new System.Guid(new byte[] { 243, 114, 173, 20, 151, 39, 217, 69, 184, 141, 161, 78, 80, 28, 219, 113 });;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add creates and advises its own helper, and each remove unadvises one matching
        /// helper.
        /// </summary>
        public event _DSliderEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                // Locking the provider serializes add, remove and Dispose, so two threads never
                // update the helper list and the connection point at once through these paths.
                lock (this)
                {
                    // The first subscription, or the first one after everything was removed, looks
                    // the connection point up again and creates a new list.
                    if (m_ConnectionPoint == null) { Init(); };

                    // Creates a new helper per handler, so adding the same delegate twice produces
                    // two helpers with two cookies and two deliveries of each event.
                    _DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Registers the helper as a sink. If Advise throws, the helper is never added
                    // to the list, so remove and Dispose won't try to unadvise it.
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_MouseDownDelegate = value;
                    // Adds the helper to the list only after its cookie and handler are set, so
                    // Dispose can unadvise it.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means nothing is subscribed, so a remove before any add, or
                    // after Dispose, does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // The count is taken before removal, so count <= 1 below means this helper
                        // was the last one for any of the six events.
                        int count = m_aEventSinkHelpers.Count;
                        while (index < count)
                        {
                            _DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Compares only the MouseDown slot, using delegate equality. Helpers
                            // made for other events have a null slot here and are skipped. A
                            // delegate that is not found leaves everything unchanged.
                            if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Example: with helpers [MouseDown h, Click g], removing h sees
                                // count 2, so h's helper is removed and unadvised while the
                                // connection point stays for g. Removing g next sees count 1, and
                                // the connection point is released.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releasing here, with both fields nulled, lets the next add
                                    // run Init and find the connection point again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match, so a delegate added twice needs two
                                // removes before it stops being called.
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same add and remove pattern as MouseDown, keyed on the MouseMove slot; its
        /// handler receives the same four values.
        /// </summary>
        public event _DSliderEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) { Init(); };

                    _DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        int count = m_aEventSinkHelpers.Count;
                        while (index < count)
                        {
                            _DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, keyed on the MouseUp slot. A MouseUp handler is removed only
        /// through this accessor, even if the same delegate was also added to MouseDown.
        /// </summary>
        public event _DSliderEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) { Init(); };

                    _DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        int count = m_aEventSinkHelpers.Count;
                        while (index < count)
                        {
                            _DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Click helpers take part in the shared count. While a Click handler remains, removing
        /// every mouse handler still keeps the connection point.
        /// </summary>
        public event _DSliderEvents_ClickEventHandler Click
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) { Init(); };

                    _DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        int count = m_aEventSinkHelpers.Count;
                        while (index < count)
                        {
                            _DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, keyed on the Scroll slot; the handler takes no arguments.
        /// </summary>
        public event _DSliderEvents_ScrollEventHandler Scroll
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) { Init(); };

                    _DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_ScrollDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        int count = m_aEventSinkHelpers.Count;
                        while (index < count)
                        {
                            _DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ScrollDelegate != null && helper.m_ScrollDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, keyed on the Change slot; the handler takes no arguments.
        /// </summary>
        public event _DSliderEvents_ChangeEventHandler Change
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) { Init(); };

                    _DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_ChangeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        int count = m_aEventSinkHelpers.Count;
                        while (index < count)
                        {
                            _DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ChangeDelegate != null && helper.m_ChangeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container. No connection is made until the first event handler is added.
        /// </summary>
        public _DSliderEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Unadvises every remaining helper, whatever event it serves, and then releases the
        /// connection point once. With no subscriptions, or on a second call, the connection point
        /// is null, and only finalization is suppressed.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int index = 0;
                    // The list is non-null whenever the connection point is, because Init sets
                    // both and every reset clears both.
                    int count = m_aEventSinkHelpers.Count;
                    while (index < count)
                    {
                        _DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Example: after adding MouseDown a, MouseDown a, then Scroll b, the list
                        // holds three helpers, and their three cookies are unadvised in that
                        // order.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        index = (index + 1);
                    }
                    // ReleaseComObject decrements the wrapper's reference count, so the COM
                    // connection point can be freed without waiting for garbage collection.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs whether or not anything was connected.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Forwards the popup control's StateChanged and ItemClick calls to delegates; the attributes
    /// have the same effect as on the slider helper.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DPopupControlEvents_SinkHelper : _DPopupControlEvents
    {
        /// <summary>
        /// One handler slot per popup event; the add accessor sets only one slot per helper.
        /// </summary>
        public _DPopupControlEvents_StateChangedEventHandler m_StateChangedDelegate;
        public _DPopupControlEvents_ItemClickEventHandler m_ItemClickDelegate;
        public int m_dwCookie;

        public void StateChanged()
        {
            if (m_StateChangedDelegate != null) { m_StateChangedDelegate(); };
        }

        /// <summary>
        /// Passes the clicked PopupControlItem to the handler exactly as the source supplied it.
        /// </summary>
        public void ItemClick(XtremeSuiteControls.PopupControlItem Item)
        {
            if (m_ItemClickDelegate != null) { m_ItemClickDelegate(Item); };
        }

        internal _DPopupControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_StateChangedDelegate = null;
            m_ItemClickDelegate = null;
        }
    }

    /// <summary>
    /// Uses the same lazy lookup, one helper per handler, and release on last remove as the slider
    /// provider, here for the two popup events.
    /// </summary>
    internal sealed class _DPopupControlEvents_EventProvider
      : _DPopupControlEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
          m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmp_guid;
            tmp_guid = new System.Guid(new byte[] { 8, 28, 16, 57, 135, 119, 207, 68, 173, 15, 89, 211, 210, 115, 126, 94 });;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Example: add StateChanged s and ItemClick i, then remove s. The count was 2, so the
        /// connection point stays, and i keeps receiving ItemClick.
        /// </summary>
        public event _DPopupControlEvents_StateChangedEventHandler StateChanged
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) { Init(); };

                    _DPopupControlEvents_SinkHelper helper = new _DPopupControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_StateChangedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        int count = m_aEventSinkHelpers.Count;
                        while (index < count)
                        {
                            _DPopupControlEvents_SinkHelper helper = (_DPopupControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_StateChangedDelegate != null && helper.m_StateChangedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on the ItemClick slot only; removing s here finds nothing and changes nothing.
        /// </summary>
        public event _DPopupControlEvents_ItemClickEventHandler ItemClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) { Init(); };

                    _DPopupControlEvents_SinkHelper helper = new _DPopupControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_ItemClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        int count = m_aEventSinkHelpers.Count;
                        while (index < count)
                        {
                            _DPopupControlEvents_SinkHelper helper = (_DPopupControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ItemClickDelegate != null && helper.m_ItemClickDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; the first handler added triggers the connection-point lookup.
        /// </summary>
        public _DPopupControlEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Unadvises the StateChanged and ItemClick helpers in the order they were added, then
        /// releases the connection point; calling it again does nothing beyond suppressing
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    while (index < count)
                    {
                        _DPopupControlEvents_SinkHelper helper = (_DPopupControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        index = (index + 1);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Forwards the task dialog's eight outgoing calls to delegates. Two of the calls hand a ref
    /// cancel value through to their handlers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DTaskDialogEvents_SinkHelper : _DTaskDialogEvents
    {
        /// <summary>
        /// One handler slot per task dialog event; a null slot makes the matching method do
        /// nothing.
        /// </summary>
        public _DTaskDialogEvents_ButtonClickedEventHandler m_ButtonClickedDelegate;
        public _DTaskDialogEvents_HyperlinkClickedEventHandler m_HyperlinkClickedDelegate;
        public _DTaskDialogEvents_RadioButtonClickedEventHandler m_RadioButtonClickedDelegate;
        public _DTaskDialogEvents_VerificationClickedEventHandler m_VerificationClickedDelegate;
        public _DTaskDialogEvents_ExpandButtonClickedEventHandler m_ExpandButtonClickedDelegate;
        public _DTaskDialogEvents_TimerEventHandler m_TimerDelegate;
        public _DTaskDialogEvents_ConstructedEventHandler m_ConstructedDelegate;
        public _DTaskDialogEvents_InputBoxChangedEventHandler m_InputBoxChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// cancel is passed by ref, so a value the handler assigns is the one the source sees when
        /// this call returns. With no handler, cancel returns exactly as it was passed.
        /// </summary>
        public void ButtonClicked (System.Int32 ButtonId, ref System.Object cancel)
        {
            if (m_ButtonClickedDelegate != null) { m_ButtonClickedDelegate(ButtonId, ref cancel); };
        }

        /// <summary>
        /// Passes the hyperlink string to the handler unchanged.
        /// </summary>
        public void HyperlinkClicked (string Hyperlink)
        {
            if (m_HyperlinkClickedDelegate != null) { m_HyperlinkClickedDelegate(Hyperlink); };
        }

        public void RadioButtonClicked (System.Int32 RadioButtonId)
        {
            if (m_RadioButtonClickedDelegate != null) { m_RadioButtonClickedDelegate(RadioButtonId); };
        }

        /// <summary>
        /// The checked and expanded flags reach their handlers as the same bool the source passed.
        /// </summary>
        public void VerificationClicked (bool IsChecked)
        {
            if (m_VerificationClickedDelegate != null) { m_VerificationClickedDelegate(IsChecked); };
        }

        public void ExpandButtonClicked (bool IsExpanded)
        {
            if (m_ExpandButtonClickedDelegate != null) { m_ExpandButtonClickedDelegate(IsExpanded); };
        }

        /// <summary>
        /// Ticks is passed through as given; cancel works the same way as in ButtonClicked.
        /// </summary>
        public void Timer (System.Int32 Ticks, ref System.Object cancel)
        {
            if (m_TimerDelegate != null) { m_TimerDelegate(Ticks, ref cancel); };
        }

        /// <summary>
        /// Constructed and InputBoxChanged carry no data, so their handlers are called with no
        /// arguments.
        /// </summary>
        public void Constructed ()
        {
            if (m_ConstructedDelegate != null) { m_ConstructedDelegate(); };
        }

        public void InputBoxChanged ()
        {
            if (m_InputBoxChangedDelegate != null) { m_InputBoxChangedDelegate(); };
        }

        /// <summary>
        /// Starts with a zero cookie and all eight handler slots null.
        /// </summary>
        internal _DTaskDialogEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ButtonClickedDelegate = null;
            m_HyperlinkClickedDelegate = null;
            m_RadioButtonClickedDelegate = null;
            m_VerificationClickedDelegate = null;
            m_ExpandButtonClickedDelegate = null;
            m_TimerDelegate = null;
            m_ConstructedDelegate = null;
            m_InputBoxChangedDelegate = null;
        }
    }
}
