/*
 * Carries the drop-down control's event callbacks into .NET events. The control calls methods on
 * AxSSDBDropDownEventMulticaster, which implements _DSSDBDropDownEvents. Each method packs its
 * arguments into one of the small argument classes above it, or into a plain EventArgs. It then
 * passes that object to a RaiseOn method of the owning AxSSDBDropDown, with that control as
 * sender. For parameters passed by reference, the method then copies the argument object's fields
 * back, so values a handler assigns during the raise reach the control. A new argument object is
 * built for every callback and is not kept afterward.
 */
namespace AxSSDataWidgets_B {
    
    
    /// <summary>
    ///  This event is fired with the Scroll event is fired.
    /// </summary>
    public class _DSSDBDropDownEvents_ScrollEvent {
        
        /// <summary>
        /// Copied back into the control's by-reference cancel parameter once the Scroll raise
        /// returns.
        /// </summary>
        public short cancel;
        
        public _DSSDBDropDownEvents_ScrollEvent(short cancel) {
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    ///  This event is fired with the PositionList event is fired.
    /// </summary>
    public class _DSSDBDropDownEvents_PositionListEvent {
        
        /// <summary>
        /// PositionList takes text by value, so a handler's change to this field is never returned
        /// to the control.
        /// </summary>
        public string text;
        
        public _DSSDBDropDownEvents_PositionListEvent(string text) {
            this.text = text;
        }
    }
    
    /// <summary>
    ///  This event is fired with the ValidateList event is fired.
    /// </summary>
    public class _DSSDBDropDownEvents_ValidateListEvent {
        
        public string text;
        
        /// <summary>
        /// Returned to the control along with text after the ValidateList raise.
        /// </summary>
        public short rtnPassed;
        
        public _DSSDBDropDownEvents_ValidateListEvent(string text, short rtnPassed) {
            this.text = text;
            this.rtnPassed = rtnPassed;
        }
    }
    
    /// <summary>
    ///  This event is fired with the TextError event is fired.
    /// </summary>
    public class _DSSDBDropDownEvents_TextErrorEvent {
        
        /// <summary>
        /// All six fields come from by-reference parameters and all are written back, so a handler
        /// may change the error code and strings as well as the two rtn values.
        /// </summary>
        public int errCode;
        
        public string errString;
        
        public string restoreString;
        
        public string text;
        
        public short rtnDispErrMsg;
        
        public short rtnRestore;
        
        public _DSSDBDropDownEvents_TextErrorEvent(int errCode, string errString, string restoreString, string text, short rtnDispErrMsg, short rtnRestore) {
            this.errCode = errCode;
            this.errString = errString;
            this.restoreString = restoreString;
            this.text = text;
            this.rtnDispErrMsg = rtnDispErrMsg;
            this.rtnRestore = rtnRestore;
        }
    }
    
    /// <summary>
    ///  This event is fired with the UnboundReadData event is fired.
    /// </summary>
    public class _DSSDBDropDownEvents_UnboundReadDataEvent {
        
        /// <summary>
        /// Reassigning this field is not returned to the control; only the object it refers to is
        /// shared.
        /// </summary>
        public SSDataWidgets_B.ssRowBuffer rowBuf;
        
        /// <summary>
        /// The only field of this class that is copied back to the control.
        /// </summary>
        public object startLocation;
        
        /// <summary>
        /// Not returned; reassigning it has no effect on the control.
        /// </summary>
        public bool readPriorRows;
        
        public _DSSDBDropDownEvents_UnboundReadDataEvent(SSDataWidgets_B.ssRowBuffer rowBuf, object startLocation, bool readPriorRows) {
            this.rowBuf = rowBuf;
            this.startLocation = startLocation;
            this.readPriorRows = readPriorRows;
        }
    }
    
    /// <summary>
    ///  This event is fired with the RowLoaded event is fired.
    /// </summary>
    public class _DSSDBDropDownEvents_RowLoadedEvent {
        
        /// <summary>
        /// RowLoaded passes bookmark by value, so nothing in this object flows back.
        /// </summary>
        public object bookmark;
        
        public _DSSDBDropDownEvents_RowLoadedEvent(object bookmark) {
            this.bookmark = bookmark;
        }
    }
    
    /// <summary>
    ///  This event is fired with the UnboundPositionData event is fired.
    /// </summary>
    public class _DSSDBDropDownEvents_UnboundPositionDataEvent {
        
        public object startLocation;
        
        /// <summary>
        /// Not returned to the control; only startLocation and newLocation are written back.
        /// </summary>
        public int numberOfRowsToMove;
        
        public object newLocation;
        
        public _DSSDBDropDownEvents_UnboundPositionDataEvent(object startLocation, int numberOfRowsToMove, object newLocation) {
            this.startLocation = startLocation;
            this.numberOfRowsToMove = numberOfRowsToMove;
            this.newLocation = newLocation;
        }
    }
    
    /// <summary>
    ///  This class wraps and re-exports all events fired by the .NET Component.
    /// It provides all the work .NET Multicast delegates to register events to the
    /// Framework so the user can just add handlers on the Wrapper Control.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSSDBDropDownEventMulticaster : SSDataWidgets_B._DSSDBDropDownEvents {
        
        /// <summary>
        /// Owner whose RaiseOn methods deliver every callback; set once in the constructor and
        /// passed as the sender of each event.
        /// </summary>
        private AxSSDBDropDown parent;
        
        public AxSSDBDropDownEventMulticaster(AxSSDBDropDown parent) {
            this.parent = parent;
        }
        
        /// <summary>
        ///  Raises the InitColumnProps event.
        /// </summary>
        public virtual void InitColumnProps() {
            // Parameterless callbacks get a fresh EventArgs and have nothing to return to the
            // control.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnInitColumnProps(parent, e);
        }
        
        /// <summary>
        ///  Raises the Click event.
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        /// <summary>
        ///  Raises the Scroll event.
        /// </summary>
        public virtual void Scroll(ref short cancel) {
            // Example: the control passes cancel as 0 and a handler sets e.cancel to 1; the
            // assignment after the raise then writes 1 into the control's variable.
            _DSSDBDropDownEvents_ScrollEvent e = new _DSSDBDropDownEvents_ScrollEvent(cancel);
            parent.RaiseOnScrollEvent(parent, e);
            // Must come after the raise call; copying any earlier would return the original value
            // and lose the handler's change.
            cancel = e.cancel;
        }
        
        /// <summary>
        ///  Raises the CloseUp event.
        /// </summary>
        public virtual void CloseUp() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCloseUp(parent, e);
        }
        
