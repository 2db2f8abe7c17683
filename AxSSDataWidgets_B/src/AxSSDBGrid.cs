/*
 * Hosts a COM grid control in a Windows Forms AxHost and exposes its COM notifications as .NET
 * events. AttachInterfaces casts the hosted object to _DSSDBGrid and stores it in ocx. CreateSink
 * needs that reference to create a multicaster for this control and to connect it to the
 * _DSSDBGridEvents connection point through a cookie, which DetachSink later disconnects. Each
 * public event has one internal RaiseOn method, declared in the same order, that invokes the
 * event's subscribers. Every exception in the three overrides is caught and dropped, so a failed
 * step leaves ocx or cookie null instead of stopping control creation.
 */
namespace AxSSDataWidgets_B {
    /// <summary>
    /// AxHost creates the COM class named by this CLSID; the constructor passes the same value
    /// without braces, and the two must match.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{a7a61125-0eaa-11d1-b22f-0000c08c00c4}")]
    public class AxSSDBGrid : System.Windows.Forms.AxHost {
        /// <summary>
        /// Set only by AttachInterfaces and read by CreateSink as the event source; null if the
        /// cast failed.
        /// </summary>
        private SSDataWidgets_B._DSSDBGrid ocx;
        /// <summary>
        /// Built with a reference to this control; it is the object the COM connection point
        /// delivers notifications to.
        /// </summary>
        private AxSSDBGridEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the live connection so DetachSink can undo it; null when the connection was never
        /// made.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Does no work beyond naming the COM class; the control itself is created later by AxHost.
        /// </summary>
        public AxSSDBGrid() : base("a7a61125-0eaa-11d1-b22f-0000c08c00c4") {
        }

        /// <summary>
        /// Each event has exactly one RaiseOn counterpart further down. An event added here needs a
        /// matching RaiseOn method, or nothing outside this class can fire it, because an event can
        /// be invoked only from inside the class that declares it.
        /// </summary>
        public event _DSSDBGridEvents_UnboundWriteDataEventHandler UnboundWriteData;
        public event _DSSDBGridEvents_UnboundDeleteRowEventHandler UnboundDeleteRow;
        public event _DSSDBGridEvents_UnboundPositionDataEventHandler UnboundPositionData;
        public event _DSSDBGridEvents_ColMoveEventHandler ColMove;
        public event _DSSDBGridEvents_ColSwapEventHandler ColSwap;
        public event _DSSDBGridEvents_GrpMoveEventHandler GrpMove;
        public event _DSSDBGridEvents_GrpSwapEventHandler GrpSwap;
        public event _DSSDBGridEvents_SelChangeEventHandler SelChange;
        public event _DSSDBGridEvents_UpdateErrorEventHandler UpdateError;
        public event _DSSDBGridEvents_BeforeRowColChangeEventHandler BeforeRowColChange;
        /// <summary>
        /// ScrollAfter, InitColumnProps, ClickEvent, DblClick, BtnClick, Change, ComboDropDown and
        /// ComboCloseUp use System.EventHandler, so their handlers get EventArgs with no data.
        /// </summary>
        public event System.EventHandler ScrollAfter;
        public event _DSSDBGridEvents_ErrorEventHandler Error;
        public event _DSSDBGridEvents_AfterPosChangedEventHandler AfterPosChanged;
        public event _DSSDBGridEvents_RowExportEventHandler RowExport;
        public event _DSSDBGridEvents_RowPrintEventHandler RowPrint;
        public event _DSSDBGridEvents_PrintBeginEventHandler PrintBegin;
        public event _DSSDBGridEvents_PrintErrorEventHandler PrintError;
        public event _DSSDBGridEvents_PrintInitializeEventHandler PrintInitialize;
        public event _DSSDBGridEvents_ValidationErrorEventHandler ValidationError;
        public event System.EventHandler InitColumnProps;
        /// <summary>
        /// These key and mouse events are separate from the KeyDown, KeyPress, KeyUp and Mouse
        /// events that this class inherits from Control. A handler attached to an inherited event
        /// does not receive what is raised through these.
        /// </summary>
        public event _DSSDBGridEvents_KeyDownEventHandler KeyDownEvent;
        public event System.EventHandler ClickEvent;
        public event System.EventHandler DblClick;
        public event _DSSDBGridEvents_KeyPressEventHandler KeyPressEvent;
        public event _DSSDBGridEvents_KeyUpEventHandler KeyUpEvent;
        public event _DSSDBGridEvents_MouseDownEventHandler MouseDownEvent;
        public event _DSSDBGridEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DSSDBGridEvents_MouseUpEventHandler MouseUpEvent;
        public event System.EventHandler BtnClick;
        public event _DSSDBGridEvents_AfterColUpdateEventHandler AfterColUpdate;
        public event _DSSDBGridEvents_BeforeColUpdateEventHandler BeforeColUpdate;
        public event _DSSDBGridEvents_BeforeInsertEventHandler BeforeInsert;
        public event _DSSDBGridEvents_BeforeUpdateEventHandler BeforeUpdate;
        public event _DSSDBGridEvents_ColResizeEventHandler ColResize;
        public event _DSSDBGridEvents_RowResizeEventHandler RowResize;
        public event _DSSDBGridEvents_HeadClickEventHandler HeadClick;
        public event _DSSDBGridEvents_RowColChangeEventHandler RowColChange;
        public event _DSSDBGridEvents_ScrollEventHandler ScrollEvent;
        public event System.EventHandler Change;
        public event _DSSDBGridEvents_GrpHeadClickEventHandler GrpHeadClick;
        public event System.EventHandler ComboDropDown;
        public event _DSSDBGridEvents_SplitterMoveEventHandler SplitterMove;
        public event _DSSDBGridEvents_GrpResizeEventHandler GrpResize;
        public event System.EventHandler ComboCloseUp;
        public event _DSSDBGridEvents_RowLoadedEventHandler RowLoaded;
        public event _DSSDBGridEvents_AfterDeleteEventHandler AfterDelete;
        public event _DSSDBGridEvents_BeforeDeleteEventHandler BeforeDelete;
        public event _DSSDBGridEvents_AfterUpdateEventHandler AfterUpdate;
        public event _DSSDBGridEvents_AfterInsertEventHandler AfterInsert;
        public event _DSSDBGridEvents_UnboundReadDataEventHandler UnboundReadData;
        public event _DSSDBGridEvents_UnboundAddDataEventHandler UnboundAddData;

