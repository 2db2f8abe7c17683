/*
 * Declares the .NET view of a COM data-bound dropdown control: a dispatch-only interface whose
 * methods the program calls, delegates matching the control's events, and a second dispatch
 * interface through which those events arrive. Each call is routed through IDispatch by its
 * DispId, so those numbers, not member names or declaration order, must agree with the control's
 * type library. Members marked TypeLibFunc 64 are hidden type-library members. By-ref event
 * arguments carry values back to the control after a handler returns.
 */
namespace SSDataWidgets_B {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with InterfaceType 2 makes this a dispinterface, so no vtable slots are bound.
    /// Adding, removing or reordering members is harmless as long as every DispId stays the same.
    /// </summary>
    [Guid("A7A61129-0EAA-11D1-B22F-0000C08C00C4")]
    [TypeLibType(((short)(4096)))]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface _DSSDBDropDown {
        
        /// <summary>
        /// Returns the column collection late-bound as IDispatch. The Optional Index is marshalled
        /// as a VARIANT and may be left out by callers.
        /// </summary>
        [DispId(52)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Columns([Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(53)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Groups([Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(54)]
        void RemoveItem(int Index);
        
        /// <summary>
        /// Bookmarks come back as VARIANTs unpacked to object, so their runtime type is set by the
        /// control. They are meant to be passed back unchanged, for example to AddItemRowIndex.
        /// </summary>
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RowBookmark(int RowNum);
        
        [DispId(56)]
        float RowTop(short RowNum);
        
        [DispId(57)]
        void ReBind();
        
        /// <summary>
        /// Y is a VARIANT rather than a float, which lets callers omit it while X stays required.
        /// </summary>
        [DispId(58)]
        short ColContaining(float X, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Y);
        
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBookmark(int RowNum);
        
        [DispId(60)]
        void RemoveAll();
        
        [DispId(61)]
        short GrpContaining(float X);
        
        [DispId(62)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.Struct)]
        object _SelBookmarks([Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Negative DispIds here and on Refresh and AboutBox are the standard OLE stock method ids,
        /// not numbers from the control's own range.
        /// </summary>
        [DispId(-551)]
        void DoClick();
        
        /// <summary>
        /// Item is marshalled as a BSTR. Index is optional and, like the other optional parameters,
        /// is passed as a VARIANT.
        /// </summary>
        [DispId(63)]
        void AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(64)]
        short RowContaining(float Y);
        
        [DispId(65)]
        void Scroll(short Cols, int Rows);
        
        [DispId(66)]
        void MoveFirst();
        
        [DispId(67)]
        void MovePrevious();
        
        [DispId(68)]
        void MoveRecords(int Records);
        
        [DispId(69)]
        void MoveNext();
        
        [DispId(70)]
        void MoveLast();
        
        [DispId(71)]
        [TypeLibFunc(((short)(64)))]
        short MetaDataCount();
        
        [DispId(72)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MetaDataName(short Index);
        
        [DispId(73)]
        [TypeLibFunc(((short)(64)))]
        short MetaDataType(short Index);
        
        [DispId(74)]
        [TypeLibFunc(((short)(64)))]
        short MetaDataLength(short Index);
        
        [DispId(75)]
        [TypeLibFunc(((short)(64)))]
        short MetaDataMode();
        
        [DispId(76)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _StyleSets([Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(77)]
        void Reset();
        
        /// <summary>
        /// AddItemBookmark and AddItemRowIndex convert in opposite directions between a row index
        /// and a bookmark object.
        /// </summary>
        [DispId(78)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AddItemBookmark(int RowIndex);
        
        [DispId(79)]
        int AddItemRowIndex([MarshalAs(UnmanagedType.Struct)] object Bookmark);
        
        [DispId(-550)]
        void Refresh();
        
        /// <summary>
        /// Flags uses the Constants_SaveLayoutFlags enum, which marshals as its underlying integer.
        /// DispIds 303 and 304 sit apart from the 52–79 block but bind the same way.
        /// </summary>
        [DispId(303)]
        void SaveLayout([MarshalAs(UnmanagedType.BStr)] string FileName, Constants_SaveLayoutFlags Flags);
        
        [DispId(304)]
        void LoadLayout([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// These delegates are hidden from COM with ComVisible(false). Each mirrors the parameter list
    /// of the same-named member of _DSSDBDropDownEvents, so a handler can be attached for that
    /// event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_InitColumnPropsEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_ClickEventHandler();

    /// <summary>
    /// Cancel is by-ref, so a value the handler writes into it is returned to the control when the
    /// event completes.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_ScrollEventHandler([MarshalAs(UnmanagedType.I2)]ref short Cancel);

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_CloseUpEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_DropDownEventHandler();

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_PositionListEventHandler([MarshalAs(UnmanagedType.BStr)]string Text);

    /// <summary>
    /// Both Text and RtnPassed are by-ref, so a handler can replace the text and set the result the
    /// control reads back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_ValidateListEventHandler([MarshalAs(UnmanagedType.BStr)]ref string Text, [MarshalAs(UnmanagedType.I2)]ref short RtnPassed);

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_TextErrorEventHandler([MarshalAs(UnmanagedType.I4)]ref int ErrCode, [MarshalAs(UnmanagedType.BStr)]ref string ErrString, [MarshalAs(UnmanagedType.BStr)]ref string RestoreString, [MarshalAs(UnmanagedType.BStr)]ref string Text, [MarshalAs(UnmanagedType.I2)]ref short RtnDispErrMsg, [MarshalAs(UnmanagedType.I2)]ref short RtnRestore);

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_RowLoadedEventHandler([MarshalAs(UnmanagedType.Struct)]object Bookmark);

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_UnboundReadDataEventHandler([MarshalAs(UnmanagedType.Interface)]ssRowBuffer RowBuf, [MarshalAs(UnmanagedType.Struct)]ref object StartLocation, bool ReadPriorRows);

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_UnboundPositionDataEventHandler([MarshalAs(UnmanagedType.Struct)]ref object StartLocation, [MarshalAs(UnmanagedType.I4)]int NumberOfRowsToMove, [MarshalAs(UnmanagedType.Struct)]ref object NewLocation);

    [ComVisible(false)]
    public delegate void _DSSDBDropDownEvents_ScrollAfterEventHandler();

    /// <summary>
    /// Dispatch interface the control calls to raise its events. A sink implementing it is matched
    /// by DispId, so each method must keep its number.
    /// </summary>
    [Guid("A7A6112A-0EAA-11D1-B22F-0000C08C00C4")]
    [TypeLibType(((short)(4096)))]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface _DSSDBDropDownEvents {
        
        [DispId(1)]
        void InitColumnProps();
        
        /// <summary>
        /// -600 is the standard OLE stock Click event id, not one from the control's own 1–11
        /// range.
        /// </summary>
        [DispId(-600)]
        void Click();
        
        [DispId(2)]
        void Scroll([MarshalAs(UnmanagedType.I2)] ref short Cancel);
        
        [DispId(3)]
        void CloseUp();
        
        [DispId(4)]
        void DropDown();
        
        [DispId(5)]
        void PositionList([MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(6)]
        void ValidateList([MarshalAs(UnmanagedType.BStr)] ref string Text, [MarshalAs(UnmanagedType.I2)] ref short RtnPassed);
        
        [DispId(7)]
        void TextError([MarshalAs(UnmanagedType.I4)] ref int ErrCode, [MarshalAs(UnmanagedType.BStr)] ref string ErrString, [MarshalAs(UnmanagedType.BStr)] ref string RestoreString, [MarshalAs(UnmanagedType.BStr)] ref string Text, [MarshalAs(UnmanagedType.I2)] ref short RtnDispErrMsg, [MarshalAs(UnmanagedType.I2)] ref short RtnRestore);
        
        /// <summary>
        /// RowBuf is passed as an ssRowBuffer interface pointer, and StartLocation is by-ref so the
        /// handler can hand a new position back.
        /// </summary>
        [DispId(9)]
        void UnboundReadData([MarshalAs(UnmanagedType.Interface)] ssRowBuffer RowBuf, [MarshalAs(UnmanagedType.Struct)] ref object StartLocation, [MarshalAs(UnmanagedType.VariantBool)] bool ReadPriorRows);
        
        /// <summary>
        /// RowLoaded is declared after UnboundReadData despite its lower DispId. That is harmless
        /// because dispatch binds by id, not by position.
        /// </summary>
        [DispId(8)]
        void RowLoaded([MarshalAs(UnmanagedType.Struct)] object Bookmark);
        
        [DispId(10)]
        void UnboundPositionData([MarshalAs(UnmanagedType.Struct)] ref object StartLocation, [MarshalAs(UnmanagedType.I4)] int NumberOfRowsToMove, [MarshalAs(UnmanagedType.Struct)] ref object NewLocation);
        
        [DispId(11)]
        void ScrollAfter();
    }
}
