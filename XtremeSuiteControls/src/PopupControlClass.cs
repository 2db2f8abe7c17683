/*
 * Declares the creatable popup control class. Its extern methods are forwarded by DispId to the
 * COM object, and its events arrive through _DPopupControlEvents. Items are added with AddItem,
 * and are reached or removed by integer index through Item and RemoveItem, or all at once with
 * RemoveAllItems. SetSize, Show, Hide and Close act on the popup as a whole.
 */
namespace XtremeSuiteControls
{
    /// <summary>
    /// The type library flags mark the class as creatable, licensed and a control. DefaultMember
    /// names Item, which is also DispId 0.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5A8DB280-A236-4BAF-9C3C-759588DC059F")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(_DPopupControlEvents))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Reflection.DefaultMember("Item")]
    public class PopupControlClass : _DPopupControl, PopupControl, _DPopupControlEvents_Event
    {
        /// <summary>
        /// cx and cy are plain ints; their units and limits are decided by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void SetSize(int cx, int cy);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void Show();

        /// <summary>
        /// AddItem takes Left, Top, Right and Bottom, a BSTR caption and two optional VARIANT
        /// colours. Leaving out BackgroundColor or BorderColor sends a missing-argument marker. For
        /// example, AddItem(0, 0, 100, 20, "Text") passes a rectangle 100 wide and 20 tall. The new
        /// item is returned through its PopupControlItem interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PopupControlItem AddItem(int Left, int Top, int Right, int Bottom, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BackgroundColor, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BorderColor);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void RemoveAllItems();

        /// <summary>
        /// Close (DispId 15) and Hide (DispId 16) are separate members; how they differ is defined
        /// by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void Close();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void Hide();

        /// <summary>
        /// RemoveItem and Item take an int index, unlike the VARIANT used by the list view
        /// collections; the range is checked by the control, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern void RemoveItem(int Index);

        /// <summary>
        /// Item is DispId 0, the class's default member. It is a method rather than an indexer, so
        /// C# calls it as Item(n).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PopupControlItem Item(int Index);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX id for ActiveX controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
    }
}
