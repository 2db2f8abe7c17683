/*
 * Declares the COM contract of a data-bound drop-down combo control so .NET code can call it
 * late-bound and receive its events. _DSSDBCombo holds the callable methods, which the runtime
 * reaches through IDispatch::Invoke by DispId. _DSSDBComboEvents is the outgoing interface the
 * control calls back on. Each event method has a delegate with the same parameter list, giving
 * .NET handlers matching signatures. VARIANT values cross the boundary as object and strings as
 * BSTR, and ref parameters let a handler pass a value back to the control.
 */
namespace SSDataWidgets_B
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so calls bind by DispId rather
    /// than by vtable slot: member order here does not matter, but every DispId must match the
    /// control's type library. TypeLibType 0x1000 is the dispatchable flag. DefaultMember makes
    /// "_Text" the member a late-bound default access resolves to.
    /// </summary>
    [ComImport, Guid("A7A61126-0EAA-11D1-B22F-0000C08C00C4"), InterfaceType((short) 2), TypeLibType((short) 0x1000), DefaultMember("_Text")]
    public interface _DSSDBCombo
    {
        [DispId(0x42)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsItemInList();
        /// <summary>
        /// ErrCode is an optional by-value VARIANT, so it carries input only and can be left out by
        /// the caller.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsTextValid([Optional, MarshalAs(UnmanagedType.Struct)] object ErrCode);
        /// <summary>
        /// Index is an optional VARIANT, so AddItem can be called with the item string alone.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x45)]
        short ColContaining(float X, [Optional, MarshalAs(UnmanagedType.Struct)] object Y);
        /// <summary>
        /// TypeLibFunc 0x40 is the hidden flag, so type browsers skip _Columns. The result is
        /// marshaled as a bare IDispatch, so callers can only use it late-bound.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Columns([Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -551 is the standard stock id for DoClick, as -550 is for Refresh and -552 for
        /// AboutBox.
        /// </summary>
        [DispId(-551), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DoClick();
        /// <summary>
        /// Bookmarks come back as VARIANT-wrapped objects. Treat them as opaque values and hand
        /// them back unchanged where a bookmark parameter is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x47)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBookmark(int RowNum);
        [DispId(0x48), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Groups([Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x49)]
        void MoveFirst();
        [DispId(0x4a), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MoveLast();
        [DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x4c)]
        void MovePrevious();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x4d)]
        void MoveRecords(int Records);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x4e)]
        void ReBind();
        [DispId(0x4f), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RowBookmark(int RowNum);
        /// <summary>
        /// RowContaining and RowTop convert in opposite directions between a vertical float
        /// coordinate and a row number. Row numbers here are 16-bit, whereas GetBookmark and
        /// RowBookmark take an int row.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        short RowContaining(float Y);
        [DispId(0x51), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        float RowTop(short RowNum);
        [DispId(0x52), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Scroll(short Cols, int Rows);
        [DispId(0x53), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        short GrpContaining(float X);
        /// <summary>
        /// Hidden like _Columns, but the result is marshaled as a VARIANT, not as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 0x40), DispId(0x54)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object _SelBookmarks([Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x55)]
        void RemoveAll();
        [DispId(0x56), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RemoveItem(int Index);
        /// <summary>
        /// The five MetaData members are all hidden. Their indexes and results are 16-bit shorts,
        /// so values above 32767 cannot be expressed.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(0x57), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        short MetaDataCount();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MetaDataName(short Index);
        [DispId(0x59), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        short MetaDataType(short Index);
        [DispId(90), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 0x40)]
        short MetaDataLength(short Index);
        [DispId(0x5b), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        short MetaDataMode();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x5c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _StyleSets([Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x5d), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Reset();
        /// <summary>
        /// AddItemBookmark takes a row index and returns a bookmark VARIANT; AddItemRowIndex takes
        /// a bookmark VARIANT and returns an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x5e)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AddItemBookmark(int RowIndex);
        [DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int AddItemRowIndex([MarshalAs(UnmanagedType.Struct)] object Bookmark);
        [DispId(-550), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Refresh();
        /// <summary>
        /// SaveLayout and LoadLayout use DispIds 0x130 and 0x131, apart from the 0x42 to 0x5f run
        /// above. Both take the file name as a BSTR.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SaveLayout([MarshalAs(UnmanagedType.BStr)] string FileName, Constants_SaveLayoutFlags Flags);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x131)]
        void LoadLayout([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Also IDispatch-only: the control raises each event by invoking these DispIds on a sink, so a
    /// sink must keep every DispId unchanged. The ids -600 to -607 are the standard stock event ids
    /// for click, double-click, key and mouse events.
    /// </summary>
    [ComImport, Guid("A7A61127-0EAA-11D1-B22F-0000C08C00C4"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _DSSDBComboEvents
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void InitColumnProps();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-600)]
        void Click();
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DropDown();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CloseUp();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Change();
        [DispId(-601), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DblClick();
        /// <summary>
        /// KeyCode is passed by reference, so any value a handler writes back is what the control
        /// reads after the call. Shift is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// ComAliasName marks X and Y as pixel coordinates carried as int, while Button and Shift
        /// are shorts. The same layout repeats for MouseMove and MouseUp.
        /// </summary>
        [DispId(-605), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        [DispId(-606), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        [DispId(-607), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        /// <summary>
        /// Cancel is by reference, so a handler can write a value into it for the control to read
        /// when the event returns.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Scroll(ref short Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        void PositionList([MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Every parameter is by reference. A handler can therefore rewrite the error code and the
        /// three strings, and set the two Rtn shorts the control reads back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        void TextError(ref int ErrCode, [MarshalAs(UnmanagedType.BStr)] ref string ErrString, [MarshalAs(UnmanagedType.BStr)] ref string RestoreString, [MarshalAs(UnmanagedType.BStr)] ref string Text, ref short RtnDispErrMsg, ref short RtnRestore);
        /// <summary>
        /// Text and RtnPassed are both by reference, so the handler's result travels back through
        /// RtnPassed rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(8)]
        void ValidateList([MarshalAs(UnmanagedType.BStr)] ref string Text, ref short RtnPassed);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(9)]
        void RowLoaded([MarshalAs(UnmanagedType.Struct)] object Bookmark);
        /// <summary>
        /// RowBuf arrives as an ssRowBuffer COM interface and StartLocation as a by-ref VARIANT.
        /// ReadPriorRows is a plain input flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(10)]
        void UnboundReadData([MarshalAs(UnmanagedType.Interface)] ssRowBuffer RowBuf, [MarshalAs(UnmanagedType.Struct)] ref object StartLocation, bool ReadPriorRows);
        /// <summary>
        /// StartLocation and NewLocation are by-ref VARIANTs, and NumberOfRowsToMove is a signed
        /// 32-bit count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(11)]
        void UnboundPositionData([MarshalAs(UnmanagedType.Struct)] ref object StartLocation, int NumberOfRowsToMove, [MarshalAs(UnmanagedType.Struct)] ref object NewLocation);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(12)]
        void ScrollAfter();
        /// <summary>
        /// DispId 0x3e8 is 1000 in decimal, set apart from the 1 to 12 run. InvalidText is by
        /// reference; StartPosition is a 16-bit input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x3e8)]
        void ValidationError([MarshalAs(UnmanagedType.BStr)] ref string InvalidText, short StartPosition);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any COM type export; they exist only for .NET
    /// handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_CloseUpEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_DropDownEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_InitColumnPropsEventHandler();

    /// <summary>
    /// The delegate keeps KeyCode as ref, so a .NET handler's change flows back to the control
    /// exactly as through the event interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_PositionListEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_RowLoadedEventHandler([MarshalAs(UnmanagedType.Struct)] object Bookmark);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_ScrollAfterEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_ScrollEventHandler(ref short Cancel);

    /// <summary>
    /// Mirrors TextError's six by-reference parameters in the same order; changing the order or the
    /// ref modifiers would break the match with the event signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_TextErrorEventHandler(ref int ErrCode, [MarshalAs(UnmanagedType.BStr)] ref string ErrString, [MarshalAs(UnmanagedType.BStr)] ref string RestoreString, [MarshalAs(UnmanagedType.BStr)] ref string Text, ref short RtnDispErrMsg, ref short RtnRestore);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_UnboundPositionDataEventHandler([MarshalAs(UnmanagedType.Struct)] ref object StartLocation, int NumberOfRowsToMove, [MarshalAs(UnmanagedType.Struct)] ref object NewLocation);

    /// <summary>
    /// Mirrors UnboundReadData, including the by-ref StartLocation VARIANT and the ssRowBuffer
    /// interface marshaling.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_UnboundReadDataEventHandler([MarshalAs(UnmanagedType.Interface)] ssRowBuffer RowBuf, [MarshalAs(UnmanagedType.Struct)] ref object StartLocation, bool ReadPriorRows);

    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_ValidateListEventHandler([MarshalAs(UnmanagedType.BStr)] ref string Text, ref short RtnPassed);

    /// <summary>
    /// Keeps ValidationError's by-ref InvalidText and its 16-bit StartPosition, matching the event
    /// with DispId 0x3e8.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSDBComboEvents_ValidationErrorEventHandler([MarshalAs(UnmanagedType.BStr)] ref string InvalidText, short StartPosition);
}
