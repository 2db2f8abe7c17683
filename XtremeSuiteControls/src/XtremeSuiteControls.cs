/*
 * Bridges COM connection-point events of a radio button control to .NET delegates, and declares a
 * sink class that does the same for a group box's mouse and key events. Each add_ method finds the
 * connection point on the wrapped container the first time it is needed, then advises a new sink
 * helper carrying one delegate and stores it with its cookie in a shared list. Each remove_ method
 * finds the first helper whose delegate equals the argument and unadvises it. It drops the
 * connection point once the last helper of any event type is gone. Dispose unadvises every
 * remaining helper, and all of these methods share the connection point and list under a lock on
 * the provider object.
 */
namespace XtremeSuiteControls
{
    internal sealed partial class _DRadioButtonEvents_EventProvider : _DRadioButtonEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Source of the connection point. The constructor sets it once and nothing replaces it, so
        /// Init can run again after the connection point has been released.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, in add order, for all ten event types
        /// together. It is null before the first add and becomes null again after the last helper
        /// is removed or Dispose runs.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs, and null again after the last remove or Dispose; that null is what
        /// makes the next add_ call run Init again.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface identified by the Guid built below
        /// and starts an empty helper list. Callers invoke it only while holding the lock and only
        /// when m_ConnectionPoint is null. If FindConnectionPoint throws, m_ConnectionPoint stays
        /// null, so the exception reaches the add_ caller and a later add_ tries again.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            global::System.Guid g;
            // The sixteen bytes go to the Guid byte-array constructor, and that Guid is the
            // interface ID passed to FindConnectionPoint.
            byte[] tmp1 = new byte[16];
            tmp1[0] = 155;
            tmp1[1] = 190;
            tmp1[2] = 135;
            tmp1[3] = 95;
            tmp1[4] = 132;
            tmp1[5] = 135;
            tmp1[6] = 24;
            tmp1[7] = 75;
            tmp1[8] = 151;
            tmp1[9] = 109;
            tmp1[10] = 248;
            tmp1[11] = 137;
            tmp1[12] = 193;
            tmp1[13] = 248;
            tmp1[14] = 177;
            tmp1[15] = 233;
            g = new global::System.Guid(tmp1);
            // FindConnectionPoint returns the point through an out parameter, and the Guid is
            // passed by ref as the interop signature requires.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            // The list is created here rather than in the constructor, so it comes into being and
            // is cleared at the same moments as the connection point.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a Click handler. Each call performs its own Advise, so subscribing the same
        /// delegate twice gives two helpers, two cookies and two invocations per event. Every add_
        /// method below repeats this pattern and differs only in which delegate field it sets.
        /// </summary>
        public void add_Click(_DRadioButtonEvents_ClickEventHandler eventSink)
        {
            // Monitor.Enter with a lockTaken flag lets the finally block release the lock only if
            // it was actually acquired, even when an exception interrupts Enter.
            bool tmpLockTaken0 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken0);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                // This is the first subscriber, or the first since everything was removed, so the
                // connection point and list must be created before advising.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // needs later. If Advise throws, no helper is stored and the list is unchanged.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The helper joins the list only after its cookie and delegate are set, and under
                // the lock, so remove_ and Dispose never read a helper without its cookie.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ClickDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken0)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a Click handler by delegate equality, which compares target and method, so
        /// a new delegate for the same object and method still matches. Each call removes only the
        /// first matching helper, so a handler added twice needs two removes. A handler that does
        /// not match, or a call made before any add, does nothing.
        /// </summary>
        public void remove_Click(_DRadioButtonEvents_ClickEventHandler eventSink)
        {
            bool tmpLockTaken1 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken1);
                // The list is null before the first add and after the last remove, and this check
                // turns removal into a no-op in those states.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt and is not refreshed. The loop breaks right
                    // after the removal, so the old value is never used as a bound again.
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A helper matches only on its Click field. A null eventSink never
                            // matches, because Equals is called on the stored delegate and returns
                            // false for null.
                            if (eventSinkHelper.m_ClickDelegate != null && eventSinkHelper.m_ClickDelegate.Equals(eventSink))
                            {
                                // Removing by index keeps the remaining helpers in add order.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie stops the COM source from
                                // calling this helper. By this point the list entry is already
                                // gone.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // count is the size before the removal, so count <= 1 means the
                                // list is now empty. Example: with two handlers, the first remove
                                // leaves one helper and keeps the connection. The second remove
                                // sees count 1, releases the connection point and nulls both
                                // fields, so the next add runs Init again.
                                if (count <= 1)
                                {
                                    // ReleaseComObject drops the runtime wrapper's reference to
                                    // the connection point. The container is kept so that a later
                                    // Init can find the point again.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken1)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a DblClick handler through the same steps as add_Click: create the connection
        /// point if needed, Advise, then store the helper. Only the DblClick delegate is set on the
        /// new helper.
        /// </summary>
        public void add_DblClick(_DRadioButtonEvents_DblClickEventHandler eventSink)
        {
            bool tmpLockTaken2 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken2);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DblClickDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken2)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose DblClick delegate equals the argument. It releases the
        /// connection point when the list empties, in the same way as remove_Click.
        /// </summary>
        public void remove_DblClick(_DRadioButtonEvents_DblClickEventHandler eventSink)
        {
            bool tmpLockTaken3 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken3);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only the DblClick field is compared, so a helper that holds the same
                            // object's Click handler is never removed here.
                            if (eventSinkHelper.m_DblClickDelegate != null && eventSinkHelper.m_DblClickDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken3)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler. Every call adds another helper and cookie, so the list
        /// length equals the number of live subscriptions across all event types.
        /// </summary>
        public void add_MouseDown(_DRadioButtonEvents_MouseDownEventHandler eventSink)
        {
            bool tmpLockTaken4 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken4);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_MouseDownDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken4)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one MouseDown subscription. The connection point is released only when this
        /// helper was the last one in the shared list of any event type.
        /// </summary>
        public void remove_MouseDown(_DRadioButtonEvents_MouseDownEventHandler eventSink)
        {
            bool tmpLockTaken5 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken5);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (eventSinkHelper.m_MouseDownDelegate != null && eventSinkHelper.m_MouseDownDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie used here is the one Advise returned when this helper
                                // was added.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken5)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler. Init runs only when the connection point is null, so
        /// whichever add_ method comes first creates it and every later one reuses it.
        /// </summary>
        public void add_MouseMove(_DRadioButtonEvents_MouseMoveEventHandler eventSink)
        {
            bool tmpLockTaken6 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken6);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_MouseMoveDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken6)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one MouseMove subscription. The loop walks the shared list from index 0 and
        /// stops at the first match, so when the same handler was added twice the earlier helper is
        /// removed first.
        /// </summary>
        public void remove_MouseMove(_DRadioButtonEvents_MouseMoveEventHandler eventSink)
        {
            bool tmpLockTaken7 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken7);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (eventSinkHelper.m_MouseMoveDelegate != null && eventSinkHelper.m_MouseMoveDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken7)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseUp handler. If Advise throws, the finally block still releases the
        /// lock, and a connection point that Init created just before stays in place for later
        /// calls.
        /// </summary>
        public void add_MouseUp(_DRadioButtonEvents_MouseUpEventHandler eventSink)
        {
            bool tmpLockTaken8 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken8);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_MouseUpDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken8)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one MouseUp subscription. The helper must have a non-null MouseUp delegate equal
        /// to the argument before anything is unadvised.
        /// </summary>
        public void remove_MouseUp(_DRadioButtonEvents_MouseUpEventHandler eventSink)
        {
            bool tmpLockTaken9 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken9);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (eventSinkHelper.m_MouseUpDelegate != null && eventSinkHelper.m_MouseUpDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken9)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyDown handler under the same lock, so concurrent add_ and remove_ calls
        /// on this provider run one at a time.
        /// </summary>
        public void add_KeyDown(_DRadioButtonEvents_KeyDownEventHandler eventSink)
        {
            bool tmpLockTaken10 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken10);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyDownDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken10)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one KeyDown subscription. Example: with KeyDown and Click handlers both added,
        /// removing KeyDown sees count 2, unadvises only its own helper and keeps the connection
        /// point for Click.
        /// </summary>
        public void remove_KeyDown(_DRadioButtonEvents_KeyDownEventHandler eventSink)
        {
            bool tmpLockTaken11 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken11);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (eventSinkHelper.m_KeyDownDelegate != null && eventSinkHelper.m_KeyDownDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken11)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyPress handler by adding one helper whose only assigned delegate is the
        /// KeyPress one.
        /// </summary>
        public void add_KeyPress(_DRadioButtonEvents_KeyPressEventHandler eventSink)
        {
            bool tmpLockTaken12 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken12);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyPressDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken12)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one KeyPress subscription. A list can be non-null but empty, for example after
        /// Init succeeded and Advise threw. The count check then skips the do-while, whose body
        /// would otherwise index past the end.
        /// </summary>
        public void remove_KeyPress(_DRadioButtonEvents_KeyPressEventHandler eventSink)
        {
            bool tmpLockTaken13 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken13);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (eventSinkHelper.m_KeyPressDelegate != null && eventSinkHelper.m_KeyPressDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken13)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyUp handler. The cookie that Advise returns is stored on the helper so
        /// that remove_KeyUp and Dispose can unadvise exactly this subscription.
        /// </summary>
        public void add_KeyUp(_DRadioButtonEvents_KeyUpEventHandler eventSink)
        {
            bool tmpLockTaken14 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken14);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyUpDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken14)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one KeyUp subscription. Unadvise runs while the lock is held, so no add_ call
        /// can slip in between unadvising and the decision to release.
        /// </summary>
        public void remove_KeyUp(_DRadioButtonEvents_KeyUpEventHandler eventSink)
        {
            bool tmpLockTaken15 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken15);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (eventSinkHelper.m_KeyUpDelegate != null && eventSinkHelper.m_KeyUpDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken15)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OLEDragOver handler by the same steps as the other add_ methods, sharing
        /// their connection point and list.
        /// </summary>
        public void add_OLEDragOver(_DRadioButtonEvents_OLEDragOverEventHandler eventSink)
        {
            bool tmpLockTaken16 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken16);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OLEDragOverDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken16)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one OLEDragOver subscription, and releases the connection point if its helper
        /// was the last of any event type.
        /// </summary>
        public void remove_OLEDragOver(_DRadioButtonEvents_OLEDragOverEventHandler eventSink)
        {
            bool tmpLockTaken17 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken17);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (eventSinkHelper.m_OLEDragOverDelegate != null && eventSinkHelper.m_OLEDragOverDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken17)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OLEDragDrop handler. Like every add_ here, it stores the helper only after
        /// Advise has succeeded.
        /// </summary>
        public void add_OLEDragDrop(_DRadioButtonEvents_OLEDragDropEventHandler eventSink)
        {
            bool tmpLockTaken18 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken18);
                _DRadioButtonEvents_SinkHelper eventSinkHelper;
                global::System.Int32 cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _DRadioButtonEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OLEDragDropDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (tmpLockTaken18)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one OLEDragDrop subscription by delegate equality. Calling it again after the
        /// list has been emptied finds a null list and returns.
        /// </summary>
        public void remove_OLEDragDrop(_DRadioButtonEvents_OLEDragDropEventHandler eventSink)
        {
            bool tmpLockTaken19 = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref tmpLockTaken19);
                if (m_aEventSinkHelpers != null)
                {
                    global::System.Int32 count = m_aEventSinkHelpers.Count;
                    global::System.Int32 index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _DRadioButtonEvents_SinkHelper eventSinkHelper;
                            eventSinkHelper = ((_DRadioButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (eventSinkHelper.m_OLEDragDropDelegate != null && eventSinkHelper.m_OLEDragDropDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (global::System.Int32)(index + 1);
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (tmpLockTaken19)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Casts the container to IConnectionPointContainer, so an object lacking that interface
        /// makes this cast throw. No connection is made yet; that waits for the first add_ call.
        /// </summary>
        public _DRadioButtonEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Unadvises every helper still listed, releases the connection point and clears both
        /// fields, all under the same lock the add_ and remove_ methods take. If nothing was added,
        /// or everything was already removed, only SuppressFinalize runs. A later add_ call would
        /// run Init again and subscribe again, because the container is kept.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // m_aEventSinkHelpers is non-null whenever m_ConnectionPoint is, because Init
                    // sets both and every path that clears one clears both.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DRadioButtonEvents_SinkHelper helper = (_DRadioButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // SuppressFinalize runs outside the lock, and it runs whether or not a connection
            // existed.
            global::System.GC.SuppressFinalize(this);
        }
    }
}

namespace XtremeSuiteControls
{
    /// <summary>
    /// Receives calls made through the group box's COM event interface and forwards each one to the
    /// delegate stored for it. FHidden marks the class hidden in type library views.
    /// ClassInterfaceType.None means COM reaches it only through the _DGroupBoxEvents interface it
    /// implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DGroupBoxEvents_SinkHelper : _DGroupBoxEvents
    {
        /// <summary>
        /// Each delegate field is public and can be set on its own. Any combination may be null,
        /// and a null field makes its event do nothing.
        /// </summary>
        public _DGroupBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DGroupBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DGroupBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DGroupBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DGroupBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DGroupBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        /// <summary>
        /// Nothing in this class reads m_dwCookie. It is a public slot that lets whoever advises
        /// the helper keep the Advise cookie with it for Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Button, Shift and the coordinates pass through unchanged. When no handler is set, the
        /// event is simply dropped.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(Button, Shift, x, y);
                return;
            }
        }
        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(Button, Shift, x, y);
                return;
            }
        }
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// KeyCode is passed by ref, so a value the handler writes goes back to the COM caller.
        /// With no handler, it returns untouched.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref KeyCode, Shift);
                return;
            }
        }
        /// <summary>
        /// KeyAscii is also passed by ref, so a handler can change the value the COM caller gets
        /// back.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
                return;
            }
        }
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create helpers. Every
        /// delegate starts null and the cookie starts at 0 until the owner fills them in.
        /// </summary>
        internal _DGroupBoxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
        }
    }
}
