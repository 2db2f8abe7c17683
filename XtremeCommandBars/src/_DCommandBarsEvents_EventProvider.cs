/*
 * Lets managed handlers subscribe to the events of a native component and unsubscribe from them,
 * using the connection-point mechanism that the component exposes through the container passed to
 * the constructor. Every add_ call creates a fresh sink helper, registers it with the connection
 * point through Advise, stores the returned cookie and one handler delegate on it, and appends it
 * to a shared list. Every remove_ call searches that list for the first helper holding an equal
 * delegate in the matching field, takes it out and unregisters it with its cookie. When the last
 * helper is removed, the connection point is released and both it and the list are set to null, so
 * the next add_ call runs Init again. All additions and removals lock on the instance, so the
 * list, the cookies and the connection point change together.
 */
namespace XtremeCommandBars
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;

    /// <summary>
    /// Implements each event of the event interface as an add_/remove_ pair, plus IDisposable. The
    /// instance starts with only the container set; the connection point and the helper list both
    /// appear on the first subscription and both disappear together when the list empties. So a
    /// non-null m_aEventSinkHelpers always comes with a non-null m_ConnectionPoint.
    /// </summary>
    internal sealed class _DCommandBarsEvents_EventProvider : _DCommandBarsEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can ask it for the connection
        /// point again after a full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per live subscription, in the order they were added. Each entry is a sink
        /// helper with exactly one handler field set by the add_ call that created it. The list is
        /// null before the first subscription and after the last one is removed; the remove_
        /// methods rely on that null check to do nothing in those states.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is active; every add_ method tests this field to decide
        /// whether Init must run first. It is cleared only after Marshal.ReleaseComObject in a
        /// remove_ method.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from an add_ method, inside its lock, and only while m_ConnectionPoint is
        /// null. It looks up the connection point for the event interface and starts a new, empty
        /// helper list. If FindConnectionPoint throws, both fields keep their null values, so the
        /// calling add_ method fails before it creates or records any helper.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // The interface identifier of the event interface whose connection point is requested;
            // the bytes go to the Guid constructor unchanged and must match the interface the sink
            // helper implements.
            Guid riid = new Guid(new byte[] { 0x94, 0xf6, 0x1f, 0x15, 0x1a, 0x1d, 250, 0x4a, 0x8d, 0xff, 0x87, 0x98, 0xa2, 0x18, 0x12, 0x26 });
            // The riid is passed by reference only because the interop signature requires it. A
            // failed lookup surfaces as an exception from this call.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            // Stored only after the lookup returns, so an exception above leaves the field null
            // and the next add_ call tries the lookup again.
            this.m_ConnectionPoint = point;
            // A new list replaces whatever the field held. This is harmless because Init runs only
            // when the connection point is null, and the remove_ methods null the list at that
            // same moment.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one Execute handler. Each call gets its own helper and its own Advise cookie,
        /// even for a handler that is already subscribed. Adding the same delegate twice therefore
        /// produces two registrations, and it takes two remove_Execute calls to undo both. A null
        /// handler is not rejected: it gets a helper that no remove_ method can ever match, because
        /// every remove_ method skips null fields.
        /// </summary>
        public void add_Execute(_DCommandBarsEvents_ExecuteEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            // Locking on the instance makes the lazy Init, the Advise call and the list append one
            // step relative to every other add_ or remove_ call on this provider.
            lock (this)
            {
                // True on the first subscription and again after the last handler was removed. In
                // the second case Init asks the same container for a fresh connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper per subscription keeps cookies one-to-one with list entries, so
                // removing one handler unadvises exactly one sink and leaves the others
                // registered.
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                // Registers the helper with the native side and receives the cookie that Unadvise
                // will need later. If Advise throws, the helper never reaches the list and the
                // provider's state stays as it was before the call.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                // The cookie is kept on the helper itself, so a remove_ method needs only the list
                // entry to unregister it.
                helper.m_dwCookie = dwCookie;
                // Only the Execute field is set, so only remove_Execute can match this helper. A
                // helper never carries handlers for two events.
                helper.m_ExecuteDelegate = handler;
                // The append comes last, after a successful Advise. As a result, every helper in
                // the list holds a valid cookie.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes an Update handler in the same way as add_Execute. The handler is kept in
        /// m_UpdateDelegate, so remove_Update is the only method that can later find this helper
        /// and unadvise its cookie.
        /// </summary>
        public void add_Update(_DCommandBarsEvents_UpdateEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_UpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a Resize handler. The helper stores it in m_ResizeDelegate; each call adds
        /// one more Advise registration and one more list entry, so the list length always equals
        /// the number of active subscriptions across all events.
        /// </summary>
        public void add_Resize(_DCommandBarsEvents_ResizeEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ResizeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a GetClientBordersWidth handler through a new advised helper whose only set
        /// handler field is m_GetClientBordersWidthDelegate. If this is the first subscription,
        /// Init runs first under the same lock.
        /// </summary>
        public void add_GetClientBordersWidth(_DCommandBarsEvents_GetClientBordersWidthEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_GetClientBordersWidthDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a ControlSelected handler. As with every add_ method, a failure in Init or
        /// Advise propagates to the caller and leaves no helper in the list.
        /// </summary>
        public void add_ControlSelected(_DCommandBarsEvents_ControlSelectedEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ControlSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes an InitCommandsPopup handler by advising a fresh helper and recording its
        /// cookie. Only remove_InitCommandsPopup looks at m_InitCommandsPopupDelegate.
        /// </summary>
        public void add_InitCommandsPopup(_DCommandBarsEvents_InitCommandsPopupEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_InitCommandsPopupDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a ResizeClient handler. Registering it twice yields two helpers and two
        /// cookies, which two separate remove_ResizeClient calls release one at a time.
        /// </summary>
        public void add_ResizeClient(_DCommandBarsEvents_ResizeClientEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ResizeClientDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a SpecialColorChanged handler through its own advised helper, appended after
        /// any helpers added earlier for this or other events.
        /// </summary>
        public void add_SpecialColorChanged(_DCommandBarsEvents_SpecialColorChangedEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SpecialColorChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a RepositionAlignedControls handler. The lazy Init check means this can be
        /// the call that first obtains the connection point from the container.
        /// </summary>
        public void add_RepositionAlignedControls(_DCommandBarsEvents_RepositionAlignedControlsEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_RepositionAlignedControlsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a Customization handler. The helper is distinct from any created for
        /// CustomizationDone, CustomizationResetAll or the toolbar customization events, because
        /// each add_ method sets a different field.
        /// </summary>
        public void add_Customization(_DCommandBarsEvents_CustomizationEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_CustomizationDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a ToolBarVisibleChanged handler by advising a new helper and storing the
        /// handler in m_ToolBarVisibleChangedDelegate for later matching by
        /// remove_ToolBarVisibleChanged.
        /// </summary>
        public void add_ToolBarVisibleChanged(_DCommandBarsEvents_ToolBarVisibleChangedEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ToolBarVisibleChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a ControlRButtonUp handler. The cookie recorded here is the one passed back
        /// to Unadvise when remove_ControlRButtonUp finds this helper.
        /// </summary>
        public void add_ControlRButtonUp(_DCommandBarsEvents_ControlRButtonUpEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ControlRButtonUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a CustomizationDone handler, using the same lock, lazy Init, Advise, record
        /// and append sequence as every other add_ method.
        /// </summary>
        public void add_CustomizationDone(_DCommandBarsEvents_CustomizationDoneEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_CustomizationDoneDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a CommandBarKeyDown handler. The Advise call runs while the instance lock is
        /// held, so a concurrent remove_ call waits until the helper has been appended.
        /// </summary>
        public void add_CommandBarKeyDown(_DCommandBarsEvents_CommandBarKeyDownEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_CommandBarKeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a ToolBarContextMenu handler through a fresh helper whose single set handler
        /// field is m_ToolBarContextMenuDelegate.
        /// </summary>
        public void add_ToolBarContextMenu(_DCommandBarsEvents_ToolBarContextMenuEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ToolBarContextMenuDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a TrackingModeChanged handler. The subscription holds a connection-point
        /// registration until remove_TrackingModeChanged is called with an equal delegate.
        /// </summary>
        public void add_TrackingModeChanged(_DCommandBarsEvents_TrackingModeChangedEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_TrackingModeChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a CustomizationResetToolBar handler. Matching on removal uses delegate
        /// equality, so an equivalent delegate built later for the same target and method also
        /// removes it.
        /// </summary>
        public void add_CustomizationResetToolBar(_DCommandBarsEvents_CustomizationResetToolBarEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_CustomizationResetToolBarDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a CustomizationAddToolBar handler by advising a new helper and recording its
        /// cookie and handler before appending it to the shared list.
        /// </summary>
        public void add_CustomizationAddToolBar(_DCommandBarsEvents_CustomizationAddToolBarEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_CustomizationAddToolBarDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a CustomizationDeleteToolBar handler. Like the other add_ methods, it never
        /// reuses an existing helper, even one already advised for this provider.
        /// </summary>
        public void add_CustomizationDeleteToolBar(_DCommandBarsEvents_CustomizationDeleteToolBarEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_CustomizationDeleteToolBarDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a ControlNotify handler. The helper enters the list only after Advise
        /// succeeds, which keeps every list entry paired with a live cookie.
        /// </summary>
        public void add_ControlNotify(_DCommandBarsEvents_ControlNotifyEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ControlNotifyDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a GetActiveDocumentID handler through a new advised helper;
        /// remove_GetActiveDocumentID is the only method that checks m_GetActiveDocumentIDDelegate.
        /// </summary>
        public void add_GetActiveDocumentID(_DCommandBarsEvents_GetActiveDocumentIDEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_GetActiveDocumentIDDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a CustomizationResetAll handler. When the list is empty this call re-creates
        /// both the connection point and the list through Init before advising.
        /// </summary>
        public void add_CustomizationResetAll(_DCommandBarsEvents_CustomizationResetAllEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_CustomizationResetAllDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a MessageBarClosed handler with its own helper and cookie, independent of all
        /// other subscriptions held by this provider.
        /// </summary>
        public void add_MessageBarClosed(_DCommandBarsEvents_MessageBarClosedEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MessageBarClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes an OLEStartDrag handler. The helper records the cookie it received, so
        /// unsubscribing later affects only this registration.
        /// </summary>
        public void add_OLEStartDrag(_DCommandBarsEvents_OLEStartDragEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OLEStartDragDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes an OLECompleteDrag handler through the same advised-helper pattern. It is the
        /// last add_ method and, like the others, it only ever grows the list by one entry.
        /// </summary>
        public void add_OLECompleteDrag(_DCommandBarsEvents_OLECompleteDragEventHandler handler)
        {
            _DCommandBarsEvents_SinkHelper helper;
            int dwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DCommandBarsEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OLECompleteDragDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first subscription whose Execute handler equals the one given, comparing by
        /// delegate equality. If nothing matches, or no subscription exists at all, nothing
        /// changes. Example: the list holds [A (Execute h), B (Update g), C (Execute h)]. The first
        /// call removes A and unadvises A's cookie, and the connection stays open because count was
        /// 3. A second call then removes C, because index 0 is now B.
        /// </summary>
        public void remove_Execute(_DCommandBarsEvents_ExecuteEventHandler handler)
        {
            // The same lock as the add_ methods, so the search, the removal and a possible release
            // cannot interleave with a subscription being added.
            lock (this)
            {
                // Null means no subscription exists, either before any add_ call or after the last
                // removal. Returning quietly here makes removing an unknown handler a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    // Captured before any removal. Inside the loop, count == 1 therefore means the
                    // list held exactly one helper and is now empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    // A forward scan finds the earliest match, so among duplicate subscriptions
                    // the oldest one is removed first.
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers created for other events have this field null and are skipped.
                        // The null check also keeps Equals from being called on a null field.
                        if ((helper.m_ExecuteDelegate != null) && helper.m_ExecuteDelegate.Equals(handler))
                        {
                            // Removing from the list changes the indexes of later entries. That is
                            // harmless because the loop ends with break right after this match.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie stored by add_Execute identifies exactly this sink to the
                            // connection point. Because the helper has already left the list, an
                            // exception here still leaves it out of the list.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Uses the count taken before RemoveAt: with count 1 the list is now
                            // empty, so the connection point is released. With count 3 it stays
                            // open for the remaining two helpers.
                            if (count == 1)
                            {
                                // Drops this wrapper's reference to the native connection point;
                                // the container field is kept, so Init can look the connection
                                // point up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list together with the connection point restores the
                                // initial state. The null check above then turns later remove_
                                // calls into no-ops, and the next add_ call runs Init.
                                this.m_aEventSinkHelpers = null;
                            }
                            // At most one subscription is removed per call, and leaving
                            // immediately avoids indexing the list after it may have been set to
                            // null.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the earliest Update subscription whose handler equals the argument, unadvising
        /// its cookie. If that helper was the only one left, it also releases the connection point
        /// and nulls the list.
        /// </summary>
        public void remove_Update(_DCommandBarsEvents_UpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UpdateDelegate != null) && helper.m_UpdateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Resize subscription. Helpers for other events are skipped because their
        /// m_ResizeDelegate is null, and a handler that was never added leaves the list untouched.
        /// </summary>
        public void remove_Resize(_DCommandBarsEvents_ResizeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ResizeDelegate != null) && helper.m_ResizeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one GetClientBordersWidth subscription. The release step runs only if the list
        /// held exactly one helper when the call began, so removing one of two leaves the
        /// connection open.
        /// </summary>
        public void remove_GetClientBordersWidth(_DCommandBarsEvents_GetClientBordersWidthEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetClientBordersWidthDelegate != null) && helper.m_GetClientBordersWidthDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first ControlSelected subscription matching by delegate equality; a second
        /// identical subscription, if any, stays advised until another call.
        /// </summary>
        public void remove_ControlSelected(_DCommandBarsEvents_ControlSelectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ControlSelectedDelegate != null) && helper.m_ControlSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one InitCommandsPopup subscription. The count captured before RemoveAt decides
        /// whether this removal empties the list and triggers the release.
        /// </summary>
        public void remove_InitCommandsPopup(_DCommandBarsEvents_InitCommandsPopupEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_InitCommandsPopupDelegate != null) && helper.m_InitCommandsPopupDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one ResizeClient subscription and unadvises it with the cookie recorded by
        /// add_ResizeClient. When the list is null the call does nothing.
        /// </summary>
        public void remove_ResizeClient(_DCommandBarsEvents_ResizeClientEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ResizeClientDelegate != null) && helper.m_ResizeClientDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the earliest SpecialColorChanged subscription equal to the argument, then stops
        /// scanning, so index shifts from RemoveAt never affect the loop.
        /// </summary>
        public void remove_SpecialColorChanged(_DCommandBarsEvents_SpecialColorChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SpecialColorChangedDelegate != null) && helper.m_SpecialColorChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one RepositionAlignedControls subscription. If it was the last subscription for
        /// any event, the provider returns to the state it had before the first add_ call.
        /// </summary>
        public void remove_RepositionAlignedControls(_DCommandBarsEvents_RepositionAlignedControlsEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RepositionAlignedControlsDelegate != null) && helper.m_RepositionAlignedControlsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Customization subscription. Only m_CustomizationDelegate is compared, so
        /// helpers for CustomizationDone or CustomizationResetAll with the same target are never
        /// touched.
        /// </summary>
        public void remove_Customization(_DCommandBarsEvents_CustomizationEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CustomizationDelegate != null) && helper.m_CustomizationDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first ToolBarVisibleChanged subscription whose handler equals the argument,
        /// unadvises it, and releases the connection point if none remain.
        /// </summary>
        public void remove_ToolBarVisibleChanged(_DCommandBarsEvents_ToolBarVisibleChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ToolBarVisibleChangedDelegate != null) && helper.m_ToolBarVisibleChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one ControlRButtonUp subscription. The lock makes it wait for any add_ call in
        /// progress, so it sees that call's helper if it was already appended.
        /// </summary>
        public void remove_ControlRButtonUp(_DCommandBarsEvents_ControlRButtonUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ControlRButtonUpDelegate != null) && helper.m_ControlRButtonUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one CustomizationDone subscription through the same scan, remove, unadvise and
        /// optional release sequence as remove_Execute.
        /// </summary>
        public void remove_CustomizationDone(_DCommandBarsEvents_CustomizationDoneEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CustomizationDoneDelegate != null) && helper.m_CustomizationDoneDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one CommandBarKeyDown subscription. For a list of 2 holding this helper and
        /// another, count is 2, so only the cookie is unadvised and the connection point stays.
        /// </summary>
        public void remove_CommandBarKeyDown(_DCommandBarsEvents_CommandBarKeyDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CommandBarKeyDownDelegate != null) && helper.m_CommandBarKeyDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the earliest ToolBarContextMenu subscription equal to the argument. Calling it
        /// again with the same handler removes the next duplicate, if one exists.
        /// </summary>
        public void remove_ToolBarContextMenu(_DCommandBarsEvents_ToolBarContextMenuEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ToolBarContextMenuDelegate != null) && helper.m_ToolBarContextMenuDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one TrackingModeChanged subscription. If no helper holds an equal delegate, the
        /// loop runs to the end without changing anything.
        /// </summary>
        public void remove_TrackingModeChanged(_DCommandBarsEvents_TrackingModeChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_TrackingModeChangedDelegate != null) && helper.m_TrackingModeChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one CustomizationResetToolBar subscription, matched by delegate equality on
        /// m_CustomizationResetToolBarDelegate alone.
        /// </summary>
        public void remove_CustomizationResetToolBar(_DCommandBarsEvents_CustomizationResetToolBarEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CustomizationResetToolBarDelegate != null) && helper.m_CustomizationResetToolBarDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one CustomizationAddToolBar subscription and unadvises its cookie. If the list
        /// held only this helper, it also releases and nulls the connection point.
        /// </summary>
        public void remove_CustomizationAddToolBar(_DCommandBarsEvents_CustomizationAddToolBarEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CustomizationAddToolBarDelegate != null) && helper.m_CustomizationAddToolBarDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one CustomizationDeleteToolBar subscription. A null list, left by an earlier
        /// final removal, makes the call a no-op.
        /// </summary>
        public void remove_CustomizationDeleteToolBar(_DCommandBarsEvents_CustomizationDeleteToolBarEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CustomizationDeleteToolBarDelegate != null) && helper.m_CustomizationDeleteToolBarDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first ControlNotify subscription whose handler equals the argument; the
        /// break after the match limits each call to one removal.
        /// </summary>
        public void remove_ControlNotify(_DCommandBarsEvents_ControlNotifyEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ControlNotifyDelegate != null) && helper.m_ControlNotifyDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one GetActiveDocumentID subscription. After the release branch runs, the next
        /// add_ call for any event performs Init again.
        /// </summary>
        public void remove_GetActiveDocumentID(_DCommandBarsEvents_GetActiveDocumentIDEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetActiveDocumentIDDelegate != null) && helper.m_GetActiveDocumentIDDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one CustomizationResetAll subscription, scanning from the front so the oldest
        /// equal registration goes first.
        /// </summary>
        public void remove_CustomizationResetAll(_DCommandBarsEvents_CustomizationResetAllEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CustomizationResetAllDelegate != null) && helper.m_CustomizationResetAllDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one MessageBarClosed subscription. The cookie passed to Unadvise is the one
        /// stored on this helper when it was advised.
        /// </summary>
        public void remove_MessageBarClosed(_DCommandBarsEvents_MessageBarClosedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MessageBarClosedDelegate != null) && helper.m_MessageBarClosedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one OLEStartDrag subscription. Its OLECompleteDrag counterpart, if any, is a
        /// separate helper and stays advised.
        /// </summary>
        public void remove_OLEStartDrag(_DCommandBarsEvents_OLEStartDragEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OLEStartDragDelegate != null) && helper.m_OLEStartDragDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one OLECompleteDrag subscription and, when it was the only helper left, releases
        /// the connection point and clears the list.
        /// </summary>
        public void remove_OLECompleteDrag(_DCommandBarsEvents_OLECompleteDragEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    _DCommandBarsEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OLECompleteDragDelegate != null) && helper.m_OLECompleteDragDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only keeps the container; no connection point is looked up and no sink is advised until
        /// the first add_ call.
        /// </summary>
        public _DCommandBarsEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer. A null container passes the cast, and the failure then
            // appears as a NullReferenceException in Init.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Unadvises every sink still in the list, releases the connection point, returns the
        /// provider to its initial state and tells the runtime to skip finalization.
        /// </summary>
        public void Dispose()
        {
            // Under the same lock as the add_ and remove_ methods, every remaining registration is
            // undone and the connection point is released, as after a final removal.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCommandBarsEvents_SinkHelper helper = (_DCommandBarsEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
