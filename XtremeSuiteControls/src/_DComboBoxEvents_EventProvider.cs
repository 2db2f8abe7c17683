/*
 * Connects .NET handlers to a COM combo box's event source through the standard connection-point
 * protocol. The container passed to the constructor is asked for one connection point, looked up
 * lazily by Init on the first add. Each add_ call creates its own sink helper holding a single
 * delegate, advises it, and stores it in a shared list. Each remove_ call finds the first helper
 * holding an equal delegate and unadvises it. When the last subscription goes, or on Dispose, the
 * connection point is released and both fields are set back to null, so a later add starts over
 * with Init.
 */
namespace XtremeSuiteControls
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;
	
    #region _DComboBoxEvents_EventProvider

    internal sealed partial class _DComboBoxEvents_EventProvider
        : _DComboBoxEvents_Event, IDisposable
    {
	
        #region Private storage

        /// <summary>
        /// Set once by the constructor and never cleared, so Init can run again after the
        /// connection point has been released.
        /// </summary>
        private IConnectionPointContainer        m_ConnectionPointContainer;

        /// <summary>
        /// One entry per live subscription, whatever its event, each a _DComboBoxEvents_SinkHelper
        /// with one delegate field set; null whenever m_ConnectionPoint is null.
        /// </summary>
        private ArrayList                        m_aEventSinkHelpers;

        /// <summary>
        /// Null both before the first add and after the last remove or Dispose; every add_ method
        /// tests it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint                 m_ConnectionPoint;

        /// <summary>
        /// Must run under the caller's lock, since it replaces both m_ConnectionPoint and the
        /// helper list; the fixed GUID names the event interface that the container is asked for.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid tempGuid =
                new Guid(new Byte[] {0xE6, 0xCB, 0xA1, 0xFF, 0x44, 0x4B, 0xEE, 0x4B,
                    0xA7, 0xA8, 0x8F, 0x59, 0x54, 0x39, 0x0D, 0x95});

            // FindConnectionPoint takes the interface id by reference and hands back the matching
            // connection point through the out parameter.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            // Starts a fresh, empty list, so helpers from a connection point released earlier are
            // never mixed with the new one.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes by giving every handler its own COM advise, so adding the same delegate twice
        /// yields two helpers and two separate cookies.
        /// </summary>
        public void add_Click(_DComboBoxEvents_ClickEventHandler Handler)
        {
            // The lock serializes this with the remove_ methods and Dispose, which share the
            // connection point and list.
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DComboBoxEvents_SinkHelper    tempSinkHelper = new _DComboBoxEvents_SinkHelper();
                Int32   intCookie = 0;
                // Advise runs before the helper is stored, so if it throws the list is left
                // without the new entry.
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                // The cookie identifies this one subscription and is the only value Unadvise
                // accepts later to cancel it.
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_ClickDelegate = Handler;
                // Helpers for all events share this list, which is why the remove_ methods test
                // the delegate field of their own event only.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Cancels at most one subscription: the first helper, in insertion order, whose Click
        /// delegate equals Handler; if none matches, or nothing was ever added, the call does
        /// nothing.
        /// </summary>
        public void remove_Click(_DComboBoxEvents_ClickEventHandler Handler)
        {
            lock(this)
            {
                // A null list means no subscriptions exist, either before the first add or after
                // the connection point was released.
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    // Taken before any removal; the loop stops at the first match, so the
                    // shrinking list never disturbs the index.
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DComboBoxEvents_SinkHelper    tempSinkHelper = (_DComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object still matches.
                        if ((null != tempSinkHelper.m_ClickDelegate) && (tempSinkHelper.m_ClickDelegate.Equals(Handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            // The helper has already left the list, and its stored cookie tells
                            // the connection point which advise to drop.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // intCount is the size before RemoveAt. With a Click and a KeyDown
                            // helper, removing Click sees 2 and keeps the connection point;
                            // removing KeyDown next sees 1, so the list is now empty and
                            // everything is released.
                            if (intCount == 1)
                            {
                                // Dropping the runtime callable wrapper here lets the next add
                                // obtain a fresh connection point through Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        intIndex++;
                    }//while
                }
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with the handler stored in the KeyDown field of a new helper.
        /// </summary>
        public void add_KeyDown(_DComboBoxEvents_KeyDownEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DComboBoxEvents_SinkHelper    tempSinkHelper = new _DComboBoxEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_KeyDownDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Looks only at KeyDown delegates, so Click or other helpers holding the same method are
        /// never touched.
        /// </summary>
        public void remove_KeyDown(_DComboBoxEvents_KeyDownEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DComboBoxEvents_SinkHelper    tempSinkHelper = (_DComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        if ((null != tempSinkHelper.m_KeyDownDelegate) && (tempSinkHelper.m_KeyDownDelegate.Equals(Handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Releases the connection point only when this helper was the last
                            // subscription for any event.
                            if (intCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        intIndex++;
                    }//while
                }
            }
        }

        /// <summary>
        /// Each KeyPress subscription gets its own helper and cookie, even for a handler that is
        /// already registered.
        /// </summary>
        public void add_KeyPress(_DComboBoxEvents_KeyPressEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DComboBoxEvents_SinkHelper    tempSinkHelper = new _DComboBoxEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_KeyPressDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first equal KeyPress delegate; a handler added twice needs two calls to
        /// go away completely.
        /// </summary>
        public void remove_KeyPress(_DComboBoxEvents_KeyPressEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DComboBoxEvents_SinkHelper    tempSinkHelper = (_DComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        if ((null != tempSinkHelper.m_KeyPressDelegate) && (tempSinkHelper.m_KeyPressDelegate.Equals(Handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (intCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        intIndex++;
                    }//while
                }
            }
        }

        /// <summary>
        /// Creates and advises a helper whose only non-null delegate is the KeyUp handler.
        /// </summary>
        public void add_KeyUp(_DComboBoxEvents_KeyUpEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DComboBoxEvents_SinkHelper    tempSinkHelper = new _DComboBoxEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_KeyUpDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// If no KeyUp helper matches, the loop runs to intCount and leaves the list and the
        /// connection point as they were.
        /// </summary>
        public void remove_KeyUp(_DComboBoxEvents_KeyUpEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DComboBoxEvents_SinkHelper    tempSinkHelper = (_DComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        if ((null != tempSinkHelper.m_KeyUpDelegate) && (tempSinkHelper.m_KeyUpDelegate.Equals(Handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (intCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        intIndex++;
                    }//while
                }
            }
        }

        /// <summary>
        /// Advises a new helper for the Change event; Init runs first when no connection point is
        /// held.
        /// </summary>
        public void add_Change(_DComboBoxEvents_ChangeEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DComboBoxEvents_SinkHelper    tempSinkHelper = new _DComboBoxEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_ChangeDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Matches on the Change field only; the first equal delegate wins and the loop then
        /// breaks.
        /// </summary>
        public void remove_Change(_DComboBoxEvents_ChangeEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DComboBoxEvents_SinkHelper    tempSinkHelper = (_DComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        if ((null != tempSinkHelper.m_ChangeDelegate) && (tempSinkHelper.m_ChangeDelegate.Equals(Handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (intCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        intIndex++;
                    }//while
                }
            }
        }

        /// <summary>
        /// Same add sequence, storing the handler in the DblClick field.
        /// </summary>
        public void add_DblClick(_DComboBoxEvents_DblClickEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DComboBoxEvents_SinkHelper    tempSinkHelper = new _DComboBoxEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_DblClickDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Unadvises the first helper with an equal DblClick delegate, releasing everything if it
        /// was the only helper left.
        /// </summary>
        public void remove_DblClick(_DComboBoxEvents_DblClickEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DComboBoxEvents_SinkHelper    tempSinkHelper = (_DComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        if ((null != tempSinkHelper.m_DblClickDelegate) && (tempSinkHelper.m_DblClickDelegate.Equals(Handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (intCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        intIndex++;
                    }//while
                }
            }
        }

        /// <summary>
        /// Adds a DropDown subscription with its own advise cookie.
        /// </summary>
        public void add_DropDown(_DComboBoxEvents_DropDownEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DComboBoxEvents_SinkHelper    tempSinkHelper = new _DComboBoxEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_DropDownDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first matching DropDown helper; any other event's helpers keep the
        /// connection point alive.
        /// </summary>
        public void remove_DropDown(_DComboBoxEvents_DropDownEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DComboBoxEvents_SinkHelper    tempSinkHelper = (_DComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        if ((null != tempSinkHelper.m_DropDownDelegate) && (tempSinkHelper.m_DropDownDelegate.Equals(Handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (intCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                        intIndex++;
                    }//while
                }
            }
        }
        #endregion

        #region Construction

        /// <summary>
        /// The cast throws if the object is not a connection-point container; no connection point
        /// is requested until the first add.
        /// </summary>
        public _DComboBoxEvents_EventProvider(Object ConnectionPointContainer_In)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)(ConnectionPointContainer_In);
        }

        #endregion

        /// <summary>
        /// Unadvises every stored helper, releases the connection point and clears both fields; if
        /// nothing is connected it does no COM work.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The count is read only after the null test, since the list is null whenever
                    // the connection point is.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DComboBoxEvents_SinkHelper helper = (_DComboBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released once, after all cookies have been unadvised, because each Unadvise
                    // call goes through this object.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs even when nothing was connected, and outside the lock.
            GC.SuppressFinalize(this);
        }
    }
    #endregion
}
