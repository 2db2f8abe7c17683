/*
 * Connects COM connection-point events from three controls to .NET delegates. Each event provider
 * wraps a control's IConnectionPointContainer and looks up the outgoing event connection point
 * with Init. For every handler added, a provider creates a separate sink helper, advises it on
 * that connection point and keeps it with its cookie in a list. The sink helper is the object the
 * control calls back; it forwards each call to whichever delegate field is set and ignores the
 * rest. Removing the last handler, or disposing, unadvises the sinks and releases the connection
 * point, so a later add finds it again; add, remove and dispose all lock on the provider itself.
 */
#pragma warning disable 1591

namespace XtremeSuiteControls {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Sink object for the hex-edit event interface. ClassInterfaceType.None makes COM see it only
    /// through the interfaces it implements, and FHidden marks it hidden in the type library. It
    /// holds no delegates, only the cookie slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DHexEditEvents_SinkHelper : _DHexEditEvents {
        
        /// <summary>
        /// Cookie that IConnectionPoint.Advise returns for this sink; it is the only key Unadvise
        /// accepts to detach the sink, and it stays 0 until a provider stores one.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create sinks; the cookie starts at 0.
        /// </summary>
        internal _DHexEditEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    
    /// <summary>
    /// Holds the hex-edit control's connection-point container. Init locates the event connection
    /// point and creates an empty sink list, while Dispose only suppresses finalization and leaves
    /// both fields as they are.
    /// </summary>
    internal sealed class _DHexEditEvents_EventProvider : _DHexEditEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never replaced; each Init call asks it for the event
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Builds the event interface ID from its 16 bytes with the Guid(byte[]) constructor, asks
        /// the container for the matching connection point and starts a fresh empty sink list;
        /// calling it again replaces both fields.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                        0xc3,
                        0x1c,
                        0xcc,
                        0xa7,
                        0x36,
                        0xef,
                        0x85,
                        0x45,
                        0x94,
                        0x1c,
                        0x9f,
                        0xcc,
                        0x90,
                        0xa1,
                        0x53,
                        0xb1});
            // FindConnectionPoint takes the ID by ref and hands the connection point back through
            // the out argument.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer; a null container passes the cast and only fails once Init
        /// dereferences it.
        /// </summary>
        public _DHexEditEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Only tells the garbage collector not to finalize this object; the connection point and
        /// sink list fields are not touched.
        /// </summary>
        public void Dispose() {
            // this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// List meant for sink helpers; null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point found by Init; null before then.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    
    
    /// <summary>
    /// Receives the color picker's event calls from COM. Each add call on the provider creates its
    /// own sink and fills exactly one delegate field. A sink is therefore advised for every event
    /// in the interface but forwards only the one it was made for; calls for the other events find
    /// a null field and return without doing anything.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DColorPickerEvents_SinkHelper : _DColorPickerEvents {
        
        /// <summary>
        /// Set by add_Click; remove_Click finds this sink by comparing this field with the handler
        /// it is given.
        /// </summary>
        public _DColorPickerEvents_ClickEventHandler m_ClickDelegate;

        public _DColorPickerEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DColorPickerEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DColorPickerEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// The key delegates take the key code or character by reference, matching the by-ref
        /// parameters of the methods below.
        /// </summary>
        public _DColorPickerEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DColorPickerEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DColorPickerEvents_KeyUpEventHandler m_KeyUpDelegate;

        /// <summary>
        /// Cookie from Advise, stored by the provider right after advising; Unadvise needs it to
        /// detach this particular sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check is needed because this sink receives every event but has only one
        /// delegate set; for a sink made for another event, Click does nothing.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// Button, shift and coordinates go to the delegate unchanged; no unit conversion happens
        /// here.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// Same forwarding rule as MouseDown; a sink without a mouse-move delegate drops the call.
        /// </summary>
        public void MouseMove(short Button, short Shift, int x, int y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// Forwards to the mouse-up delegate only when this sink was created by add_MouseUp.
        /// </summary>
        public void MouseUp(short Button, short Shift, int x, int y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// KeyCode is passed by reference, so a value the handler assigns is written back to the
        /// caller's argument; with no handler the value stays as received.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// Same by-reference rule for KeyAscii: for example, a handler that sets it to 0 makes the
        /// caller see 0 after the call.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }
        
        /// <summary>
        /// Like KeyDown, any change the handler makes to KeyCode flows back to the caller.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// Starts with cookie 0 and every delegate null, so a new sink ignores all events until the
        /// provider sets one field.
        /// </summary>
        internal _DColorPickerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
        }
    }
    
    
    /// <summary>
    /// Gives add and remove methods for the color picker events. All of them share one connection
    /// point and one list of sinks. The connection point is looked up by the first add after
    /// construction or after teardown, and it is released when the last sink is removed or on
    /// Dispose. Both fields become null together, and the add methods test that state to decide
    /// whether to run Init.
    /// </summary>
    internal sealed class _DColorPickerEvents_EventProvider : _DColorPickerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor; Init goes back to it each time the connection point has
        /// been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Called only from the add methods, under the provider's lock, when the connection point
        /// is null. Replacing the list with an empty one loses nothing, because teardown nulls the
        /// list together with the connection point.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                        0x9b,
                        0xbe,
                        0x57,
                        0x55,
                        0x84,
                        0x87,
                        0x18,
                        0x4b,
                        0x97,
                        0x6d,
                        0xf8,
                        0x89,
                        0xc1,
                        0xf8,
                        0xb1,
                        0xe9});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Gives each handler its own sink, so adding the same handler twice advises two sinks and
        /// it runs twice per click. The sink is advised first and only then gets its cookie and
        /// delegate. It joins the list only after Advise returns, so if Advise throws, the list is
        /// left unchanged and the lock is still released by the finally block.
        /// </summary>
        public void add_Click(_DColorPickerEvents_ClickEventHandler handler) {
            _DColorPickerEvents_SinkHelper sinkHelper;
            int cookie;
            // Same monitor as lock(this) in Dispose, so add, remove and dispose never interleave
            // on one provider.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DColorPickerEvents_SinkHelper();
                cookie = 0;
                // Advise registers the sink with the control and returns the cookie that later
                // identifies it to Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Walks the sink list in add order and detaches only the first sink whose click delegate
        /// equals the handler. Delegate equality compares target and method, so a new delegate
        /// built from the same method on the same object still matches. A handler that is not in
        /// the list, or a call before any add, changes nothing.
        /// </summary>
        public void remove_Click(_DColorPickerEvents_ClickEventHandler handler) {
            int index;
            _DColorPickerEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // index holds the count before removal; the loop stops right after a removal,
                    // so the shifted list is never read with the stale count.
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DColorPickerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ClickDelegate != null) 
                                    && sinkHelper.m_ClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // index > 1 means other sinks remain: with 3 sinks, removing one
                            // leaves 2 and the connection point stays. With exactly 1, the list is
                            // now empty, so the connection point wrapper is released and both
                            // fields are set to null, and the next add runs Init again.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, but fills the mouse-down delegate; this sink also receives
        /// every other event and drops it.
        /// </summary>
        public void add_MouseDown(_DColorPickerEvents_MouseDownEventHandler handler) {
            _DColorPickerEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DColorPickerEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Sinks made for other events have a null mouse-down field and are skipped by the null
        /// test before Equals is called.
        /// </summary>
        public void remove_MouseDown(_DColorPickerEvents_MouseDownEventHandler handler) {
            int index;
            _DColorPickerEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DColorPickerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseDownDelegate != null) 
                                    && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The shared connection point is released only when this removal
                            // empties the list, whichever events the other sinks serve.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click; only the mouse-move field of the new sink is set.
        /// </summary>
        public void add_MouseMove(_DColorPickerEvents_MouseMoveEventHandler handler) {
            _DColorPickerEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DColorPickerEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose mouse-move delegate equals the handler, with the same
        /// single-match and teardown rules as remove_Click.
        /// </summary>
        public void remove_MouseMove(_DColorPickerEvents_MouseMoveEventHandler handler) {
            int index;
            _DColorPickerEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DColorPickerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseMoveDelegate != null) 
                                    && sinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Remaining sinks keep the connection point alive; only removing the
                            // sole remaining sink tears it down.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, filling the mouse-up field of a new sink.
        /// </summary>
        public void add_MouseUp(_DColorPickerEvents_MouseUpEventHandler handler) {
            _DColorPickerEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DColorPickerEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose mouse-up delegate equals the handler; if a handler was added
        /// twice, two calls are needed to detach both sinks.
        /// </summary>
        public void remove_MouseUp(_DColorPickerEvents_MouseUpEventHandler handler) {
            int index;
            _DColorPickerEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DColorPickerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseUpDelegate != null) 
                                    && sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Same last-sink teardown as the other remove methods.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click for the key-down handler; the sink passes KeyCode by reference
        /// to it.
        /// </summary>
        public void add_KeyDown(_DColorPickerEvents_KeyDownEventHandler handler) {
            _DColorPickerEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DColorPickerEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first sink whose key-down delegate matches, leaving sinks for other events
        /// in place.
        /// </summary>
        public void remove_KeyDown(_DColorPickerEvents_KeyDownEventHandler handler) {
            int index;
            _DColorPickerEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DColorPickerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_KeyDownDelegate != null) 
                                    && sinkHelper.m_KeyDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Teardown happens only when the count before removal was 1.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click for the key-press handler.
        /// </summary>
        public void add_KeyPress(_DColorPickerEvents_KeyPressEventHandler handler) {
            _DColorPickerEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DColorPickerEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the key-press field only; a null handler never matches, because the null
        /// field test and Equals both rule it out.
        /// </summary>
        public void remove_KeyPress(_DColorPickerEvents_KeyPressEventHandler handler) {
            int index;
            _DColorPickerEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DColorPickerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_KeyPressDelegate != null) 
                                    && sinkHelper.m_KeyPressDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Same last-sink teardown as the other remove methods.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click for the key-up handler.
        /// </summary>
        public void add_KeyUp(_DColorPickerEvents_KeyUpEventHandler handler) {
            _DColorPickerEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DColorPickerEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first sink whose key-up delegate equals the handler, with the same rules as
        /// remove_Click.
        /// </summary>
        public void remove_KeyUp(_DColorPickerEvents_KeyUpEventHandler handler) {
            int index;
            _DColorPickerEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DColorPickerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_KeyUpDelegate != null) 
                                    && sinkHelper.m_KeyUpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Only removing the sole remaining sink releases the shared connection
                            // point.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; no COM call is made until the first add method runs Init, so
        /// a provider with no handlers never opens a connection.
        /// </summary>
        public _DColorPickerEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Under the same lock, unadvises every remaining sink by its cookie, releases the
        /// connection point and sets both fields to null. A second call, or a call before any add,
        /// finds the connection point null and only suppresses finalization. After Dispose, an add
        /// method would find null and run Init again.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // The list is non-null here because it is created and cleared together with
                    // the connection point.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DColorPickerEvents_SinkHelper helper = (_DColorPickerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Runs outside the lock and on every call.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// One entry per added handler, in add order; it is null exactly when m_ConnectionPoint is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by all sinks of this provider; null before the first add and after the last
        /// remove or Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    
    
    /// <summary>
    /// Sink for the up-down control's three parameterless events; like the color picker sink, each
    /// instance forwards only the one event whose delegate its provider set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DUpDownEvents_SinkHelper : _DUpDownEvents {
        
        public _DUpDownEvents_UpClickEventHandler m_UpClickDelegate;

        public _DUpDownEvents_DownClickEventHandler m_DownClickDelegate;

        public _DUpDownEvents_ChangeEventHandler m_ChangeDelegate;

        /// <summary>
        /// Cookie from Advise, needed by Unadvise to detach this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Skipped when this sink was made for another event.
        /// </summary>
        public void UpClick() {
            if ((this.m_UpClickDelegate != null)) {
                this.m_UpClickDelegate();
            }
        }
        
        public void DownClick() {
            if ((this.m_DownClickDelegate != null)) {
                this.m_DownClickDelegate();
            }
        }
        
        public void Change() {
            if ((this.m_ChangeDelegate != null)) {
                this.m_ChangeDelegate();
            }
        }

        /// <summary>
        /// Starts with cookie 0 and all three delegates null, so the sink ignores events until one
        /// field is set.
        /// </summary>
        internal _DUpDownEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_UpClickDelegate = null;
            this.m_DownClickDelegate = null;
            this.m_ChangeDelegate = null;
        }
    }
    
    
    /// <summary>
    /// Uses the same add, remove and dispose scheme as the color picker provider for the up-down
    /// control's up-click, down-click and change events, which all share one connection point and
    /// one sink list.
    /// </summary>
    internal sealed class _DUpDownEvents_EventProvider : _DUpDownEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Same lazy lookup as the color picker Init, keyed by this control's event interface ID;
        /// it runs under the lock whenever the connection point is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                        0x7,
                        0x5a,
                        0xf5,
                        0x7c,
                        0x81,
                        0x29,
                        0xb2,
                        0x4f,
                        0xa6,
                        0x2c,
                        0xac,
                        0x14,
                        0x22,
                        0x20,
                        0x55,
                        0x90});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Advises a new sink, stores its cookie and up-click delegate, then adds it to the list;
        /// each call adds one more sink.
        /// </summary>
        public void add_UpClick(_DUpDownEvents_UpClickEventHandler handler) {
            _DUpDownEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DUpDownEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UpClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first sink whose up-click delegate equals the handler and tears down the
        /// connection point if that empties the list.
        /// </summary>
        public void remove_UpClick(_DUpDownEvents_UpClickEventHandler handler) {
            int index;
            _DUpDownEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DUpDownEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_UpClickDelegate != null) 
                                    && sinkHelper.m_UpClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With 2 sinks before removal, one remains and the connection point is
                            // kept; with 1, it is released.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_UpClick for the down-click handler.
        /// </summary>
        public void add_DownClick(_DUpDownEvents_DownClickEventHandler handler) {
            _DUpDownEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DUpDownEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DownClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Skips sinks whose down-click field is null, so sinks for up-click or change are never
        /// removed here.
        /// </summary>
        public void remove_DownClick(_DUpDownEvents_DownClickEventHandler handler) {
            int index;
            _DUpDownEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DUpDownEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_DownClickDelegate != null) 
                                    && sinkHelper.m_DownClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Same last-sink teardown as remove_UpClick.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_UpClick for the change handler.
        /// </summary>
        public void add_Change(_DUpDownEvents_ChangeEventHandler handler) {
            _DUpDownEvents_SinkHelper sinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DUpDownEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first matching change sink; a handler added twice needs two calls.
        /// </summary>
        public void remove_Change(_DUpDownEvents_ChangeEventHandler handler) {
            int index;
            _DUpDownEvents_SinkHelper sinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    index = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < index); i = (i + 1)) {
                        sinkHelper = ((_DUpDownEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ChangeDelegate != null) 
                                    && sinkHelper.m_ChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Same last-sink teardown as the other remove methods.
                            if ((index > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container only; the first add method performs the connection-point lookup.
        /// </summary>
        public _DUpDownEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises each remaining sink, then releases the connection point and sets both fields
        /// to null; later calls find it null and skip the loop.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Safe to read because the list is non-null whenever the connection point is.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DUpDownEvents_SinkHelper helper = (_DUpDownEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// One entry per added handler, null together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by all up-down sinks; null before the first add and after the last remove or
        /// Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
#pragma warning restore 1591
