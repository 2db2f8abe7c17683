/*
 * Bridges COM connection-point events to .NET delegates for a scroll bar, a push button and a form
 * extender. Each EventProvider wraps an object cast to IConnectionPointContainer. The first add_
 * call looks up the connection point for one event interface. Each add_ call then advises a new
 * SinkHelper that holds just one delegate, and keeps that helper in a list along with its cookie.
 * When the COM source raises an event it calls that method on each advised sink, and only helpers
 * whose matching delegate is set forward it. remove_ unadvises one helper and releases the
 * connection point once the list empties, while Dispose unadvises every remaining helper; all of
 * these lock on the provider.
 */
namespace XtremeSuiteControls {
    using System;
    using System.Runtime.InteropServices;
    // Helper to expose events from a connectionpoint
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DScrollBarEvents_SinkHelper : _DScrollBarEvents {

        /// <summary>
        /// Each helper is advised as its own sink and carries exactly one non-null delegate, set by
        /// the add_ method that created it. The COM source calls both Change and Scroll on every
        /// advised helper, and the null checks below make a Change-only helper ignore Scroll, and
        /// the reverse.
        /// </summary>
        public _DScrollBarEvents_ChangeEventHandler m_ChangeDelegate;

        /// <summary>
        /// Assigned only by add_Scroll; remove_Scroll matches helpers by comparing this field with
        /// the handler passed in.
        /// </summary>
        public _DScrollBarEvents_ScrollEventHandler m_ScrollDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; Unadvise needs the same
        /// value to detach exactly this sink, so remove_ and Dispose read it back from here.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source through the event interface; with no delegate set, the call
        /// returns without doing anything.
        /// </summary>
        public void Change() {
            if ((this.m_ChangeDelegate != null)) {
                this.m_ChangeDelegate();
            }

        }

        /// <summary>
        /// Same forwarding rule as Change: a helper created by add_Change has no scroll delegate,
        /// so this call is a no-op for it.
        /// </summary>
        public void Scroll() {
            if ((this.m_ScrollDelegate != null)) {
                this.m_ScrollDelegate();
            }

        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; the cookie stays 0 until Advise
        /// returns the real one.
        /// </summary>
        internal _DScrollBarEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ChangeDelegate = null;
            this.m_ScrollDelegate = null;
        }
    }

