/*
 * Forwards each event method of the _DSSDBComboEvents interface to the delegate held in its
 * matching public field. The control's COM event source calls a method such as Click or TextError.
 * That method checks its field and, if a delegate is there, invokes it with the same arguments,
 * passing ref parameters through so values the handler writes return to the caller. The
 * constructor is internal, so code in this assembly creates the instance and assigns the fields; a
 * field left null makes its event do nothing.
 */
using System.Runtime.InteropServices;

namespace SSDataWidgets_B
{
    /// <summary>
    /// ClassInterface None stops COM from seeing a generated class interface, so callers reach the
    /// object only through _DSSDBComboEvents; FHidden marks the type as hidden in its type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSSDBComboEvents_SinkHelper : _DSSDBComboEvents
    {
        /// <summary>
        /// There is one field per event, and assigning one replaces the earlier handler. A
        /// multicast delegate runs its targets in order, and each later target sees the ref values
        /// left by the one before it.
        /// </summary>
        public _DSSDBComboEvents_InitColumnPropsEventHandler m_InitColumnPropsDelegate;
        public _DSSDBComboEvents_ClickEventHandler m_ClickDelegate;
        public _DSSDBComboEvents_DropDownEventHandler m_DropDownDelegate;
        public _DSSDBComboEvents_CloseUpEventHandler m_CloseUpDelegate;
        public _DSSDBComboEvents_ChangeEventHandler m_ChangeDelegate;
        public _DSSDBComboEvents_DblClickEventHandler m_DblClickDelegate;
        public _DSSDBComboEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DSSDBComboEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DSSDBComboEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DSSDBComboEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DSSDBComboEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DSSDBComboEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DSSDBComboEvents_ScrollEventHandler m_ScrollDelegate;
        public _DSSDBComboEvents_PositionListEventHandler m_PositionListDelegate;
        public _DSSDBComboEvents_TextErrorEventHandler m_TextErrorDelegate;
        public _DSSDBComboEvents_ValidateListEventHandler m_ValidateListDelegate;
        public _DSSDBComboEvents_RowLoadedEventHandler m_RowLoadedDelegate;
        public _DSSDBComboEvents_UnboundReadDataEventHandler m_UnboundReadDataDelegate;
        public _DSSDBComboEvents_UnboundPositionDataEventHandler m_UnboundPositionDataDelegate;
        public _DSSDBComboEvents_ScrollAfterEventHandler m_ScrollAfterDelegate;
        public _DSSDBComboEvents_ValidationErrorEventHandler m_ValidationErrorDelegate;

        /// <summary>
        /// The constructor sets this to zero; no member of this class reads or changes it after
        /// that.
        /// </summary>
        public int m_dwCookie;

        public void InitColumnProps()
        {
            // Every event method has this shape: with no handler the call returns at once. An
            // exception thrown by a handler leaves the method and, on a COM call, reaches the
            // caller as a failure HRESULT.
            if (m_InitColumnPropsDelegate != null)
            {
                m_InitColumnPropsDelegate();
                return;
            }
        }

        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }
        }

        public void DropDown()
        {
            if (m_DropDownDelegate != null)
            {
                m_DropDownDelegate();
                return;
            }
        }

        public void CloseUp()
        {
            if (m_CloseUpDelegate != null)
            {
                m_CloseUpDelegate();
                return;
            }
        }

        public void Change()
        {
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate();
                return;
            }
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
        }

        public void KeyDown(ref short keyCode, short shift)
        {
            if (m_KeyDownDelegate != null)
            {
                // keyCode is passed by reference, so if the handler assigns it, for example to 0,
                // that new value goes back to the control; shift is passed by value, so changes to
                // it are lost.
                m_KeyDownDelegate(ref keyCode, shift);
                return;
            }
        }

        public void KeyPress(ref short keyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref keyAscii);
                return;
            }
        }

        public void KeyUp(ref short keyCode, short shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref keyCode, shift);
                return;
            }
        }

        public void MouseDown(short button, short shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(button, shift, x, y);
                return;
            }
        }

        public void MouseMove(short button, short shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(button, shift, x, y);
                return;
            }
        }

        public void MouseUp(short button, short shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(button, shift, x, y);
                return;
            }
        }

        public void Scroll(ref short cancel)
        {
            if (m_ScrollDelegate != null)
            {
                // With no handler attached, cancel comes back exactly as the caller sent it; only
                // a handler can change it.
                m_ScrollDelegate(ref cancel);
                return;
            }
        }

        public void PositionList(string text)
        {
            if (m_PositionListDelegate != null)
            {
                m_PositionListDelegate(text);
                return;
            }
        }

        public void TextError(ref int errorCode, ref string errorText, ref string oldText, ref string newText, ref short response, ref short retainFocus)
        {
            if (m_TextErrorDelegate != null)
            {
                // All six arguments are passed by reference, so a handler can read the error
                // details, set response and retainFocus, and have everything it writes returned to
                // the caller.
                m_TextErrorDelegate(ref errorCode, ref errorText, ref oldText, ref newText, ref response, ref retainFocus);
                return;
            }
        }

        public void ValidateList(ref string text, ref short retainFocus)
        {
            if (m_ValidateListDelegate != null)
            {
                // The handler may rewrite both text and retainFocus before the caller sees them
                // again.
                m_ValidateListDelegate(ref text, ref retainFocus);
                return;
            }
        }

        /// <summary>
        /// MarshalAs Struct means the bookmark arrives as a COM VARIANT turned into a .NET object,
        /// and it reaches the handler unchanged.
        /// </summary>
        public void RowLoaded([MarshalAs(UnmanagedType.Struct)] object bookmark)
        {
            if (m_RowLoadedDelegate != null)
            {
                m_RowLoadedDelegate(bookmark);
                return;
            }
        }

        public void UnboundReadData(ssRowBuffer rowBuffer, [MarshalAs(UnmanagedType.Struct)] ref object startLocation, bool readPriorRows)
        {
            if (m_UnboundReadDataDelegate != null)
            {
                // The handler gets the same rowBuffer reference the control supplied, so it works
                // on that buffer directly; startLocation is passed by reference and readPriorRows
                // by value.
                m_UnboundReadDataDelegate(rowBuffer, ref startLocation, readPriorRows);
                return;
            }
        }

        public void UnboundPositionData([MarshalAs(UnmanagedType.Struct)] ref object startLocation, int rowsToMove, [MarshalAs(UnmanagedType.Struct)] ref object newLocation)
        {
            if (m_UnboundPositionDataDelegate != null)
            {
                // Both locations are VARIANTs passed by reference, so the handler can set
                // newLocation, while rowsToMove is passed by value; with no handler both locations
                // go back to the caller unchanged.
                m_UnboundPositionDataDelegate(ref startLocation, rowsToMove, ref newLocation);
                return;
            }
        }

        public void ScrollAfter()
        {
            if (m_ScrollAfterDelegate != null)
            {
                m_ScrollAfterDelegate();
                return;
            }
        }

        public void ValidationError(ref string invalidText, short startPosition)
        {
            if (m_ValidationErrorDelegate != null)
            {
                // The handler can replace invalidText; startPosition is passed by value.
                m_ValidationErrorDelegate(ref invalidText, startPosition);
                return;
            }
        }

        internal _DSSDBComboEvents_SinkHelper()
        {
            // Each field starts at null or zero, the same as the runtime default, so a new
            // instance forwards nothing until its fields are assigned.
            m_dwCookie = 0;
            m_InitColumnPropsDelegate = null;
            m_ClickDelegate = null;
            m_DropDownDelegate = null;
            m_CloseUpDelegate = null;
            m_ChangeDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_ScrollDelegate = null;
            m_PositionListDelegate = null;
            m_TextErrorDelegate = null;
            m_ValidateListDelegate = null;
            m_RowLoadedDelegate = null;
            m_UnboundReadDataDelegate = null;
            m_UnboundPositionDataDelegate = null;
            m_ScrollAfterDelegate = null;
            m_ValidationErrorDelegate = null;
        }
    }
}
