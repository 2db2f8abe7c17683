/*
 * Receives grid events through the _DSSDBGridEvents interface and relays each one to a .NET
 * delegate held in a public field. Every interface method checks its own field and, when it is
 * set, invokes it with the same arguments. Ref parameters are passed through by reference, so a
 * handler's changes reach the caller. When a field is null the event is dropped and ref arguments
 * come back exactly as passed. Besides the delegates, the only state is the public m_dwCookie
 * field, which this class sets to 0 and otherwise leaves alone.
 */
namespace SSDataWidgets_B
{
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through the interfaces it implements, here _DSSDBGridEvents. FHidden marks
    /// the type as hidden in type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DSSDBGridEvents_SinkHelper : _DSSDBGridEvents
    {
        /// <summary>
        /// One handler slot per event method below, each matching that method's signature. These
        /// are public fields rather than events, so any code holding a reference can replace them
        /// or combine them with +=. A combined delegate runs its handlers in order, and for ref
        /// parameters each handler sees the value left by the one before it. If a handler throws,
        /// later handlers do not run and the exception leaves the interface method.
        /// </summary>
        public _DSSDBGridEvents_InitColumnPropsEventHandler m_InitColumnPropsDelegate;
        public _DSSDBGridEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DSSDBGridEvents_ClickEventHandler m_ClickDelegate;
        public _DSSDBGridEvents_DblClickEventHandler m_DblClickDelegate;
        public _DSSDBGridEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DSSDBGridEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DSSDBGridEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DSSDBGridEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DSSDBGridEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DSSDBGridEvents_BtnClickEventHandler m_BtnClickDelegate;
        public _DSSDBGridEvents_AfterColUpdateEventHandler m_AfterColUpdateDelegate;
        public _DSSDBGridEvents_BeforeColUpdateEventHandler m_BeforeColUpdateDelegate;
        public _DSSDBGridEvents_BeforeInsertEventHandler m_BeforeInsertDelegate;
        public _DSSDBGridEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        public _DSSDBGridEvents_ColResizeEventHandler m_ColResizeDelegate;
        public _DSSDBGridEvents_RowResizeEventHandler m_RowResizeDelegate;
        public _DSSDBGridEvents_HeadClickEventHandler m_HeadClickDelegate;
        public _DSSDBGridEvents_RowColChangeEventHandler m_RowColChangeDelegate;
        public _DSSDBGridEvents_ScrollEventHandler m_ScrollDelegate;
        public _DSSDBGridEvents_ChangeEventHandler m_ChangeDelegate;
        public _DSSDBGridEvents_GrpHeadClickEventHandler m_GrpHeadClickDelegate;
        public _DSSDBGridEvents_ComboDropDownEventHandler m_ComboDropDownDelegate;
        public _DSSDBGridEvents_SplitterMoveEventHandler m_SplitterMoveDelegate;
        public _DSSDBGridEvents_GrpResizeEventHandler m_GrpResizeDelegate;
        public _DSSDBGridEvents_ComboCloseUpEventHandler m_ComboCloseUpDelegate;
        public _DSSDBGridEvents_RowLoadedEventHandler m_RowLoadedDelegate;
        public _DSSDBGridEvents_AfterDeleteEventHandler m_AfterDeleteDelegate;
        public _DSSDBGridEvents_BeforeDeleteEventHandler m_BeforeDeleteDelegate;
        public _DSSDBGridEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public _DSSDBGridEvents_AfterInsertEventHandler m_AfterInsertDelegate;
        public _DSSDBGridEvents_UnboundReadDataEventHandler m_UnboundReadDataDelegate;
        public _DSSDBGridEvents_UnboundAddDataEventHandler m_UnboundAddDataDelegate;
        public _DSSDBGridEvents_UnboundWriteDataEventHandler m_UnboundWriteDataDelegate;
        public _DSSDBGridEvents_UnboundDeleteRowEventHandler m_UnboundDeleteRowDelegate;
        public _DSSDBGridEvents_UnboundPositionDataEventHandler m_UnboundPositionDataDelegate;
        public _DSSDBGridEvents_ColMoveEventHandler m_ColMoveDelegate;
        public _DSSDBGridEvents_ColSwapEventHandler m_ColSwapDelegate;
        public _DSSDBGridEvents_GrpMoveEventHandler m_GrpMoveDelegate;
        public _DSSDBGridEvents_GrpSwapEventHandler m_GrpSwapDelegate;
        public _DSSDBGridEvents_SelChangeEventHandler m_SelChangeDelegate;
        public _DSSDBGridEvents_UpdateErrorEventHandler m_UpdateErrorDelegate;
        public _DSSDBGridEvents_BeforeRowColChangeEventHandler m_BeforeRowColChangeDelegate;
        public _DSSDBGridEvents_ScrollAfterEventHandler m_ScrollAfterDelegate;
        public _DSSDBGridEvents_ErrorEventHandler m_ErrorDelegate;
        public _DSSDBGridEvents_AfterPosChangedEventHandler m_AfterPosChangedDelegate;
        public _DSSDBGridEvents_RowExportEventHandler m_RowExportDelegate;
        public _DSSDBGridEvents_RowPrintEventHandler m_RowPrintDelegate;
        public _DSSDBGridEvents_PrintBeginEventHandler m_PrintBeginDelegate;
        public _DSSDBGridEvents_PrintErrorEventHandler m_PrintErrorDelegate;
        public _DSSDBGridEvents_PrintInitializeEventHandler m_PrintInitializeDelegate;
        public _DSSDBGridEvents_ValidationErrorEventHandler m_ValidationErrorDelegate;
        /// <summary>
        /// Set to 0 by the constructor; no method in this class reads or changes it, so its value
        /// is whatever outside code stores here.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Parameterless relay: when m_InitColumnPropsDelegate is null the call simply returns.
        /// </summary>
        public void InitColumnProps()
        {
            if ((this.m_InitColumnPropsDelegate != null))
            {
                this.m_InitColumnPropsDelegate();
                return;
            }
        }
        /// <summary>
        /// keyCode is by ref, so whatever the handler assigns is written back through the
        /// interface's ref parameter. For example, if the caller passes 13 and a handler sets it to
        /// 0, the caller sees 0 after KeyDown returns. shift is by value, so changing it inside a
        /// handler has no effect on the caller.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref keyCode, shift);
                return;
            }
        }
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
                return;
            }
        }
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
                return;
            }
        }
        /// <summary>
        /// Same write-back as KeyDown for keyAscii, the only argument; with no handler the value
        /// returns unchanged.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref keyAscii);
                return;
            }
        }
        public void KeyUp(ref short keyCode, short shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref keyCode, shift);
                return;
            }
        }
        /// <summary>
        /// All four arguments are by value, so handlers can only observe them and nothing flows
        /// back to the caller; MouseMove and MouseUp below have the same shape.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(button, shift, x, y);
                return;
            }
        }
        public void MouseMove(short button, short shift, int x, int y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(button, shift, x, y);
                return;
            }
        }
        public void MouseUp(short button, short shift, int x, int y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(button, shift, x, y);
                return;
            }
        }
        public void BtnClick()
        {
            if ((this.m_BtnClickDelegate != null))
            {
                this.m_BtnClickDelegate();
                return;
            }
        }
        public void AfterColUpdate(short colIndex)
        {
            if ((this.m_AfterColUpdateDelegate != null))
            {
                this.m_AfterColUpdateDelegate(colIndex);
                return;
            }
        }
        /// <summary>
        /// oldValue arrives as object and is forwarded untouched, so its runtime type is whatever
        /// the caller supplies. cancel is the only value the handler can send back, and with no
        /// handler it keeps the caller's value.
        /// </summary>
        public void BeforeColUpdate(short colIndex, object oldValue, ref short cancel)
        {
            if ((this.m_BeforeColUpdateDelegate != null))
            {
                this.m_BeforeColUpdateDelegate(colIndex, oldValue, ref cancel);
                return;
            }
        }
        /// <summary>
        /// BeforeInsert, BeforeUpdate, RowResize, Scroll, SplitterMove and BeforeRowColChange all
        /// relay a lone ref cancel. The relay supplies no default of its own, so if the caller
        /// passes 0 and no handler is attached, the caller reads 0 back.
        /// </summary>
        public void BeforeInsert(ref short cancel)
        {
            if ((this.m_BeforeInsertDelegate != null))
            {
                this.m_BeforeInsertDelegate(ref cancel);
                return;
            }
        }
        public void BeforeUpdate(ref short cancel)
        {
            if ((this.m_BeforeUpdateDelegate != null))
            {
                this.m_BeforeUpdateDelegate(ref cancel);
                return;
            }
        }
        public void ColResize(short colIndex, ref short cancel)
        {
            if ((this.m_ColResizeDelegate != null))
            {
                this.m_ColResizeDelegate(colIndex, ref cancel);
                return;
            }
        }
        public void RowResize(ref short cancel)
        {
            if ((this.m_RowResizeDelegate != null))
            {
                this.m_RowResizeDelegate(ref cancel);
                return;
            }
        }
        public void HeadClick(short colIndex)
        {
            if ((this.m_HeadClickDelegate != null))
            {
                this.m_HeadClickDelegate(colIndex);
                return;
            }
        }
        /// <summary>
        /// lastRow and lastCol are both by value, so nothing returns to the caller through this
        /// relay.
        /// </summary>
        public void RowColChange(object lastRow, short lastCol)
        {
            if ((this.m_RowColChangeDelegate != null))
            {
                this.m_RowColChangeDelegate(lastRow, lastCol);
                return;
            }
        }
        public void Scroll(ref short cancel)
        {
            if ((this.m_ScrollDelegate != null))
            {
                this.m_ScrollDelegate(ref cancel);
                return;
            }
        }
        public void Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate();
                return;
            }
        }
        public void GrpHeadClick(short grpIndex)
        {
            if ((this.m_GrpHeadClickDelegate != null))
            {
                this.m_GrpHeadClickDelegate(grpIndex);
                return;
            }
        }
        public void ComboDropDown()
        {
            if ((this.m_ComboDropDownDelegate != null))
            {
                this.m_ComboDropDownDelegate();
                return;
            }
        }
        public void SplitterMove(ref short cancel)
        {
            if ((this.m_SplitterMoveDelegate != null))
            {
                this.m_SplitterMoveDelegate(ref cancel);
                return;
            }
        }
        public void GrpResize(short grpIndex, ref short cancel)
        {
            if ((this.m_GrpResizeDelegate != null))
            {
                this.m_GrpResizeDelegate(grpIndex, ref cancel);
                return;
            }
        }
        public void ComboCloseUp()
        {
            if ((this.m_ComboCloseUpDelegate != null))
            {
                this.m_ComboCloseUpDelegate();
                return;
            }
        }
        /// <summary>
        /// bookmark is passed by value as object; a handler may read it, but reassigning the
        /// parameter stays local to that handler.
        /// </summary>
        public void RowLoaded(object bookmark)
        {
            if ((this.m_RowLoadedDelegate != null))
            {
                this.m_RowLoadedDelegate(bookmark);
                return;
            }
        }
        /// <summary>
        /// returnDisplayErrorMessage is by ref and is the one value a handler can return;
        /// AfterUpdate and AfterInsert relay it the same way.
        /// </summary>
        public void AfterDelete(ref short returnDisplayErrorMessage)
        {
            if ((this.m_AfterDeleteDelegate != null))
            {
                this.m_AfterDeleteDelegate(ref returnDisplayErrorMessage);
                return;
            }
        }
        /// <summary>
        /// The two ref arguments are written back independently. A handler may change cancel,
        /// displayPromptMessage, both or neither, and the caller sees each final value.
        /// </summary>
        public void BeforeDelete(ref short cancel, ref short displayPromptMessage)
        {
            if ((this.m_BeforeDeleteDelegate != null))
            {
                this.m_BeforeDeleteDelegate(ref cancel, ref displayPromptMessage);
                return;
            }
        }
        public void AfterUpdate(ref short returnDisplayErrorMessage)
        {
            if ((this.m_AfterUpdateDelegate != null))
            {
                this.m_AfterUpdateDelegate(ref returnDisplayErrorMessage);
                return;
            }
        }
        public void AfterInsert(ref short returnDisplayErrorMessage)
        {
            if ((this.m_AfterInsertDelegate != null))
            {
                this.m_AfterInsertDelegate(ref returnDisplayErrorMessage);
                return;
            }
        }
        /// <summary>
        /// Handlers receive the same ssRowBuffer reference this method was given, so changes made
        /// through that object are not copies. startLocation is by ref, so a handler can replace it
        /// outright. readPriorRows is by value.
        /// </summary>
        public void UnboundReadData(ssRowBuffer rowBuffer, ref object startLocation, bool readPriorRows)
        {
            if ((this.m_UnboundReadDataDelegate != null))
            {
                this.m_UnboundReadDataDelegate(rowBuffer, ref startLocation, readPriorRows);
                return;
            }
        }
        /// <summary>
        /// newRowBookmark is by ref, so whatever the handler assigns is what the caller reads after
        /// the call; with no handler it comes back as passed in.
        /// </summary>
        public void UnboundAddData(ssRowBuffer rowBuffer, ref object newRowBookmark)
        {
            if ((this.m_UnboundAddDataDelegate != null))
            {
                this.m_UnboundAddDataDelegate(rowBuffer, ref newRowBookmark);
                return;
            }
        }
        /// <summary>
        /// Same as UnboundAddData: the buffer reference is shared and writeLocation is the value
        /// that can be replaced.
        /// </summary>
        public void UnboundWriteData(ssRowBuffer rowBuffer, ref object writeLocation)
        {
            if ((this.m_UnboundWriteDataDelegate != null))
            {
                this.m_UnboundWriteDataDelegate(rowBuffer, ref writeLocation);
                return;
            }
        }
        /// <summary>
        /// Unlike RowLoaded and RowExport, bookmark is by ref here, so a handler can replace the
        /// object the caller holds.
        /// </summary>
        public void UnboundDeleteRow(ref object bookmark)
        {
            if ((this.m_UnboundDeleteRowDelegate != null))
            {
                this.m_UnboundDeleteRowDelegate(ref bookmark);
                return;
            }
        }
        /// <summary>
        /// numberOfRowsToMove is a by-value int that the relay forwards without checking, including
        /// 0 or negative values. startLocation and newLocation are both ref, so a handler can
        /// return a new value in either.
        /// </summary>
        public void UnboundPositionData(ref object startLocation, int numberOfRowsToMove, ref object newLocation)
        {
            if ((this.m_UnboundPositionDataDelegate != null))
            {
                this.m_UnboundPositionDataDelegate(ref startLocation, numberOfRowsToMove, ref newLocation);
                return;
            }
        }
        /// <summary>
        /// ColMove, ColSwap, GrpMove and GrpSwap share this shape: an index and a target position
        /// by value, with only cancel written back.
        /// </summary>
        public void ColMove(short colIndex, short newPosition, ref short cancel)
        {
            if ((this.m_ColMoveDelegate != null))
            {
                this.m_ColMoveDelegate(colIndex, newPosition, ref cancel);
                return;
            }
        }
        public void ColSwap(short colIndex, short newPosition, ref short cancel)
        {
            if ((this.m_ColSwapDelegate != null))
            {
                this.m_ColSwapDelegate(colIndex, newPosition, ref cancel);
                return;
            }
        }
        public void GrpMove(short grpIndex, short newPosition, ref short cancel)
        {
            if ((this.m_GrpMoveDelegate != null))
            {
                this.m_GrpMoveDelegate(grpIndex, newPosition, ref cancel);
                return;
            }
        }
        public void GrpSwap(short grpIndex, short newPosition, ref short cancel)
        {
            if ((this.m_GrpSwapDelegate != null))
            {
                this.m_GrpSwapDelegate(grpIndex, newPosition, ref cancel);
                return;
            }
        }
        /// <summary>
        /// selectionType is input only; cancel and displaySelectionRowOverflow are both written
        /// back to the caller.
        /// </summary>
        public void SelChange(short selectionType, ref short cancel, ref short displaySelectionRowOverflow)
        {
            if ((this.m_SelChangeDelegate != null))
            {
                this.m_SelChangeDelegate(selectionType, ref cancel, ref displaySelectionRowOverflow);
                return;
            }
        }
        /// <summary>
        /// This event has the most ref arguments of any here: text, errorCode, errorString and
        /// cancel can all be changed by a handler and are returned to the caller, while colIndex is
        /// by value. Because .NET strings are immutable, a handler changes text or errorString only
        /// by assigning a new string, which then replaces the caller's value.
        /// </summary>
        public void UpdateError(short colIndex, ref string text, ref short errorCode, ref string errorString, ref short cancel)
        {
            if ((this.m_UpdateErrorDelegate != null))
            {
                this.m_UpdateErrorDelegate(colIndex, ref text, ref errorCode, ref errorString, ref cancel);
                return;
            }
        }
        public void BeforeRowColChange(ref short cancel)
        {
            if ((this.m_BeforeRowColChangeDelegate != null))
            {
                this.m_BeforeRowColChangeDelegate(ref cancel);
                return;
            }
        }
        public void ScrollAfter()
        {
            if ((this.m_ScrollAfterDelegate != null))
            {
                this.m_ScrollAfterDelegate();
                return;
            }
        }
        /// <summary>
        /// dataError is input only, and response is by ref, so the handler's assignment is what the
        /// caller receives. PrintError below works the same way but takes its error as int rather
        /// than short.
        /// </summary>
        public void Error(short dataError, ref short response)
        {
            if ((this.m_ErrorDelegate != null))
            {
                this.m_ErrorDelegate(dataError, ref response);
                return;
            }
        }
        /// <summary>
        /// whatChanged and newIndex are both by value, so this is a notification with nothing
        /// written back.
        /// </summary>
        public void AfterPosChanged(short whatChanged, short newIndex)
        {
            if ((this.m_AfterPosChangedDelegate != null))
            {
                this.m_AfterPosChangedDelegate(whatChanged, newIndex);
                return;
            }
        }
        /// <summary>
        /// RowExport and RowPrint take the bookmark by value and return only cancel; RowPrint also
        /// passes pageNumber as an int.
        /// </summary>
        public void RowExport(object bookmark, ref short cancel)
        {
            if ((this.m_RowExportDelegate != null))
            {
                this.m_RowExportDelegate(bookmark, ref cancel);
                return;
            }
        }
        public void RowPrint(object bookmark, int pageNumber, ref short cancel)
        {
            if ((this.m_RowPrintDelegate != null))
            {
                this.m_RowPrintDelegate(bookmark, pageNumber, ref cancel);
                return;
            }
        }
        /// <summary>
        /// PrintBegin and PrintInitialize hand the handler the ssPrintInfo reference by value. Only
        /// changes made through that object can reach the caller; reassigning the parameter cannot.
        /// </summary>
        public void PrintBegin(ssPrintInfo printInfo)
        {
            if ((this.m_PrintBeginDelegate != null))
            {
                this.m_PrintBeginDelegate(printInfo);
                return;
            }
        }
        public void PrintError(int printError, ref short response)
        {
            if ((this.m_PrintErrorDelegate != null))
            {
                this.m_PrintErrorDelegate(printError, ref response);
                return;
            }
        }
        public void PrintInitialize(ssPrintInfo printInfo)
        {
            if ((this.m_PrintInitializeDelegate != null))
            {
                this.m_PrintInitializeDelegate(printInfo);
                return;
            }
        }
        /// <summary>
        /// invalidText is a ref string, so a handler can substitute a different string for the
        /// caller to receive; startPosition is by value.
        /// </summary>
        public void ValidationError(ref string invalidText, short startPosition)
        {
            if ((this.m_ValidationErrorDelegate != null))
            {
                this.m_ValidationErrorDelegate(ref invalidText, startPosition);
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so instances can only be created from inside this assembly.
        /// After construction every delegate field is null, so each interface method does nothing
        /// until a handler is assigned.
        /// </summary>
        internal _DSSDBGridEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_InitColumnPropsDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_BtnClickDelegate = null;
            this.m_AfterColUpdateDelegate = null;
            this.m_BeforeColUpdateDelegate = null;
            this.m_BeforeInsertDelegate = null;
            this.m_BeforeUpdateDelegate = null;
            this.m_ColResizeDelegate = null;
            this.m_RowResizeDelegate = null;
            this.m_HeadClickDelegate = null;
            this.m_RowColChangeDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_GrpHeadClickDelegate = null;
            this.m_ComboDropDownDelegate = null;
            this.m_SplitterMoveDelegate = null;
            this.m_GrpResizeDelegate = null;
            this.m_ComboCloseUpDelegate = null;
            this.m_RowLoadedDelegate = null;
            this.m_AfterDeleteDelegate = null;
            this.m_BeforeDeleteDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_AfterInsertDelegate = null;
            this.m_UnboundReadDataDelegate = null;
            this.m_UnboundAddDataDelegate = null;
            this.m_UnboundWriteDataDelegate = null;
            this.m_UnboundDeleteRowDelegate = null;
            this.m_UnboundPositionDataDelegate = null;
            this.m_ColMoveDelegate = null;
            this.m_ColSwapDelegate = null;
            this.m_GrpMoveDelegate = null;
            this.m_GrpSwapDelegate = null;
            this.m_SelChangeDelegate = null;
            this.m_UpdateErrorDelegate = null;
            this.m_BeforeRowColChangeDelegate = null;
            this.m_ScrollAfterDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_AfterPosChangedDelegate = null;
            this.m_RowExportDelegate = null;
            this.m_RowPrintDelegate = null;
            this.m_PrintBeginDelegate = null;
            this.m_PrintErrorDelegate = null;
            this.m_PrintInitializeDelegate = null;
            this.m_ValidationErrorDelegate = null;
        }
    }
}