    internal sealed partial class _DScrollBarEvents_EventProvider : _DScrollBarEvents_Event, System.IDisposable {

        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point, so it
        /// lives as long as the provider.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per successful add_ call, for both event kinds together; null before the first
        /// add_ and again after the last remove_ or Dispose, so its null state follows
        /// m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected: add_ calls Init when it sees null, and remove_ and Dispose set
        /// it back to null after releasing the COM reference.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazily connects: finds the connection point for the scroll-bar event interface and
        /// starts an empty helper list. It runs under the caller's lock, and again after a full
        /// disconnect, so a provider can be connected and disconnected any number of times.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The sixteen bytes form the interface ID the container is asked for; they are passed
            // to the Guid byte-array constructor unchanged.
            System.Guid CTS_Temp1 = new System.Guid(new byte[] {
                        203,
                        50,
                        224,
                        0,
                        188,
                        251,
                        219,
                        64,
                        132,
                        109,
                        5,
                        178,
                        206,
                        51,
                        8,
                        136});
            // If the container does not support this interface, FindConnectionPoint fails with a
            // COM error that surfaces as an exception. The two fields below are then left
            // unchanged, so the next add_ tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref CTS_Temp1, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list is replaced here, so helpers from an earlier connection cycle are never
            // carried over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one Change handler by advising a new helper. Adding the same handler twice
        /// advises two helpers, so the handler then runs twice per event and needs two
        /// remove_Change calls.
        /// </summary>
        public void add_Change(_DScrollBarEvents_ChangeEventHandler handler) {
            lock (this) {
                // The check is made inside the lock, so two threads adding the first handler at
                // once cannot both run Init.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A separate helper per subscription lets remove_ detach one handler by its own
                // cookie without touching the others.
                _DScrollBarEvents_SinkHelper sinkHelper = new _DScrollBarEvents_SinkHelper();
                int dwCookie = 0;
                // The helper is advised before its delegate is set; an event that arrives in
                // between finds the field null and is dropped rather than failing. If Advise
                // throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                // The cookie must be stored before the helper joins the list, because remove_ and
                // Dispose unadvise using only this field.
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ChangeDelegate = handler;
                // Added last, so the list holds only helpers that were advised successfully.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose Change delegate equals the handler, where delegate
        /// equality compares target and method. If no add_ has happened or nothing matches, the
        /// call does nothing and throws nothing.
        /// </summary>
        public void remove_Change(_DScrollBarEvents_ChangeEventHandler handler) {
            lock (this) {
                // Null after a full disconnect or Dispose, so late removes after cleanup are
                // ignored.
                if ((this.m_aEventSinkHelpers != null)) {
                    // This count is taken before removal and covers helpers of both event kinds.
                    // For example, with one Change and one Scroll helper, removing Change sees 2
                    // and keeps the connection; a later remove_Scroll sees 1 and releases it.
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DScrollBarEvents_SinkHelper sinkHelper = ((_DScrollBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The null test skips helpers that belong to the other event kind, whose
                        // Change field is never set.
                        if (((sinkHelper.m_ChangeDelegate != null) 
                                    && sinkHelper.m_ChangeDelegate.Equals(handler))) {
                            // Removing from the list before Unadvise means that if Unadvise
                            // throws, the helper is already gone from the list, so Dispose will
                            // not try its cookie again.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of 1 before removal means the list is now empty, so the COM
                            // connection point is released. The next add_ then runs Init again.
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Required after RemoveAt: later indices have shifted and nHelpers is
                            // now stale. It also limits each call to removing one match.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_Change, but stores the handler in the scroll field; both kinds share
        /// the one list and connection point.
        /// </summary>
        public void add_Scroll(_DScrollBarEvents_ScrollEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DScrollBarEvents_SinkHelper sinkHelper = new _DScrollBarEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ScrollDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Mirrors remove_Change using the scroll field, including the rule that the connection is
        /// released only when this removal empties the shared list.
        /// </summary>
        public void remove_Scroll(_DScrollBarEvents_ScrollEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DScrollBarEvents_SinkHelper sinkHelper = ((_DScrollBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ScrollDelegate != null) 
                                    && sinkHelper.m_ScrollDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Only casts and stores the container; no connection is made until the first add_. A
        /// container that does not implement IConnectionPointContainer makes the cast throw
        /// InvalidCastException here.
        /// </summary>
        public _DScrollBarEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Detaches every remaining helper at once, whatever its event kind, then releases the
        /// connection point. A second call, or a call with no subscriptions, skips the block
        /// because m_ConnectionPoint is null.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                // m_ConnectionPoint and m_aEventSinkHelpers are set and cleared together
                // everywhere, so a non-null connection point means the list is also non-null here.
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper's own cookie is unadvised; the list is only read, not changed,
                    // and is dropped as a whole afterwards.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DScrollBarEvents_SinkHelper helper = (_DScrollBarEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releases the reference from FindConnectionPoint so the COM connection point
                    // is freed now rather than when the runtime wrapper is collected.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Called outside the lock and on every Dispose, even when nothing was connected.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the push-button event interface, with one delegate field per event and the same
    /// one-delegate-per-helper rule as the scroll-bar helper. Every event method here forwards only
    /// when its own field is set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DPushButtonEvents_SinkHelper : _DPushButtonEvents {

        /// <summary>
        /// Set only by add_Click; every other helper leaves it null and ignores Click.
        /// </summary>
        public _DPushButtonEvents_ClickEventHandler m_ClickDelegate;

        public _DPushButtonEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DPushButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DPushButtonEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _DPushButtonEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DPushButtonEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DPushButtonEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DPushButtonEvents_DropDownEventHandler m_DropDownDelegate;

        public _DPushButtonEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;

        public _DPushButtonEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;

        /// <summary>
        /// Cookie from Advise; remove_ and Dispose pass it to Unadvise to detach this helper alone.
        /// </summary>
        public int m_dwCookie;

        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }

        }

        /// <summary>
        /// Button, Shift and the coordinates are passed to the handler unchanged; this layer does
        /// no conversion or range checks.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }

        }

        public void MouseMove(short Button, short Shift, int x, int y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }

        }

        public void MouseUp(short Button, short Shift, int x, int y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }

        }

        /// <summary>
        /// KeyCode is passed by ref through to the handler, so a value the handler writes goes back
        /// to the COM caller through the same ref. With no handler the caller keeps its original
        /// value.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }

        }

        /// <summary>
        /// Same ref pass-through as KeyDown: a handler may replace KeyAscii and the COM caller sees
        /// the new value.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref KeyAscii);
            }

        }

        public void KeyUp(ref short KeyCode, short Shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }

        }

        public void DropDown() {
            if ((this.m_DropDownDelegate != null)) {
                this.m_DropDownDelegate();
            }

        }

        /// <summary>
        /// Effect is passed by ref so the handler's value goes back to the COM source. Data is
        /// handed over as received, not copied.
        /// </summary>
        public void OLEDragOver(DataObject Data, ref int Effect, short Button, short Shift, int x, int y, short State) {
            if ((this.m_OLEDragOverDelegate != null)) {
                this.m_OLEDragOverDelegate(Data, ref Effect, Button, Shift, x, y, State);
            }
        }

        /// <summary>
        /// Same ref handling of Effect as OLEDragOver, without the State argument.
        /// </summary>
        public void OLEDragDrop(DataObject Data, ref int Effect, short Button, short Shift, int x, int y) {
            if ((this.m_OLEDragDropDelegate != null)) {
                this.m_OLEDragDropDelegate(Data, ref Effect, Button, Shift, x, y);
            }
        }

        /// <summary>
        /// Every delegate starts null, so a new helper forwards nothing until an add_ method fills
        /// one field.
        /// </summary>
        internal _DPushButtonEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_DropDownDelegate = null;
            this.m_OLEDragOverDelegate = null;
            this.m_OLEDragDropDelegate = null;
        }
    }

