/*
 * Connects .NET handlers for four date-time picker events (Change, DropDown, CloseUp, DblClick) to
 * a COM event source through a connection point. The connection point is looked up lazily by Init
 * on the first add, using the container given to the constructor. Every add_ call advises its own
 * sink helper that carries one delegate and keeps it in a shared list. A remove_ call unadvises
 * the first helper with an equal delegate for that event. Removing the last helper, or calling
 * Dispose, releases the connection point and nulls both fields, so the next add calls Init again.
 */
namespace XtremeSuiteControls
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;

    #region _DDateTimePickerEvents_EventProvider

    internal sealed partial class _DDateTimePickerEvents_EventProvider
        : _DDateTimePickerEvents_Event, IDisposable
    {
	
        #region Private storage

        /// <summary>
        /// Kept for the object's lifetime so that Init can reconnect after a full release.
        /// </summary>
        private IConnectionPointContainer        m_ConnectionPointContainer;

        /// <summary>
        /// Holds _DDateTimePickerEvents_SinkHelper entries for every event together; it is null
        /// exactly when m_ConnectionPoint is.
        /// </summary>
        private ArrayList                        m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove or Dispose.
        /// </summary>
        private IConnectionPoint                 m_ConnectionPoint;

        /// <summary>
        /// Called only from the add_ methods while they hold the lock; the GUID is the event
        /// interface id that the container is asked for.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid tempGuid =
                new Guid(new Byte[] {0xDA, 0xE6, 0xB3, 0xCE, 0x7E, 0x7A, 0xB6, 0x43,
                0x84, 0x68, 0x0B, 0x74, 0xAD, 0xBA, 0x11, 0x68});

            // The connection point for that interface id comes back through the out parameter.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            // A new empty list goes with each newly found connection point.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes Handler to Change with a fresh helper and cookie, so registering one delegate
        /// twice yields two advises.
        /// </summary>
        public void add_Change(_DDateTimePickerEvents_ChangeEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DDateTimePickerEvents_SinkHelper    tempSinkHelper = new _DDateTimePickerEvents_SinkHelper();
                Int32   intCookie = 0;
                // The helper is added to the list only after Advise succeeds and the cookie has
                // been recorded.
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_ChangeDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Unadvises the first helper whose Change delegate equals Handler; a null list or no match
        /// leaves everything unchanged.
        /// </summary>
        public void remove_Change(_DDateTimePickerEvents_ChangeEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    // Count before removal; the break after the first match keeps the index valid.
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DDateTimePickerEvents_SinkHelper    tempSinkHelper = (_DDateTimePickerEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        if ((null != tempSinkHelper.m_ChangeDelegate) && (tempSinkHelper.m_ChangeDelegate.Equals(Handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // A value of 1 means the removed helper was the last one for any
                            // event, so the connection point is released and the list dropped.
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
        /// Same advise sequence as add_Change, storing the handler in the DropDown field.
        /// </summary>
        public void add_DropDown(_DDateTimePickerEvents_DropDownEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DDateTimePickerEvents_SinkHelper    tempSinkHelper = new _DDateTimePickerEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_DropDownDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Only DropDown delegates are compared, so helpers for other events sharing this list are
        /// skipped.
        /// </summary>
        public void remove_DropDown(_DDateTimePickerEvents_DropDownEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DDateTimePickerEvents_SinkHelper    tempSinkHelper = (_DDateTimePickerEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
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

        /// <summary>
        /// Each CloseUp handler gets its own helper and cookie.
        /// </summary>
        public void add_CloseUp(_DDateTimePickerEvents_CloseUpEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DDateTimePickerEvents_SinkHelper    tempSinkHelper = new _DDateTimePickerEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_CloseUpDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first equal CloseUp delegate and stops; a handler added twice needs two
        /// calls to remove.
        /// </summary>
        public void remove_CloseUp(_DDateTimePickerEvents_CloseUpEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DDateTimePickerEvents_SinkHelper    tempSinkHelper = (_DDateTimePickerEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
                        if ((null != tempSinkHelper.m_CloseUpDelegate) && (tempSinkHelper.m_CloseUpDelegate.Equals(Handler)))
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
        /// Advises a helper whose only set delegate is the DblClick handler.
        /// </summary>
        public void add_DblClick(_DDateTimePickerEvents_DblClickEventHandler Handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                _DDateTimePickerEvents_SinkHelper    tempSinkHelper = new _DDateTimePickerEvents_SinkHelper();
                Int32   intCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out intCookie);
                tempSinkHelper.m_dwCookie = intCookie;
                tempSinkHelper.m_DblClickDelegate = Handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first matching DblClick helper, releasing the connection point if the list
        /// is then empty.
        /// </summary>
        public void remove_DblClick(_DDateTimePickerEvents_DblClickEventHandler Handler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int intIndex = 0;
                    int intCount = m_aEventSinkHelpers.Count;
                    while (intIndex < intCount)
                    {
                        _DDateTimePickerEvents_SinkHelper    tempSinkHelper = (_DDateTimePickerEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]);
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
        #endregion

        #region Construction

        /// <summary>
        /// The argument must implement the connection-point container interface or the cast throws;
        /// no COM connection is made here.
        /// </summary>
        public _DDateTimePickerEvents_EventProvider(Object ConnectionPointContainer_In)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)(ConnectionPointContainer_In);
        }

        #endregion

        /// <summary>
        /// Cancels every remaining subscription with its cookie, then releases the connection
        /// point; when nothing is connected only SuppressFinalize runs.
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
                        _DDateTimePickerEvents_SinkHelper helper = (_DDateTimePickerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released after all Unadvise calls, which still need the connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
    #endregion
}
