using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XtremeSuiteControls;

namespace XtremeSuiteControls
{
    /// <summary>
    /// The _DCheckBoxEvents interface represents the events sent by the CheckBoxClass.
    /// </summary>
    [ComImport]
    [Guid("7F87BE9B-8784-4B18-976D-F889C1F8B1E9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCheckBoxEvents
    {
        #region Methods

        /// <summary>
        /// Occurs when the button is clicked.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Click();

        /// <summary>
        /// Occurs when the user presses a key while the button has focus.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyDown(ref short KeyCode, short Shift);

        /// <summary>
        /// Occurs when the user presses and releases an ANSI key.
        /// </summary>
        /// <param name="KeyAscii">Integer that returns a standard numeric ANSI keycode.
        /// KeyAscii is passed by reference. Changing this argument changes the character that the control
        /// receives.</param>
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyPress(ref short KeyAscii);

        /// <summary>
        /// Occurs when the user releases a key while the button has the focus.
        /// </summary>
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp(ref short KeyCode, short Shift);

        /// <summary>
        /// Occurs when the user presses a mouse button with the mouse pointer over
        /// a button.
        /// </summary>
        /// <param name="Button">Integer that identifies which button on the mouse was pressed.</param>
        /// <param name="Shift">Integer corresponding to the state of the SHIFT, ALT,
        /// and CTRL keys.</param>
        /// <param name="x">Integer that specifies the current horizontal
        /// position of the mouse in pixels.</param>
        /// <param name="y">Integer that specifies the current vertical
        /// position of the mouse in pixels.</param>
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// Occurs when the user moves the mouse.
        /// </summary>
        /// <param name="Button">Integer that identifies which button on the mouse was pressed.</param>
        /// <param name="Shift">Integer corresponding to the state of the SHIFT, ALT,
        /// and CTRL keys.</param>
        /// <param name="x">Integer that specifies the current horizontal
        /// position of the mouse in pixels.</param>
        /// <param name="y">Integer that specifies the current vertical
        /// position of the mouse in pixels.</param>
        [DispId(-606)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// Occurs when the user releases a mouse button with the mouse pointer over
        /// a button.
        /// </summary>
        /// <param name="Button">Integer that identifies which button on the mouse was pressed.</param>
        /// <param name="Shift">Integer corresponding to the state of the SHIFT, ALT,
        /// and CTRL keys.</param>
        /// <param name="x">Integer that specifies the current horizontal
        /// position of the mouse in pixels.</param>
        /// <param name="y">Integer that specifies the current vertical
        /// position of the mouse in pixels.</param>
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// Occurs during OLE drag/drop operations when one object is dragged over another.
        /// </summary>
        /// <param name="Data">A DataObject object that contains the data being dragged.</param>
        /// <param name="Effect">An Integer that specifies what effect the Objects being dragged will have if dropped.</param>
        /// <param name="Button">An integer identifying the buttons that were pressed when the drag started.</param>
        /// <param name="Shift">An Integer identifying the state of the CTRL, SHIFT and ALT keys when the drag started.</param>
        /// <param name="x">Integer that specifies the horizontal position of the mouse in pixels.</param>
        /// <param name="y">Integer that specifies the vertical position of the mouse in pixels.</param>
        /// <param name="state">Value that specifies the transition state of the drag, drop operation.</param>
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OLEDragOver([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);

        /// <summary>
        /// Occurs when an object is dropped onto this control during an OLE drag/drop operation.
        /// </summary>
        /// <param name="Data">A DataObject object that contains the data being dragged.</param>
        /// <param name="Effect">An Integer that specifies what effect the Objects being dragged will have if dropped.</param>
        /// <param name="Button">An integer identifying the button that generates the OLEDragDrop event.</param>
        /// <param name="Shift">An Integer identifying the state of the CTRL, SHIFT and ALT keys when the drag started.</param>
        /// <param name="x">Integer that specifies the horizontal position of the mouse in pixels.</param>
        /// <param name="y">Integer that specifies the vertical position of the mouse in pixels.</param>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OLEDragDrop([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        #endregion
    }
}
