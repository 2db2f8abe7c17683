/*
 * Hosts a COM drop-down control in a Windows Forms AxHost and re-raises its COM events as .NET
 * events. AttachInterfaces casts the hosted object into ocx. CreateSink then uses that reference
 * to connect the _DSSDBDropDownEvents interface to a multicaster built with this control, and
 * DetachSink breaks that connection. The internal RaiseOn methods forward each notification to the
 * matching public event. All three overrides swallow every exception, so a failed cast leaves ocx
 * null, and a failed connection means no COM events reach the sink.
 */
namespace AxSSDataWidgets_B {
    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor name the same COM
    /// class, which AxHost creates, so the two must change together.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{a7a6112b-0eaa-11d1-b22f-0000c08c00c4}")]
    public class AxSSDBDropDown : System.Windows.Forms.AxHost {
        private SSDataWidgets_B._DSSDBDropDown ocx;
        private AxSSDBDropDownEventMulticaster eventMulticaster;
        /// <summary>
        /// Kept so that DetachSink disconnects the same connection CreateSink made; it stays null
        /// if that connection was never made.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        public AxSSDBDropDown() : base("a7a6112b-0eaa-11d1-b22f-0000c08c00c4") {
        }

        /// <summary>
        /// Events typed System.EventHandler receive plain EventArgs; the others use their own
        /// delegate and argument types.
        /// </summary>
        public event System.EventHandler InitColumnProps;
        public event System.EventHandler ClickEvent;
        public event _DSSDBDropDownEvents_ScrollEventHandler ScrollEvent;
        public event System.EventHandler CloseUp;
        public event System.EventHandler DropDown;
        public event _DSSDBDropDownEvents_PositionListEventHandler PositionList;
        public event _DSSDBDropDownEvents_ValidateListEventHandler ValidateList;
        public event _DSSDBDropDownEvents_TextErrorEventHandler TextError;
        public event _DSSDBDropDownEvents_UnboundReadDataEventHandler UnboundReadData;
        public event _DSSDBDropDownEvents_RowLoadedEventHandler RowLoaded;
        public event _DSSDBDropDownEvents_UnboundPositionDataEventHandler UnboundPositionData;
        public event System.EventHandler ScrollAfter;

        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxSSDBDropDownEventMulticaster(this);
                // The cookie advises the object's _DSSDBDropDownEvents connection point with the
                // multicaster as sink. If ocx is null or has no such point, the constructor
                // throws, and the catch leaves cookie unset.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SSDataWidgets_B._DSSDBDropDownEvents));
            }
            catch (System.Exception ) {
            }
        }

        protected override void DetachSink() {
            try {
                // If CreateSink failed, cookie is null and this call throws; the catch swallows
                // it, so detaching never lets an exception out.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        protected override void AttachInterfaces() {
            try {
                this.ocx = ((SSDataWidgets_B._DSSDBDropDown)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        internal void RaiseOnInitColumnProps(object sender, System.EventArgs e) {
            // With no subscribers this does nothing. Otherwise each handler runs synchronously in
            // subscription order, the sender passes through unchanged, and an exception from a
            // handler propagates to the caller.
            if ((this.InitColumnProps != null)) { this.InitColumnProps(sender, e); }
        }
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.ClickEvent != null)) { this.ClickEvent(sender, e); }
        }
        internal void RaiseOnScrollEvent(object sender, _DSSDBDropDownEvents_ScrollEvent e) {
            if ((this.ScrollEvent != null)) { this.ScrollEvent(sender, e); }
        }
        internal void RaiseOnCloseUp(object sender, System.EventArgs e) {
            if ((this.CloseUp != null)) { this.CloseUp(sender, e); }
        }
        internal void RaiseOnDropDown(object sender, System.EventArgs e) {
            if ((this.DropDown != null)) { this.DropDown(sender, e); }
        }
        internal void RaiseOnPositionList(object sender, _DSSDBDropDownEvents_PositionListEvent e) {
            if ((this.PositionList != null)) { this.PositionList(sender, e); }
        }
        internal void RaiseOnValidateList(object sender, _DSSDBDropDownEvents_ValidateListEvent e) {
            if ((this.ValidateList != null)) { this.ValidateList(sender, e); }
        }
        internal void RaiseOnTextError(object sender, _DSSDBDropDownEvents_TextErrorEvent e) {
            if ((this.TextError != null)) { this.TextError(sender, e); }
        }
        internal void RaiseOnUnboundReadData(object sender, _DSSDBDropDownEvents_UnboundReadDataEvent e) {
            if ((this.UnboundReadData != null)) { this.UnboundReadData(sender, e); }
        }
        internal void RaiseOnRowLoaded(object sender, _DSSDBDropDownEvents_RowLoadedEvent e) {
            if ((this.RowLoaded != null)) { this.RowLoaded(sender, e); }
        }
        internal void RaiseOnUnboundPositionData(object sender, _DSSDBDropDownEvents_UnboundPositionDataEvent e) {
            if ((this.UnboundPositionData != null)) { this.UnboundPositionData(sender, e); }
        }
        internal void RaiseOnScrollAfter(object sender, System.EventArgs e) {
            if ((this.ScrollAfter != null)) { this.ScrollAfter(sender, e); }
        }
    }
}