        /// <summary>
        /// The multicaster is created before the cookie so the sink object exists when the
        /// connection point is advised. If the cookie constructor then throws, eventMulticaster
        /// stays assigned but nothing is connected to it.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxSSDBGridEventMulticaster(this);
                // The typeof argument names the COM source interface whose connection point is
                // advised; it must match the interface the multicaster implements, or the
                // connection fails and is swallowed below.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SSDataWidgets_B._DSSDBGridEvents));
            }
            catch (System.Exception ) {
            }
        }

        protected override void DetachSink() {
            try {
                // Throws when cookie is null because CreateSink failed. The empty catch absorbs
                // that, so DetachSink may run in any state.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the hosted COM object. If the object does not support _DSSDBGrid,
                // the cast throws, the exception is dropped, and ocx stays null.
                this.ocx = ((SSDataWidgets_B._DSSDBGrid)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. It forwards sender and e
        /// exactly as given, and with no subscribers it returns without doing anything.
        /// </summary>
        internal void RaiseOnUnboundWriteData(object sender, _DSSDBGridEvents_UnboundWriteDataEvent e) {
            if ((this.UnboundWriteData != null)) { this.UnboundWriteData(sender, e); }
        }
        internal void RaiseOnUnboundDeleteRow(object sender, _DSSDBGridEvents_UnboundDeleteRowEvent e) {
            if ((this.UnboundDeleteRow != null)) { this.UnboundDeleteRow(sender, e); }
        }
        internal void RaiseOnUnboundPositionData(object sender, _DSSDBGridEvents_UnboundPositionDataEvent e) {
            if ((this.UnboundPositionData != null)) { this.UnboundPositionData(sender, e); }
        }
        internal void RaiseOnColMove(object sender, _DSSDBGridEvents_ColMoveEvent e) {
            if ((this.ColMove != null)) { this.ColMove(sender, e); }
        }
        internal void RaiseOnColSwap(object sender, _DSSDBGridEvents_ColSwapEvent e) {
            if ((this.ColSwap != null)) { this.ColSwap(sender, e); }
        }
        internal void RaiseOnGrpMove(object sender, _DSSDBGridEvents_GrpMoveEvent e) {
            if ((this.GrpMove != null)) { this.GrpMove(sender, e); }
        }
        internal void RaiseOnGrpSwap(object sender, _DSSDBGridEvents_GrpSwapEvent e) {
            if ((this.GrpSwap != null)) { this.GrpSwap(sender, e); }
        }
        internal void RaiseOnSelChange(object sender, _DSSDBGridEvents_SelChangeEvent e) {
            if ((this.SelChange != null)) { this.SelChange(sender, e); }
        }
        internal void RaiseOnUpdateError(object sender, _DSSDBGridEvents_UpdateErrorEvent e) {
            if ((this.UpdateError != null)) { this.UpdateError(sender, e); }
        }
        internal void RaiseOnBeforeRowColChange(object sender, _DSSDBGridEvents_BeforeRowColChangeEvent e) {
            if ((this.BeforeRowColChange != null)) { this.BeforeRowColChange(sender, e); }
        }
        /// <summary>
        /// No data travels with this event; handlers receive only the sender and whatever EventArgs
        /// object the caller passed in.
        /// </summary>
        internal void RaiseOnScrollAfter(object sender, System.EventArgs e) {
            if ((this.ScrollAfter != null)) { this.ScrollAfter(sender, e); }
        }
        internal void RaiseOnError(object sender, _DSSDBGridEvents_ErrorEvent e) {
            if ((this.Error != null)) { this.Error(sender, e); }
        }
        internal void RaiseOnAfterPosChanged(object sender, _DSSDBGridEvents_AfterPosChangedEvent e) {
            if ((this.AfterPosChanged != null)) { this.AfterPosChanged(sender, e); }
        }
        internal void RaiseOnRowExport(object sender, _DSSDBGridEvents_RowExportEvent e) {
            if ((this.RowExport != null)) { this.RowExport(sender, e); }
        }
        internal void RaiseOnRowPrint(object sender, _DSSDBGridEvents_RowPrintEvent e) {
            if ((this.RowPrint != null)) { this.RowPrint(sender, e); }
        }
        internal void RaiseOnPrintBegin(object sender, _DSSDBGridEvents_PrintBeginEvent e) {
            if ((this.PrintBegin != null)) { this.PrintBegin(sender, e); }
        }
        internal void RaiseOnPrintError(object sender, _DSSDBGridEvents_PrintErrorEvent e) {
            if ((this.PrintError != null)) { this.PrintError(sender, e); }
        }
        internal void RaiseOnPrintInitialize(object sender, _DSSDBGridEvents_PrintInitializeEvent e) {
            if ((this.PrintInitialize != null)) { this.PrintInitialize(sender, e); }
        }
        internal void RaiseOnValidationError(object sender, _DSSDBGridEvents_ValidationErrorEvent e) {
            if ((this.ValidationError != null)) { this.ValidationError(sender, e); }
        }

        internal void RaiseOnInitColumnProps(object sender, System.EventArgs e) {
            if ((this.InitColumnProps != null)) { this.InitColumnProps(sender, e); }
        }
        /// <summary>
        /// The multicast delegate runs its handlers one after another on the calling thread. If one
        /// handler throws, the later ones do not run, and the exception goes back through this
        /// method to its caller.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DSSDBGridEvents_KeyDownEvent e) {
            if ((this.KeyDownEvent != null)) { this.KeyDownEvent(sender, e); }
        }
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.ClickEvent != null)) { this.ClickEvent(sender, e); }
        }
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.DblClick != null)) { this.DblClick(sender, e); }
        }
        internal void RaiseOnKeyPressEvent(object sender, _DSSDBGridEvents_KeyPressEvent e) {
            if ((this.KeyPressEvent != null)) { this.KeyPressEvent(sender, e); }
        }
        internal void RaiseOnKeyUpEvent(object sender, _DSSDBGridEvents_KeyUpEvent e) {
            if ((this.KeyUpEvent != null)) { this.KeyUpEvent(sender, e); }
        }
        internal void RaiseOnMouseDownEvent(object sender, _DSSDBGridEvents_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) { this.MouseDownEvent(sender, e); }
        }
        internal void RaiseOnMouseMoveEvent(object sender, _DSSDBGridEvents_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) { this.MouseMoveEvent(sender, e); }
        }
        internal void RaiseOnMouseUpEvent(object sender, _DSSDBGridEvents_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) { this.MouseUpEvent(sender, e); }
        }
        internal void RaiseOnBtnClick(object sender, System.EventArgs e) {
            if ((this.BtnClick != null)) { this.BtnClick(sender, e); }
        }
        internal void RaiseOnAfterColUpdate(object sender, _DSSDBGridEvents_AfterColUpdateEvent e) {
            if ((this.AfterColUpdate != null)) { this.AfterColUpdate(sender, e); }
        }
        internal void RaiseOnBeforeColUpdate(object sender, _DSSDBGridEvents_BeforeColUpdateEvent e) {
            if ((this.BeforeColUpdate != null)) { this.BeforeColUpdate(sender, e); }
        }
        internal void RaiseOnBeforeInsert(object sender, _DSSDBGridEvents_BeforeInsertEvent e) {
            if ((this.BeforeInsert != null)) { this.BeforeInsert(sender, e); }
        }
        internal void RaiseOnBeforeUpdate(object sender, _DSSDBGridEvents_BeforeUpdateEvent e) {
            if ((this.BeforeUpdate != null)) { this.BeforeUpdate(sender, e); }
        }
        internal void RaiseOnColResize(object sender, _DSSDBGridEvents_ColResizeEvent e) {
            if ((this.ColResize != null)) { this.ColResize(sender, e); }
        }
        internal void RaiseOnRowResize(object sender, _DSSDBGridEvents_RowResizeEvent e) {
            if ((this.RowResize != null)) { this.RowResize(sender, e); }
        }
        internal void RaiseOnHeadClick(object sender, _DSSDBGridEvents_HeadClickEvent e) {
            if ((this.HeadClick != null)) { this.HeadClick(sender, e); }
        }
        internal void RaiseOnRowColChange(object sender, _DSSDBGridEvents_RowColChangeEvent e) {
            if ((this.RowColChange != null)) { this.RowColChange(sender, e); }
        }
        internal void RaiseOnScrollEvent(object sender, _DSSDBGridEvents_ScrollEvent e) {
            if ((this.ScrollEvent != null)) { this.ScrollEvent(sender, e); }
        }
        internal void RaiseOnChange(object sender, System.EventArgs e) {
            if ((this.Change != null)) { this.Change(sender, e); }
        }
        internal void RaiseOnGrpHeadClick(object sender, _DSSDBGridEvents_GrpHeadClickEvent e) {
            if ((this.GrpHeadClick != null)) { this.GrpHeadClick(sender, e); }
        }
        internal void RaiseOnComboDropDown(object sender, System.EventArgs e) {
            if ((this.ComboDropDown != null)) { this.ComboDropDown(sender, e); }
        }
        internal void RaiseOnSplitterMove(object sender, _DSSDBGridEvents_SplitterMoveEvent e) {
            if ((this.SplitterMove != null)) { this.SplitterMove(sender, e); }
        }
        internal void RaiseOnGrpResize(object sender, _DSSDBGridEvents_GrpResizeEvent e) {
            if ((this.GrpResize != null)) { this.GrpResize(sender, e); }
        }
        internal void RaiseOnComboCloseUp(object sender, System.EventArgs e) {
            if ((this.ComboCloseUp != null)) { this.ComboCloseUp(sender, e); }
        }
        internal void RaiseOnRowLoaded(object sender, _DSSDBGridEvents_RowLoadedEvent e) {
            if ((this.RowLoaded != null)) { this.RowLoaded(sender, e); }
        }
        /// <summary>
        /// A handler added or removed while this call runs affects only later raises, because
        /// delegates are immutable and the invocation list is fixed once the call starts.
        /// </summary>
        internal void RaiseOnAfterDelete(object sender, _DSSDBGridEvents_AfterDeleteEvent e) {
            if ((this.AfterDelete != null)) { this.AfterDelete(sender, e); }
        }
        internal void RaiseOnBeforeDelete(object sender, _DSSDBGridEvents_BeforeDeleteEvent e) {
            if ((this.BeforeDelete != null)) { this.BeforeDelete(sender, e); }
        }
        internal void RaiseOnAfterUpdate(object sender, _DSSDBGridEvents_AfterUpdateEvent e) {
            if ((this.AfterUpdate != null)) { this.AfterUpdate(sender, e); }
        }
        internal void RaiseOnAfterInsert(object sender, _DSSDBGridEvents_AfterInsertEvent e) {
            if ((this.AfterInsert != null)) { this.AfterInsert(sender, e); }
        }
        internal void RaiseOnUnboundReadData(object sender, _DSSDBGridEvents_UnboundReadDataEvent e) {
            if ((this.UnboundReadData != null)) { this.UnboundReadData(sender, e); }
        }
        /// <summary>
        /// Like the other RaiseOn methods, this returns void, so anything a handler reports back
        /// can only travel through the argument object e.
        /// </summary>
        internal void RaiseOnUnboundAddData(object sender, _DSSDBGridEvents_UnboundAddDataEvent e) {
            if ((this.UnboundAddData != null)) { this.UnboundAddData(sender, e); }
        }
    }
}
