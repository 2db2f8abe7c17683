/*
 * Exposes the six status bar notifications as .NET events by attaching one sink object per
 * subscribed handler to the source's connection point. The constructor only keeps the source; the
 * first add calls Init to find the point and create the sink list. Each add then calls Advise and
 * records the cookie in a new sink. A remove finds the first sink holding an equal delegate for
 * that event and calls Unadvise with its cookie. When that was the last sink of any kind, it
 * releases the point so the next add starts over; all six events share this state under
 * lock(this).
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace XtremeCommandBars
{
    internal sealed partial class IStatusBarEvents_EventProvider
        : IStatusBarEvents_Event, IDisposable
    {
        /// <summary>
        /// The source object, cast once in the constructor; Init queries it each time the point has
        /// to be found again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for all six events in subscription order; null before the first add and again
        /// after the last remove, and recreated by Init.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the not-connected flag: add calls Init when it is null, and the last
        /// remove releases and clears it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point and starts an empty sink list; add calls it only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;

            // Selects which of the container's connection points is used; sinks advised on it must
            // implement the matching outgoing interface.
            Guid CorInterfaceGuid = new Guid("280A7B16-7BE8-42EC-870C-8849F5540F14");
            m_ConnectionPointContainer.FindConnectionPoint(ref CorInterfaceGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribing creates a dedicated sink whose only set field is the MouseDown delegate; the
        /// other five events below repeat this scheme with their own field.
        /// </summary>
        public event IStatusBarEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                // lock(this) serializes add and remove across all six events, because they share
                // the list, the point and the Init check.
                lock (this)
                {
                    // True on the first subscription, or on the first one after the last sink was
                    // removed and the point released.
                    if (m_ConnectionPoint == null) Init();
                    IStatusBarEvents_SinkHelper EventSink = new IStatusBarEvents_SinkHelper();
                    int dwCookie = 0;
                    // Advise registers the sink with the native source and returns the cookie that
                    // Unadvise needs later. Until the delegate is assigned below, the sink's null
                    // check drops any MouseDown fired into it. If Advise throws, the sink is not
                    // added to the list.
                    m_ConnectionPoint.Advise(EventSink, out dwCookie);
                    EventSink.m_dwCookie = dwCookie;
                    EventSink.m_MouseDownDelegate = value;
                    // Subscribing the same delegate twice yields two sinks, so the handler runs
                    // twice per event and needs two removes to be detached.
                    m_aEventSinkHelpers.Add(EventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    // Removing before any add, or after the last sink was removed, does nothing.
                    if (m_aEventSinkHelpers == null) return;
                    // hc is the count before removal and covers sinks of every event, not only
                    // MouseDown.
                    int hc = m_aEventSinkHelpers.Count;
                    if (hc <= 0) return;
                    int index = 0; 
                    // The do-while is safe because hc is at least 1 here, so index 0 exists.
                    do
                    {
                        IStatusBarEvents_SinkHelper SinkHelper = (IStatusBarEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        // Only the MouseDown field is compared, so a delegate added to another
                        // event never matches here. Delegate.Equals compares target and method, so
                        // an equal but separate delegate instance also matches.
                        if (SinkHelper.m_MouseDownDelegate != null && SinkHelper.m_MouseDownDelegate.Equals(value))
                        {
                            // The loop breaks right after this removal, so the shifted indices are
                            // never read.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the stored cookie to stop the source from calling this
                            // sink.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // hc <= 1 means the removed sink was the last of any kind. With two
                            // sinks attached, the first remove sees hc = 2 and keeps the point,
                            // and the next sees hc = 1 and releases it.
                            if (hc <= 1)
                            {
                                // Drops this runtime's reference to the point and nulls both
                                // fields, so the next add runs Init and looks the point up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        // If no sink matches after hc tries, nothing changes; an unknown or null
                        // value removes nothing.
                        index++;
                    }
                    while (index < hc);
                }
            }
        }

        /// <summary>
        /// Same scheme as MouseDown, using the sink's MouseUp field for both assignment and
        /// matching; because the list is shared, its last remove releases the point only when no
        /// other event still has a sink.
        /// </summary>
        public event IStatusBarEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) Init();
                    IStatusBarEvents_SinkHelper EventSink = new IStatusBarEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(EventSink, out dwCookie);
                    EventSink.m_dwCookie = dwCookie;
                    EventSink.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(EventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int hc = m_aEventSinkHelpers.Count;
                    if (hc <= 0) return;
                    int index = 0; 
                    do
                    {
                        IStatusBarEvents_SinkHelper SinkHelper = (IStatusBarEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (SinkHelper.m_MouseUpDelegate != null && SinkHelper.m_MouseUpDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (hc <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < hc);
                }
            }
        }

        /// <summary>
        /// Follows the MouseDown scheme with m_PaneDblClickDelegate; a handler added here must be
        /// removed here, since remove looks only at this field.
        /// </summary>
        public event IStatusBarEvents_PaneDblClickEventHandler PaneDblClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) Init();
                    IStatusBarEvents_SinkHelper EventSink = new IStatusBarEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(EventSink, out dwCookie);
                    EventSink.m_dwCookie = dwCookie;
                    EventSink.m_PaneDblClickDelegate = value;
                    m_aEventSinkHelpers.Add(EventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int hc = m_aEventSinkHelpers.Count;
                    if (hc <= 0) return;
                    int index = 0; 
                    do
                    {
                        IStatusBarEvents_SinkHelper SinkHelper = (IStatusBarEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (SinkHelper.m_PaneDblClickDelegate != null && SinkHelper.m_PaneDblClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (hc <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < hc);
                }
            }
        }

        /// <summary>
        /// Follows the same scheme with m_PaneClickDelegate, so a sink made for this event is
        /// distinct from one made for PaneDblClick even when both hold the same delegate.
        /// </summary>
        public event IStatusBarEvents_PaneClickEventHandler PaneClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) Init();
                    IStatusBarEvents_SinkHelper EventSink = new IStatusBarEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(EventSink, out dwCookie);
                    EventSink.m_dwCookie = dwCookie;
                    EventSink.m_PaneClickDelegate = value;
                    m_aEventSinkHelpers.Add(EventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int hc = m_aEventSinkHelpers.Count;
                    if (hc <= 0) return;
                    int index = 0; 
                    do
                    {
                        IStatusBarEvents_SinkHelper SinkHelper = (IStatusBarEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (SinkHelper.m_PaneClickDelegate != null && SinkHelper.m_PaneClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (hc <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < hc);
                }
            }
        }

        /// <summary>
        /// Follows the MouseDown scheme with m_SwitchPaneClickDelegate; its remove counts sinks
        /// from all events when deciding whether to release the point.
        /// </summary>
        public event IStatusBarEvents_SwitchPaneClickEventHandler SwitchPaneClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) Init();
                    IStatusBarEvents_SinkHelper EventSink = new IStatusBarEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(EventSink, out dwCookie);
                    EventSink.m_dwCookie = dwCookie;
                    EventSink.m_SwitchPaneClickDelegate = value;
                    m_aEventSinkHelpers.Add(EventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int hc = m_aEventSinkHelpers.Count;
                    if (hc <= 0) return;
                    int index = 0; 
                    do
                    {
                        IStatusBarEvents_SinkHelper SinkHelper = (IStatusBarEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (SinkHelper.m_SwitchPaneClickDelegate != null && SinkHelper.m_SwitchPaneClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (hc <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < hc);
                }
            }
        }

        /// <summary>
        /// Follows the same scheme with m_SliderPaneClickDelegate, the last of the six events
        /// sharing this list and point.
        /// </summary>
        public event IStatusBarEvents_SliderPaneClickEventHandler SliderPaneClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) Init();
                    IStatusBarEvents_SinkHelper EventSink = new IStatusBarEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(EventSink, out dwCookie);
                    EventSink.m_dwCookie = dwCookie;
                    EventSink.m_SliderPaneClickDelegate = value;
                    m_aEventSinkHelpers.Add(EventSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int hc = m_aEventSinkHelpers.Count;
                    if (hc <= 0) return;
                    int index = 0; 
                    do
                    {
                        IStatusBarEvents_SinkHelper SinkHelper = (IStatusBarEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (SinkHelper.m_SliderPaneClickDelegate != null && SinkHelper.m_SliderPaneClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (hc <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < hc);
                }
            }
        }
        /// <summary>
        /// Only stores the source, so nothing connects until the first add; the cast throws
        /// InvalidCastException when objSource is not a connection point container.
        /// </summary>
        public IStatusBarEvents_EventProvider(Object objSource)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
        }
        /// <summary>
        /// Runs the sink cleanup now, then SuppressFinalize stops the garbage collector from calling a
        /// finalizer for this instance.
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
                        IStatusBarEvents_SinkHelper helper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[i];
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
