/*
 * Bridges task-dialog events from a COM control to .NET handlers through the connection-point
 * protocol. The provider wraps the control's connection point container, and the first handler
 * added looks up the task-dialog event connection point and creates a list of sink helpers. Each
 * add creates one new sink per handler, advises it on the connection point and keeps its cookie,
 * so N handlers mean N separate advisories. Each remove finds the first sink holding an equal
 * delegate and unadvises it by cookie; when the last sink goes, it releases the connection point
 * so the next add starts over. All adds and removes lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace XtremeSuiteControls
{
    internal sealed partial class _DTaskDialogEvents_EventProvider : _DTaskDialogEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init uses it to look up the connection point each time the
        /// provider goes from no handlers to one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, for every event type together, in the order
        /// added; it is null before the first add and again after the last remove, and the remove
        /// methods test for that.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last sink is removed; the add methods treat
        /// null as the signal to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Every caller already holds the instance lock and calls this only when no connection
        /// point exists; it replaces both the connection point and the sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The event interface id, built from its 16 bytes in the layout the Guid byte-array
            // constructor expects.
            Guid riid = new Guid(new byte[] { 45, 92, 44, 185, 11, 167, 102, 66, 145, 206, 68, 117, 232, 164, 85, 185 });
            // The connection point returned here becomes the target of every later Advise and
            // Unadvise until the last remove releases it.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call makes its own sink, so adding the same handler twice creates two sinks and two
        /// advisories, and it then takes two removes to drop both.
        /// </summary>
        public void add_ButtonClicked(_DTaskDialogEvents_ButtonClickedEventHandler handler)
        {
            _DTaskDialogEvents_SinkHelper sink = null;
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                // lockTaken becomes true only once the lock is held, so the finally block exits
                // the monitor only when it was entered, even if Enter throws.
                Monitor.Enter(this, ref lockTaken);
                // No connection point exists before the first add or after the last remove, so
                // Init runs in either case.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sink = new _DTaskDialogEvents_SinkHelper();
                // Advise registers the sink with the control and returns the cookie that later
                // identifies this advisory; if it throws, the sink is never stored and the finally
                // block still frees the lock.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // This is the only handler field this method assigns on the new sink.
                sink.m_ButtonClickedDelegate = handler;
                // Stored so that remove can find the sink by its delegate and unadvise it with its
                // cookie.
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Drops the first sink whose ButtonClicked delegate equals the given handler; a handler
        /// that was never added, or a call made when no sinks exist, changes nothing.
        /// </summary>
        public void remove_ButtonClicked(_DTaskDialogEvents_ButtonClickedEventHandler handler)
        {
            int count;
            int num;
            _DTaskDialogEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Null means no handler is subscribed, either because none was ever added or
                // because the last removal released everything.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so it is the list size including the sink
                    // about to be removed.
                    count = m_aEventSinkHelpers.Count;
                    for (num = 0; num < count; ++num)
                    {
                        sinkHelper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[num];
                        // Delegate.Equals compares target and method, so a separately created
                        // delegate for the same method on the same object still matches; the null
                        // check keeps sinks without a ButtonClicked delegate from matching.
                        if (sinkHelper.m_ButtonClickedDelegate != null && sinkHelper.m_ButtonClickedDelegate.Equals(handler))
                        {
                            // The loop breaks right after this removal, so the shifted indices are
                            // never read.
                            m_aEventSinkHelpers.RemoveAt(num);
                            // The cookie stored at add time tells the connection point which
                            // advisory to end.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count covers sinks of every event type, so the connection point
                            // stays alive while any handler remains; for example, with two
                            // handlers added, the first remove sees count 2 and keeps it, and the
                            // second sees count 1 and releases it.
                            if (count <= 1)
                            {
                                // Releases the runtime's reference to the connection point;
                                // clearing both fields afterwards makes the next add run Init and
                                // fetch a fresh one.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so one remove undoes exactly one
                            // add.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Follows the same steps as add_ButtonClicked but stores the handler in the sink's
        /// HyperlinkClicked field, with one sink and one advisory per call.
        /// </summary>
        public void add_HyperlinkClicked(_DTaskDialogEvents_HyperlinkClickedEventHandler handler)
        {
            _DTaskDialogEvents_SinkHelper sink = null;
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sink = new _DTaskDialogEvents_SinkHelper();
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_HyperlinkClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only on the HyperlinkClicked field, so a hyperlink handler can never remove a
        /// sink made for another event.
        /// </summary>
        public void remove_HyperlinkClicked(_DTaskDialogEvents_HyperlinkClickedEventHandler handler)
        {
            int count;
            int num;
            _DTaskDialogEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (num = 0; num < count; ++num)
                    {
                        sinkHelper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[num];
                        if (sinkHelper.m_HyperlinkClickedDelegate != null && sinkHelper.m_HyperlinkClickedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(num);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // As with every event here, the connection point is released only when
                            // this was the last sink of any type.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Because the instance lock is held, concurrent adds for different events cannot both see
        /// a null connection point and both run Init.
        /// </summary>
        public void add_RadioButtonClicked(_DTaskDialogEvents_RadioButtonClickedEventHandler handler)
        {
            _DTaskDialogEvents_SinkHelper sink = null;
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sink = new _DTaskDialogEvents_SinkHelper();
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_RadioButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search-and-unadvise steps, keyed on the RadioButtonClicked field.
        /// </summary>
        public void remove_RadioButtonClicked(_DTaskDialogEvents_RadioButtonClickedEventHandler handler)
        {
            int count;
            int num;
            _DTaskDialogEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (num = 0; num < count; ++num)
                    {
                        sinkHelper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[num];
                        if (sinkHelper.m_RadioButtonClickedDelegate != null && sinkHelper.m_RadioButtonClickedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(num);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Verification sinks share the one list and connection point with those of every other
        /// event.
        /// </summary>
        public void add_VerificationClicked(_DTaskDialogEvents_VerificationClickedEventHandler handler)
        {
            _DTaskDialogEvents_SinkHelper sink = null;
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sink = new _DTaskDialogEvents_SinkHelper();
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_VerificationClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink whose VerificationClicked delegate equals the handler, unadvising
        /// it by its cookie.
        /// </summary>
        public void remove_VerificationClicked(_DTaskDialogEvents_VerificationClickedEventHandler handler)
        {
            int count;
            int num;
            _DTaskDialogEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (num = 0; num < count; ++num)
                    {
                        sinkHelper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[num];
                        if (sinkHelper.m_VerificationClickedDelegate != null && sinkHelper.m_VerificationClickedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(num);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as the other adds, storing the handler in the ExpandButtonClicked field.
        /// </summary>
        public void add_ExpandButtonClicked(_DTaskDialogEvents_ExpandButtonClickedEventHandler handler)
        {
            _DTaskDialogEvents_SinkHelper sink = null;
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sink = new _DTaskDialogEvents_SinkHelper();
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_ExpandButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keyed on the ExpandButtonClicked field; a handler not found leaves the list and
        /// connection point untouched.
        /// </summary>
        public void remove_ExpandButtonClicked(_DTaskDialogEvents_ExpandButtonClickedEventHandler handler)
        {
            int count;
            int num;
            _DTaskDialogEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (num = 0; num < count; ++num)
                    {
                        sinkHelper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[num];
                        if (sinkHelper.m_ExpandButtonClickedDelegate != null && sinkHelper.m_ExpandButtonClickedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(num);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Timer handlers also get their own sink and cookie, and nothing here limits how many can
        /// be added.
        /// </summary>
        public void add_Timer(_DTaskDialogEvents_TimerEventHandler handler)
        {
            _DTaskDialogEvents_SinkHelper sink = null;
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sink = new _DTaskDialogEvents_SinkHelper();
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_TimerDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removing the last Timer handler releases the connection point only when no sinks of
        /// other events remain.
        /// </summary>
        public void remove_Timer(_DTaskDialogEvents_TimerEventHandler handler)
        {
            int count;
            int num;
            _DTaskDialogEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (num = 0; num < count; ++num)
                    {
                        sinkHelper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[num];
                        if (sinkHelper.m_TimerDelegate != null && sinkHelper.m_TimerDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(num);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the handler in the Constructed field of a newly advised sink.
        /// </summary>
        public void add_Constructed(_DTaskDialogEvents_ConstructedEventHandler handler)
        {
            _DTaskDialogEvents_SinkHelper sink = null;
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sink = new _DTaskDialogEvents_SinkHelper();
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_ConstructedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keyed on the Constructed field; like the others, it stops after the first match.
        /// </summary>
        public void remove_Constructed(_DTaskDialogEvents_ConstructedEventHandler handler)
        {
            int count;
            int num;
            _DTaskDialogEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (num = 0; num < count; ++num)
                    {
                        sinkHelper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[num];
                        if (sinkHelper.m_ConstructedDelegate != null && sinkHelper.m_ConstructedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(num);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the handler in the InputBoxChanged field of a newly advised sink.
        /// </summary>
        public void add_InputBoxChanged(_DTaskDialogEvents_InputBoxChangedEventHandler handler)
        {
            _DTaskDialogEvents_SinkHelper sink = null;
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sink = new _DTaskDialogEvents_SinkHelper();
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_InputBoxChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keyed on the InputBoxChanged field; it does nothing when no sinks exist.
        /// </summary>
        public void remove_InputBoxChanged(_DTaskDialogEvents_InputBoxChangedEventHandler handler)
        {
            int count;
            int num;
            _DTaskDialogEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (num = 0; num < count; ++num)
                    {
                        sinkHelper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[num];
                        if (sinkHelper.m_InputBoxChangedDelegate != null && sinkHelper.m_InputBoxChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(num);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The cast queries the wrapped COM object for IConnectionPointContainer and throws
        /// InvalidCastException if the object does not provide it; no connection point is looked up
        /// until the first add.
        /// </summary>
        public _DTaskDialogEvents_EventProvider(object RCWToWrap)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWToWrap;
        }
        /// <summary>
        /// Runs the instance's finalization logic straight away, then tells the garbage collector
        /// to skip finalization later so that logic does not run twice.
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
                        _DTaskDialogEvents_SinkHelper helper = (_DTaskDialogEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
