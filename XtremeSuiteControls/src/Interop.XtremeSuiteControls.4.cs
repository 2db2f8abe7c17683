/*
 * Bridges COM connection-point events to .NET delegates for two control event interfaces. The list
 * box sink helper implements the _DListBoxEvents callback interface and forwards each incoming
 * call to its matching delegate field when that field is set, passing ref arguments through so a
 * handler's changes reach the caller. The group box event provider finds a connection point on the
 * wrapped COM object the first time a handler is added. For each added handler it then creates a
 * fresh group-box sink helper, registers it with Advise and keeps it, with its cookie, in a list.
 * Removing a handler unadvises the first matching helper and, if it was the only one, releases the
 * connection point so the next add starts over; Dispose unadvises every remaining helper. All add,
 * remove and Dispose work runs under a lock on the provider instance.
 */
namespace XtremeSuiteControls {
    /// <summary>
    /// The attributes hide the class from type-library browsers, and ClassInterfaceType.None means
    /// COM callers see it only through the _DListBoxEvents interface it implements, so each
    /// callback method must match that interface's signature exactly.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DListBoxEvents_SinkHelper : System.Object, _DListBoxEvents {

        /// <summary>
        /// One delegate field per event method below; a field left null makes its event a no-op, so
        /// a helper can be wired for any subset of events, from none to all fifteen.
        /// </summary>
        public _DListBoxEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DListBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DListBoxEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _DListBoxEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DListBoxEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DListBoxEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DListBoxEvents_ClickEventHandler m_ClickDelegate;

        public _DListBoxEvents_DblClickEventHandler m_DblClickDelegate;

        public _DListBoxEvents_ItemCheckEventHandler m_ItemCheckDelegate;

        public _DListBoxEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;

        public _DListBoxEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;

        public _DListBoxEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;

        public _DListBoxEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;

        public _DListBoxEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;

        public _DListBoxEvents_OLESetDataEventHandler m_OLESetDataDelegate;

