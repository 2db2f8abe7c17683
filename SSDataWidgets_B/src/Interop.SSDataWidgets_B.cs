/*
 * Relays each notification that the drop-down control raises through the _DSSDBDropDownEvents
 * interface to a delegate field that the host code assigns, one field per event. Every method
 * checks its own field and calls it only when it is set. An event with no handler attached is
 * therefore ignored, and its ref arguments go back unchanged. Ref parameters are passed straight
 * through, so a value the handler writes, such as a cancel flag or a returned index, reaches the
 * caller. The internal constructor clears all fields.
 */
namespace SSDataWidgets_B {
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM sees only the event
    /// interface this class implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSSDBDropDownEvents_SinkHelper : _DSSDBDropDownEvents {
        
        /// <summary>
        /// Each public delegate field may be null, and then the matching method does nothing.
        /// </summary>
        public _DSSDBDropDownEvents_InitColumnPropsEventHandler m_InitColumnPropsDelegate;
        
        public _DSSDBDropDownEvents_ClickEventHandler m_ClickDelegate;
        
        public _DSSDBDropDownEvents_ScrollEventHandler m_ScrollDelegate;
        
        public _DSSDBDropDownEvents_CloseUpEventHandler m_CloseUpDelegate;
        
        public _DSSDBDropDownEvents_DropDownEventHandler m_DropDownDelegate;
        
        public _DSSDBDropDownEvents_PositionListEventHandler m_PositionListDelegate;
        
        public _DSSDBDropDownEvents_ValidateListEventHandler m_ValidateListDelegate;
        
        public _DSSDBDropDownEvents_TextErrorEventHandler m_TextErrorDelegate;
        
        public _DSSDBDropDownEvents_UnboundReadDataEventHandler m_UnboundReadDataDelegate;
        
        public _DSSDBDropDownEvents_RowLoadedEventHandler m_RowLoadedDelegate;
        
        public _DSSDBDropDownEvents_UnboundPositionDataEventHandler m_UnboundPositionDataDelegate;
        
        public _DSSDBDropDownEvents_ScrollAfterEventHandler m_ScrollAfterDelegate;
        
        public int m_dwCookie;
        
        public void InitColumnProps() {
            // The null check is the only guard here. An exception thrown by the handler is not
            // caught and leaves this method.
            if ((this.m_InitColumnPropsDelegate != null)) {
                this.m_InitColumnPropsDelegate();
            }
        }
        
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// Cancel is passed by reference, so a value the handler writes is seen by the caller. With
        /// no handler, Cancel keeps the value it came in with.
        /// </summary>
        public void Scroll(ref short Cancel) {
            if ((this.m_ScrollDelegate != null)) {
                this.m_ScrollDelegate(ref Cancel);
            }
        }
        
        public void CloseUp() {
            if ((this.m_CloseUpDelegate != null)) {
                this.m_CloseUpDelegate();
            }
        }
        
        public void DropDown() {
            if ((this.m_DropDownDelegate != null)) {
                this.m_DropDownDelegate();
            }
        }
        
        public void PositionList(string Text) {
            if ((this.m_PositionListDelegate != null)) {
                this.m_PositionListDelegate(Text);
            }
        }
        
        /// <summary>
        /// The handler may overwrite both Text and RtnIndex, and both go back to the caller as it
        /// leaves them.
        /// </summary>
        public void ValidateList(ref string Text, ref short RtnIndex) {
            if ((this.m_ValidateListDelegate != null)) {
                this.m_ValidateListDelegate(ref Text, ref RtnIndex);
            }
        }
        
        /// <summary>
        /// All six arguments are ref, so the handler can change the error number, the message, the
        /// values, the index or the display flag before control returns.
        /// </summary>
        public void TextError(ref int ErrorNumber, ref string ErrorMessage, ref string StartValue, ref string EndValue, ref short StartIndex, ref short CancelDisplayError) {
            if ((this.m_TextErrorDelegate != null)) {
                this.m_TextErrorDelegate(ref ErrorNumber, ref ErrorMessage, ref StartValue, ref EndValue, ref StartIndex, ref CancelDisplayError);
            }
        }
        
        /// <summary>
        /// Only StartLocation is ref. ReadPriorRows is passed by value, so a change the handler
        /// makes to it is not returned, while RowBuf is handed over as the same reference.
        /// </summary>
        public void UnboundReadData(ssRowBuffer RowBuf, ref object StartLocation, bool ReadPriorRows) {
            if ((this.m_UnboundReadDataDelegate != null)) {
                this.m_UnboundReadDataDelegate(RowBuf, ref StartLocation, ReadPriorRows);
            }
        }
        
        public void RowLoaded(object Bookmark) {
            if ((this.m_RowLoadedDelegate != null)) {
                this.m_RowLoadedDelegate(Bookmark);
            }
        }
        
        /// <summary>
        /// ApproximatePosition is passed by value. StartLocation and BookmarkToReturn are ref, so a
        /// bookmark the handler sets is returned.
        /// </summary>
        public void UnboundPositionData(ref object StartLocation, int ApproximatePosition, ref object BookmarkToReturn) {
            if ((this.m_UnboundPositionDataDelegate != null)) {
                this.m_UnboundPositionDataDelegate(ref StartLocation, ApproximatePosition, ref BookmarkToReturn);
            }
        }
        
        public void ScrollAfter() {
            if ((this.m_ScrollAfterDelegate != null)) {
                this.m_ScrollAfterDelegate();
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. It sets
        /// every field explicitly to its default.
        /// </summary>
        internal _DSSDBDropDownEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_InitColumnPropsDelegate = null;
            this.m_ClickDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_CloseUpDelegate = null;
            this.m_DropDownDelegate = null;
            this.m_PositionListDelegate = null;
            this.m_ValidateListDelegate = null;
            this.m_TextErrorDelegate = null;
            this.m_UnboundReadDataDelegate = null;
            this.m_RowLoadedDelegate = null;
            this.m_UnboundPositionDataDelegate = null;
            this.m_ScrollAfterDelegate = null;
        }
    }
}