    internal sealed partial class _DPushButtonEvents_EventProvider : _DPushButtonEvents_Event, System.IDisposable {

        /// <summary>
        /// Used once by Init to find the push-button connection point; kept for reconnecting after
        /// the list has emptied.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One list holds helpers for all ten push-button events, so the connection is released
        /// only when the last helper of any kind is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null while disconnected; add_ methods check it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as the scroll-bar provider, but asks for the push-button event
        /// interface.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The interface ID bytes are passed to the Guid constructor unchanged.
            System.Guid CTS_Temp1 = new System.Guid(new byte[] {
                        155,
                        190,
                        135,
                        255,
                        132,
                        135,
                        24,
                        75,
                        151,
                        109,
                        248,
                        137,
                        193,
                        248,
                        177,
                        233});
            // If the lookup fails and throws, both fields stay unchanged and the next add_
            // retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref CTS_Temp1, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper carrying only the Click handler; the helper is listed only after
        /// Advise succeeds and its cookie is stored.
        /// </summary>
        public void add_Click(_DPushButtonEvents_ClickEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Finds the first helper whose Click delegate equals the handler, unadvises it, and stops.
        /// Handlers stored for other events are skipped by the null test even if they share a
        /// target.
        /// </summary>
        public void remove_Click(_DPushButtonEvents_ClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ClickDelegate != null) 
                                    && sinkHelper.m_ClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // nHelpers was read before RemoveAt, so 1 means this removal emptied
                            // the shared list; the connection point is then released and both
                            // fields reset so a later add_ reconnects.
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Mouse handlers follow the same add pattern; each subscription gets its own advised
        /// helper and cookie.
        /// </summary>
        public void add_MouseDown(_DPushButtonEvents_MouseDownEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Breaking after the first match keeps the loop from reading past the shortened list.
        /// </summary>
        public void remove_MouseDown(_DPushButtonEvents_MouseDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseDownDelegate != null) 
                                    && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_MouseMove(_DPushButtonEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same removal rule: only one matching helper per call, and the connection is torn down
        /// only when the list becomes empty.
        /// </summary>
        public void remove_MouseMove(_DPushButtonEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseMoveDelegate != null) 
                                    && sinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_MouseUp(_DPushButtonEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_MouseUp(_DPushButtonEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseUpDelegate != null) 
                                    && sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Key events are subscribed the same way; the ref parameters are handled by the helper,
        /// not here.
        /// </summary>
        public void add_KeyDown(_DPushButtonEvents_KeyDownEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Delegate equality decides the match, so passing a different delegate instance built from
        /// the same method and target still removes the subscription.
        /// </summary>
        public void remove_KeyDown(_DPushButtonEvents_KeyDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_KeyDownDelegate != null) 
                                    && sinkHelper.m_KeyDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_KeyPress(_DPushButtonEvents_KeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_KeyPress(_DPushButtonEvents_KeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_KeyPressDelegate != null) 
                                    && sinkHelper.m_KeyPressDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_KeyUp(_DPushButtonEvents_KeyUpEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_KeyUp(_DPushButtonEvents_KeyUpEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_KeyUpDelegate != null) 
                                    && sinkHelper.m_KeyUpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// DropDown takes no arguments; the helper just calls the stored handler.
        /// </summary>
        public void add_DropDown(_DPushButtonEvents_DropDownEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_DropDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_DropDown(_DPushButtonEvents_DropDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_DropDownDelegate != null) 
                                    && sinkHelper.m_DropDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// The drag-over handler gets its own helper like every other event.
        /// </summary>
        public void add_OLEDragOver(_DPushButtonEvents_OLEDragOverEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OLEDragOverDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_OLEDragOver(_DPushButtonEvents_OLEDragOverEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OLEDragOverDelegate != null) 
                                    && sinkHelper.m_OLEDragOverDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_OLEDragDrop(_DPushButtonEvents_OLEDragDropEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DPushButtonEvents_SinkHelper sinkHelper = new _DPushButtonEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OLEDragDropDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// An unknown handler, or one already removed, leaves the list and the connection
        /// unchanged.
        /// </summary>
        public void remove_OLEDragDrop(_DPushButtonEvents_OLEDragDropEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int nHelpers = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < nHelpers); 
                        i = (i + 1)) {
                        _DPushButtonEvents_SinkHelper sinkHelper = ((_DPushButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OLEDragDropDelegate != null) 
                                    && sinkHelper.m_OLEDragDropDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nHelpers == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Stores the container only; a failed cast throws here, before any connection attempt.
        /// </summary>
        public _DPushButtonEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Unadvises every helper regardless of which event it serves, releases the connection
        /// point and clears both fields; repeat calls do nothing inside the lock.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Non-null m_ConnectionPoint implies the list was created by Init, so Count is
                    // safe to read here.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPushButtonEvents_SinkHelper helper = (_DPushButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the form-extender event interface; it declares no delegate fields or event methods,
    /// so it forwards nothing.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DFormExtenderEvents_SinkHelper : _DFormExtenderEvents {

        /// <summary>
        /// Holds an Advise cookie in the same way as the other sink helpers.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal constructor; the cookie starts at 0 like the other helpers.
        /// </summary>
        internal _DFormExtenderEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