        /// <summary>
        ///  Raises the DropDown event.
        /// </summary>
        public virtual void DropDown() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDropDown(parent, e);
        }
        
        /// <summary>
        ///  Raises the PositionList event.
        /// </summary>
        public virtual void PositionList(string text) {
            // Nothing is written back after this raise because text arrives by value.
            _DSSDBDropDownEvents_PositionListEvent e = new _DSSDBDropDownEvents_PositionListEvent(text);
            parent.RaiseOnPositionList(parent, e);
        }
        
        /// <summary>
        ///  Raises the ValidateList event.
        /// </summary>
        public virtual void ValidateList(ref string text, ref short rtnPassed) {
            _DSSDBDropDownEvents_ValidateListEvent e = new _DSSDBDropDownEvents_ValidateListEvent(text, rtnPassed);
            parent.RaiseOnValidateList(parent, e);
            // If a handler leaves e unchanged, the control gets its own text and rtnPassed values
            // back.
            text = e.text;
            rtnPassed = e.rtnPassed;
        }
        
        /// <summary>
        ///  Raises the TextError event.
        /// </summary>
        public virtual void TextError(ref int errCode, ref string errString, ref string restoreString, ref string text, ref short rtnDispErrMsg, ref short rtnRestore) {
            // The arguments must follow the constructor's parameter order. Swapping the two short
            // or two string arguments would still compile and would silently exchange their
            // values.
            _DSSDBDropDownEvents_TextErrorEvent e = new _DSSDBDropDownEvents_TextErrorEvent(errCode, errString, restoreString, text, rtnDispErrMsg, rtnRestore);
            parent.RaiseOnTextError(parent, e);
            errCode = e.errCode;
            errString = e.errString;
            restoreString = e.restoreString;
            text = e.text;
            rtnDispErrMsg = e.rtnDispErrMsg;
            rtnRestore = e.rtnRestore;
        }
        
        /// <summary>
        ///  Raises the UnboundReadData event.
        /// </summary>
        public virtual void UnboundReadData(SSDataWidgets_B.ssRowBuffer rowBuf, ref object startLocation, bool readPriorRows) {
            _DSSDBDropDownEvents_UnboundReadDataEvent e = new _DSSDBDropDownEvents_UnboundReadDataEvent(rowBuf, startLocation, readPriorRows);
            parent.RaiseOnUnboundReadData(parent, e);
            // readPriorRows and the rowBuf reference go out one way; only startLocation is written
            // back.
            startLocation = e.startLocation;
        }
        
        /// <summary>
        ///  Raises the RowLoaded event.
        /// </summary>
        public virtual void RowLoaded(object bookmark) {
            _DSSDBDropDownEvents_RowLoadedEvent e = new _DSSDBDropDownEvents_RowLoadedEvent(bookmark);
            parent.RaiseOnRowLoaded(parent, e);
        }
        
        /// <summary>
        ///  Raises the UnboundPositionData event.
        /// </summary>
        public virtual void UnboundPositionData(ref object startLocation, int numberOfRowsToMove, ref object newLocation) {
            // numberOfRowsToMove is passed by value. If it is 3 and a handler sets
            // e.numberOfRowsToMove to 5, the control still keeps 3, while changes to
            // e.startLocation and e.newLocation are returned.
            _DSSDBDropDownEvents_UnboundPositionDataEvent e = new _DSSDBDropDownEvents_UnboundPositionDataEvent(startLocation, numberOfRowsToMove, newLocation);
            parent.RaiseOnUnboundPositionData(parent, e);
            startLocation = e.startLocation;
            newLocation = e.newLocation;
        }
        
        /// <summary>
        ///  Raises the ScrollAfter event.
        /// </summary>
        public virtual void ScrollAfter() {
            // Like the other parameterless callbacks, this one sends no data back to the control.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnScrollAfter(parent, e);
        }
    }
}
