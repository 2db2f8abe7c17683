/*
 * Exposes the COM event source of a resizer control as .NET add and remove methods for seven
 * events. The constructor stores the given object as a connection point container. The first add
 * call runs Init, which looks up one connection point and creates the list of sinks. Each add
 * creates a _DResizerEvents_SinkHelper holding just that handler, advises it and keeps it with its
 * cookie, and each remove unadvises the first matching sink. When the last sink is removed, or on
 * Dispose, the connection point is released and both fields go back to null, so the next add
 * starts over, and every one of these methods locks on this instance.
 */
#pragma warning disable 1591
namespace XtremeSuiteControls
{
    internal sealed partial class _DResizerEvents_EventProvider : XtremeSuiteControls._DResizerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never changed; Init asks it for the connection point
        /// again every time the sink list has been torn down.
        /// </summary>
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler, in the order they were added. It is null
        /// whenever m_ConnectionPoint is null, because both are created in Init and cleared
        /// together.
        /// </summary>
        global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and again after the last remove or Dispose; the add methods
        /// test it to decide whether Init must run first.
        /// </summary>
        global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called under the lock from each add method when no connection point is held. If
        /// FindConnectionPoint fails, COM interop raises an exception, neither field is set, the
        /// add call fails, and the next add tries the lookup again.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // The bytes form the interface identifier the container uses to pick which of its
            // connection points to return.
            global::System.Guid g = new global::System.Guid(new byte[] {
                 174,
                 94,
                 207,
                 92,
                 49,
                 151,
                 111,
                 67,
                 141,
                 146,
                 201,
                 73,
                 210,
                 0,
                 173,
                 161
            });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            // A new list is created rather than cleared, because the remove and Dispose paths
            // leave this field null.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        /// <summary>
        /// Every call makes its own sink and its own COM connection, even for a handler that is
        /// already subscribed. Adding the same handler twice therefore gives two sinks, and it must
        /// be removed twice to stop both.
        /// </summary>
        public void add_MouseDown(XtremeSuiteControls._DResizerEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                XtremeSuiteControls._DResizerEvents_SinkHelper tmp = new XtremeSuiteControls._DResizerEvents_SinkHelper();
                int cookie;
                // Advise runs before the sink is stored, so if it throws nothing is added and the
                // list holds only sinks that got a cookie.
                m_ConnectionPoint.Advise(tmp, out cookie);
                // The cookie is the only thing Unadvise needs later to disconnect this particular
                // sink.
                tmp.m_dwCookie = cookie;
                // Only the MouseDown slot is filled, so this sink ignores every other event it
                // receives.
                tmp.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Removes just the first sink whose MouseDown delegate equals the handler. A handler that
        /// is not found, or any call while the list is null (before the first add or after
        /// Dispose), does nothing.
        /// </summary>
        public void remove_MouseDown(XtremeSuiteControls._DResizerEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                // count is read before RemoveAt, so count == 1 below means the list held only this
                // sink and is now empty. For example, after one add and one remove, count is 1,
                // the sink is unadvised and the connection point is released.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; ++i)
                {
                    XtremeSuiteControls._DResizerEvents_SinkHelper helper = (XtremeSuiteControls._DResizerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Sinks made by the other add methods have a null MouseDown delegate and are
                    // skipped here.
                    if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                    {
                        // Removing from the list inside the loop works only because the loop
                        // breaks right after.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            // Drops this provider's reference to the connection point once no
                            // sinks remain; nulling both fields makes the next add call Init
                            // again.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, storing the handler in the sink's MouseMove slot.
        /// </summary>
        public void add_MouseMove(XtremeSuiteControls._DResizerEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                XtremeSuiteControls._DResizerEvents_SinkHelper tmp = new XtremeSuiteControls._DResizerEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Same matching and teardown as remove_MouseDown, comparing only MouseMove delegates.
        /// </summary>
        public void remove_MouseMove(XtremeSuiteControls._DResizerEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; ++i)
                {
                    XtremeSuiteControls._DResizerEvents_SinkHelper helper = (XtremeSuiteControls._DResizerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, storing the handler in the MouseUp slot.
        /// </summary>
        public void add_MouseUp(XtremeSuiteControls._DResizerEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                XtremeSuiteControls._DResizerEvents_SinkHelper tmp = new XtremeSuiteControls._DResizerEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Matches only MouseUp delegates; the last removal releases the connection point as in
        /// remove_MouseDown.
        /// </summary>
        public void remove_MouseUp(XtremeSuiteControls._DResizerEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; ++i)
                {
                    XtremeSuiteControls._DResizerEvents_SinkHelper helper = (XtremeSuiteControls._DResizerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown for the parameterless DblClick handler.
        /// </summary>
        public void add_DblClick(XtremeSuiteControls._DResizerEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                XtremeSuiteControls._DResizerEvents_SinkHelper tmp = new XtremeSuiteControls._DResizerEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Matches only DblClick delegates; behaves like remove_MouseDown otherwise.
        /// </summary>
        public void remove_DblClick(XtremeSuiteControls._DResizerEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; ++i)
                {
                    XtremeSuiteControls._DResizerEvents_SinkHelper helper = (XtremeSuiteControls._DResizerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, storing the handler in the VScroll slot.
        /// </summary>
        public void add_VScroll(XtremeSuiteControls._DResizerEvents_VScrollEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                XtremeSuiteControls._DResizerEvents_SinkHelper tmp = new XtremeSuiteControls._DResizerEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_VScrollDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Matches only VScroll delegates; the last removal releases the connection point.
        /// </summary>
        public void remove_VScroll(XtremeSuiteControls._DResizerEvents_VScrollEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; ++i)
                {
                    XtremeSuiteControls._DResizerEvents_SinkHelper helper = (XtremeSuiteControls._DResizerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_VScrollDelegate != null) && helper.m_VScrollDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, storing the handler in the HScroll slot.
        /// </summary>
        public void add_HScroll(XtremeSuiteControls._DResizerEvents_HScrollEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                XtremeSuiteControls._DResizerEvents_SinkHelper tmp = new XtremeSuiteControls._DResizerEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_HScrollDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Matches only HScroll delegates; behaves like remove_MouseDown otherwise.
        /// </summary>
        public void remove_HScroll(XtremeSuiteControls._DResizerEvents_HScrollEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; ++i)
                {
                    XtremeSuiteControls._DResizerEvents_SinkHelper helper = (XtremeSuiteControls._DResizerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_HScrollDelegate != null) && helper.m_HScrollDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, storing the handler in the MouseWheel slot.
        /// </summary>
        public void add_MouseWheel(XtremeSuiteControls._DResizerEvents_MouseWheelEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                XtremeSuiteControls._DResizerEvents_SinkHelper tmp = new XtremeSuiteControls._DResizerEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_MouseWheelDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Matches only MouseWheel delegates; the last removal releases the connection point.
        /// </summary>
        public void remove_MouseWheel(XtremeSuiteControls._DResizerEvents_MouseWheelEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; ++i)
                {
                    XtremeSuiteControls._DResizerEvents_SinkHelper helper = (XtremeSuiteControls._DResizerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_MouseWheelDelegate != null) && helper.m_MouseWheelDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if the object does not support
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public _DResizerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        /// <summary>
        /// Unadvises every remaining sink, then releases the connection point, leaving the provider
        /// in the same state as before any add. Called with no sinks, or a second time, it only
        /// suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // A non-null connection point means Init created the list and nothing has cleared
                // it yet.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        XtremeSuiteControls._DResizerEvents_SinkHelper helper = (XtremeSuiteControls._DResizerEvents_SinkHelper)m_aEventSinkHelpers[i];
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
}
#pragma warning restore 1591