        /// <summary>
        /// Starts at 0 and is not touched by any method of this class; in the group box provider
        /// below, the same-named field on its helper receives the cookie from Advise and is later
        /// handed back to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal constructor, so only code in this assembly can create helpers; every delegate
        /// starts null, so a new helper swallows all events until a field is assigned.
        /// </summary>
        internal _DListBoxEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ItemCheckDelegate = null;
            this.m_OLEDragOverDelegate = null;
            this.m_OLEDragDropDelegate = null;
            this.m_OLEStartDragDelegate = null;
            this.m_OLECompleteDragDelegate = null;
            this.m_OLEGiveFeedbackDelegate = null;
            this.m_OLESetDataDelegate = null;
        }

        /// <summary>
        /// Every forwarding method follows the same pattern: read the field once, skip the call
        /// when it is null, and otherwise pass the arguments through unchanged with no return
        /// value.
        /// </summary>
        public void MouseDown(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseMove(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseUp(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }

        /// <summary>
        /// KeyCode is forwarded by ref, so a handler that rewrites it (for example sets it to 0)
        /// changes the value the COM caller sees after this method returns; Shift is passed by
        /// value and any change is lost.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// KeyAscii is also by ref, letting a handler replace or clear the pressed character before
        /// the control acts on it.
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

        /// <summary>
        /// Click and DblClick carry no arguments, so the delegate is just invoked when present.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }

        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Item is passed through as an int exactly as received; nothing here checks it against the
        /// list's range.
        /// </summary>
        public void ItemCheck(int Item) {
            if ((this.m_ItemCheckDelegate != null)) {
                this.m_ItemCheckDelegate(Item);
            }
        }

        /// <summary>
        /// Effect is the only ref argument here, so a handler signals the drop effect it accepts by
        /// writing it; Data, the button and shift states, the coordinates and State are read-only
        /// copies.
        /// </summary>
        public void OLEDragOver(DataObject Data, ref int Effect, short Button, short Shift, int X, int Y, short State) {
            if ((this.m_OLEDragOverDelegate != null)) {
                this.m_OLEDragOverDelegate(Data, ref Effect, Button, Shift, X, Y, State);
            }
        }

        public void OLEDragDrop(DataObject Data, ref int Effect, short Button, short Shift, int X, int Y) {
            if ((this.m_OLEDragDropDelegate != null)) {
                this.m_OLEDragDropDelegate(Data, ref Effect, Button, Shift, X, Y);
            }
        }

        /// <summary>
        /// Both Data and AllowedEffects are by ref, so a handler can supply the data object and
        /// limit the permitted effects at the start of a drag.
        /// </summary>
        public void OLEStartDrag(ref DataObject Data, ref int AllowedEffects) {
            if ((this.m_OLEStartDragDelegate != null)) {
                this.m_OLEStartDragDelegate(ref Data, ref AllowedEffects);
            }
        }

        public void OLECompleteDrag(ref int Effect) {
            if ((this.m_OLECompleteDragDelegate != null)) {
                this.m_OLECompleteDragDelegate(ref Effect);
            }
        }

        /// <summary>
        /// Effect and DefaultCursors come back by ref; a handler that leaves DefaultCursors
        /// untouched keeps whatever value the caller passed in.
        /// </summary>
        public void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors) {
            if ((this.m_OLEGiveFeedbackDelegate != null)) {
                this.m_OLEGiveFeedbackDelegate(ref Effect, ref DefaultCursors);
            }
        }

        /// <summary>
        /// DataFormat is by ref while Data is by value, so a handler can change the reported format
        /// but not swap the data object reference.
        /// </summary>
        public void OLESetData(DataObject Data, ref short DataFormat) {
            if ((this.m_OLESetDataDelegate != null)) {
                this.m_OLESetDataDelegate(Data, ref DataFormat);
            }
        }
    }

    internal sealed partial class _DGroupBoxEvents_EventProvider : _DGroupBoxEvents_Event, System.IDisposable {

        /// <summary>
        /// Set once by the constructor and never cleared, so Init can be run again after the
        /// connection point has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one group-box helper per added handler, in order of adding; null both before the
        /// first add and after the connection point is released, which the remove methods test
        /// before scanning.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected; every add method checks it to decide whether Init must run,
        /// and Dispose checks it to decide whether there is anything to unadvise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface identified by the 16-byte GUID and
        /// starts an empty helper list; the callers only run it while m_ConnectionPoint is null, so
        /// an existing list is never discarded.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_UCOMIConnectionPoint = null;
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        155,
                        190,
                        135,
                        175,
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
            // FindConnectionPoint is given the GUID by ref as the COM signature requires; if the
            // container has no such point the call fails and no helper list is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out tmp_UCOMIConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp_UCOMIConnectionPoint));
            // A fresh list is created on every Init, because the last removal and Dispose both set
            // the list to null along with the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add method does the same four steps in order: connect if needed, create a helper,
        /// Advise it and record the cookie, then set the single delegate and store the helper.
        /// </summary>
        public void add_MouseDown(_DGroupBoxEvents_MouseDownEventHandler value) {
            // Locking on the provider serializes add, remove and Dispose, so Init, the Advise and
            // the list update cannot interleave with a concurrent removal or with another add.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new helper per handler, so each helper carries exactly one non-null delegate
                // and its own cookie; adding the same delegate twice gives two helpers and two
                // Advise registrations.
                _DGroupBoxEvents_SinkHelper tmp_SinkHelper = new _DGroupBoxEvents_SinkHelper();
                int tmp_dwCookie = 0;
                // If Advise throws, the method exits before the helper is stored, so the list
                // never holds a helper without a cookie.
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_MouseDownDelegate = value;
                // The helper is stored only after Advise succeeds, which is what lets the remove
                // methods and Dispose later Unadvise by its cookie.
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Each remove method scans from the front for the first helper whose delegate of this kind
        /// equals value, unadvises it, and stops; a handler added twice needs two removals, and a
        /// value never added changes nothing.
        /// </summary>
        public void remove_MouseDown(_DGroupBoxEvents_MouseDownEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // tmp_n is the count before any removal, so below it tells whether the matched
                    // helper was the last one left.
                    int tmp_n = this.m_aEventSinkHelpers.Count;
                    int tmp_i = 0;
                    bool tmp_bRelease;
                    // An empty list skips the do-while, which would otherwise index element 0
                    // before testing its condition.
                    if ((0 < tmp_n)) {
                        do {
                            _DGroupBoxEvents_SinkHelper tmp_SinkHelper = ((_DGroupBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                            // Helpers added for other events have this field null and are skipped;
                            // the null test also avoids calling Equals on a null delegate.
                            if (((tmp_SinkHelper.m_MouseDownDelegate != null) 
                                        && tmp_SinkHelper.m_MouseDownDelegate.Equals(value))) {
                                // Removing while indexing is fine here only because every path
                                // after a match breaks out of the loop at once.
                                this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // Example: with 3 helpers, 1 < 3 is true and the loop ends,
                                // leaving the connection open for the other two; with 1 helper, 1
                                // < 1 is false and the connection is torn down.
                                tmp_bRelease = (1 < tmp_n);
                                if (tmp_bRelease) {
                                    break;
                                }
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its unconnected state, so the next add calls
                                // Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index: advance, and continue only while tmp_i is
                            // still below the original count.
                            tmp_i = (tmp_i + 1);
                    		tmp_bRelease = (tmp_i < tmp_n);
                        } while (tmp_bRelease);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, setting only the MouseMove delegate on the new helper.
        /// </summary>
        public void add_MouseMove(_DGroupBoxEvents_MouseMoveEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGroupBoxEvents_SinkHelper tmp_SinkHelper = new _DGroupBoxEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Same scan as remove_MouseDown, matching on the MouseMove delegate only; helpers for
        /// other events count toward tmp_n but are never removed here.
        /// </summary>
        public void remove_MouseMove(_DGroupBoxEvents_MouseMoveEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp_n = this.m_aEventSinkHelpers.Count;
                    int tmp_i = 0;
                    bool tmp_bRelease;
                    if ((0 < tmp_n)) {
                        do {
                            _DGroupBoxEvents_SinkHelper tmp_SinkHelper = ((_DGroupBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                            if (((tmp_SinkHelper.m_MouseMoveDelegate != null) 
                                        && tmp_SinkHelper.m_MouseMoveDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                tmp_bRelease = (1 < tmp_n);
                                if (tmp_bRelease) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp_i = (tmp_i + 1);
                    		tmp_bRelease = (tmp_i < tmp_n);
                        } while (tmp_bRelease);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, for MouseUp.
        /// </summary>
        public void add_MouseUp(_DGroupBoxEvents_MouseUpEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGroupBoxEvents_SinkHelper tmp_SinkHelper = new _DGroupBoxEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Same first-match scan and teardown as remove_MouseDown, for MouseUp.
        /// </summary>
        public void remove_MouseUp(_DGroupBoxEvents_MouseUpEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp_n = this.m_aEventSinkHelpers.Count;
                    int tmp_i = 0;
                    bool tmp_bRelease;
                    if ((0 < tmp_n)) {
                        do {
                            _DGroupBoxEvents_SinkHelper tmp_SinkHelper = ((_DGroupBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                            if (((tmp_SinkHelper.m_MouseUpDelegate != null) 
                                        && tmp_SinkHelper.m_MouseUpDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                tmp_bRelease = (1 < tmp_n);
                                if (tmp_bRelease) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp_i = (tmp_i + 1);
                    		tmp_bRelease = (tmp_i < tmp_n);
                        } while (tmp_bRelease);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, for KeyDown; the stored delegate receives KeyCode by ref
        /// when the event fires.
        /// </summary>
        public void add_KeyDown(_DGroupBoxEvents_KeyDownEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGroupBoxEvents_SinkHelper tmp_SinkHelper = new _DGroupBoxEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_KeyDownDelegate = value;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Same first-match scan and teardown as remove_MouseDown, for KeyDown.
        /// </summary>
        public void remove_KeyDown(_DGroupBoxEvents_KeyDownEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp_n = this.m_aEventSinkHelpers.Count;
                    int tmp_i = 0;
                    bool tmp_bRelease;
                    if ((0 < tmp_n)) {
                        do {
                            _DGroupBoxEvents_SinkHelper tmp_SinkHelper = ((_DGroupBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                            if (((tmp_SinkHelper.m_KeyDownDelegate != null) 
                                        && tmp_SinkHelper.m_KeyDownDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                tmp_bRelease = (1 < tmp_n);
                                if (tmp_bRelease) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp_i = (tmp_i + 1);
                    		tmp_bRelease = (tmp_i < tmp_n);
                        } while (tmp_bRelease);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, for KeyPress.
        /// </summary>
        public void add_KeyPress(_DGroupBoxEvents_KeyPressEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGroupBoxEvents_SinkHelper tmp_SinkHelper = new _DGroupBoxEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_KeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Same first-match scan and teardown as remove_MouseDown, for KeyPress.
        /// </summary>
        public void remove_KeyPress(_DGroupBoxEvents_KeyPressEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp_n = this.m_aEventSinkHelpers.Count;
                    int tmp_i = 0;
                    bool tmp_bRelease;
                    if ((0 < tmp_n)) {
                        do {
                            _DGroupBoxEvents_SinkHelper tmp_SinkHelper = ((_DGroupBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                            if (((tmp_SinkHelper.m_KeyPressDelegate != null) 
                                        && tmp_SinkHelper.m_KeyPressDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                tmp_bRelease = (1 < tmp_n);
                                if (tmp_bRelease) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp_i = (tmp_i + 1);
                    		tmp_bRelease = (tmp_i < tmp_n);
                        } while (tmp_bRelease);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, for KeyUp.
        /// </summary>
        public void add_KeyUp(_DGroupBoxEvents_KeyUpEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGroupBoxEvents_SinkHelper tmp_SinkHelper = new _DGroupBoxEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_KeyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Same first-match scan and teardown as remove_MouseDown, for KeyUp.
        /// </summary>
        public void remove_KeyUp(_DGroupBoxEvents_KeyUpEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp_n = this.m_aEventSinkHelpers.Count;
                    int tmp_i = 0;
                    bool tmp_bRelease;
                    if ((0 < tmp_n)) {
                        do {
                            _DGroupBoxEvents_SinkHelper tmp_SinkHelper = ((_DGroupBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                            if (((tmp_SinkHelper.m_KeyUpDelegate != null) 
                                        && tmp_SinkHelper.m_KeyUpDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                tmp_bRelease = (1 < tmp_n);
                                if (tmp_bRelease) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp_i = (tmp_i + 1);
                    		tmp_bRelease = (tmp_i < tmp_n);
                        } while (tmp_bRelease);
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; the explicit cast throws at construction if the object lacks
        /// IConnectionPointContainer, and no connection is made until the first handler is added.
        /// </summary>
        public _DGroupBoxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Unadvises every remaining helper and releases the connection point; if nothing is
        /// connected, whether never subscribed, already disposed or emptied by removals, the lock
        /// body does nothing, so repeated calls are harmless.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Helpers are unadvised in the order they were added, each by the cookie its
                    // Advise returned.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DGroupBoxEvents_SinkHelper helper = (_DGroupBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after every cookie has been unadvised; nulling the fields
                    // afterwards lets a later add reconnect through Init.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Called outside the lock and on every Dispose, connected or not.
            System.GC.SuppressFinalize(this);
        }
    }
}
