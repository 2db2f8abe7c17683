#pragma warning disable 1591

namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DProgressBarEvents_EventProvider : _DProgressBarEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept for the object's lifetime, so Init can look the connection point up again whenever
        /// it has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per subscription of any of the three events, in subscription order; null
        /// before the first add_ and after the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; each add_ treats that as the signal to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock; FindConnectionPoint reports failure as an exception before
        /// either field changes, so the next add_ simply retries.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // IID of the source interface whose connection point is requested from the container.
            Guid tmpIID = new Guid(0xe5012c11, 0xd6f7, 0x4a60, 0xbc, 0x80, 0x6b, 0x4d, 0x58, 0x11, 0x2a, 0x97);

            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // A fresh list each time, so a reconnect never carries helpers from an earlier
            // connection.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The lock makes Init, Advise and the list update one step relative to other add_, remove_
        /// and Dispose calls.
        /// </summary>
        public void add_MouseDown(_DProgressBarEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Each subscription gets its own helper and its own Advise: adding the same
                // handler twice makes two connections, and each remove_ call takes back only one.
                _DProgressBarEvents_SinkHelper tmpSinkHelper = new _DProgressBarEvents_SinkHelper();
                int tmpCookie = 0;
                // The cookie is the only key Unadvise accepts, so it is stored on the helper; if
                // Advise throws, the helper never reaches the list.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_MouseDown(_DProgressBarEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, so removal does nothing, as it does for
                // a handler that was never added.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once; the loop breaks right after RemoveAt, so the old
                    // count never indexes past the shortened list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DProgressBarEvents_SinkHelper tmpSinkHelper = (_DProgressBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // One helper type serves all three events, so helpers made for another
                        // event have a null delegate here and are skipped; Equals matches
                        // delegates with the same target and method.
                        if (tmpSinkHelper.m_MouseDownDelegate != null && tmpSinkHelper.m_MouseDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means this was the last
                            // helper of any event: with MouseDown and MouseUp subscribed, removing
                            // MouseDown sees 2 and keeps the connection, then removing MouseUp
                            // sees 1 and releases it.
                            if (count == 1)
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
        }

        public void add_MouseMove(_DProgressBarEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DProgressBarEvents_SinkHelper tmpSinkHelper = new _DProgressBarEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_MouseMove(_DProgressBarEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DProgressBarEvents_SinkHelper tmpSinkHelper = (_DProgressBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_MouseMoveDelegate != null && tmpSinkHelper.m_MouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (count == 1)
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
        }

        public void add_MouseUp(_DProgressBarEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DProgressBarEvents_SinkHelper tmpSinkHelper = new _DProgressBarEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_MouseUp(_DProgressBarEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DProgressBarEvents_SinkHelper tmpSinkHelper = (_DProgressBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_MouseUpDelegate != null && tmpSinkHelper.m_MouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (count == 1)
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
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object doesn't implement
        /// IConnectionPointContainer; no connection is made until the first add_.
        /// </summary>
        public _DProgressBarEvents_EventProvider(object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }

        /// <summary>
        /// Unadvises every remaining subscription and releases the connection point;
        /// m_ConnectionPointContainer is kept, so an add_ after Dispose reconnects through Init.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // Only a connected provider holds advised helpers, so when it is null there are no
                // cookies to undo.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DProgressBarEvents_SinkHelper helper = (_DProgressBarEvents_SinkHelper)m_aEventSinkHelpers[i];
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
