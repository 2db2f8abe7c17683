namespace SSDataWidgets_B
{

    // Type: SSDataWidgets_B._DSSDBGridEvents_AfterColUpdateEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_AfterColUpdateEventHandler(short ColIndex);

    // Type: SSDataWidgets_B._DSSDBGridEvents_AfterDeleteEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_AfterDeleteEventHandler(ref short RtnDispErrMsg);

    // Type: SSDataWidgets_B._DSSDBGridEvents_AfterInsertEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_AfterInsertEventHandler(ref short RtnDispErrMsg);

    // Type: SSDataWidgets_B._DSSDBGridEvents_AfterPosChangedEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_AfterPosChangedEventHandler(short WhatChanged, short NewIndex);

    // Type: SSDataWidgets_B._DSSDBGridEvents_AfterUpdateEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_AfterUpdateEventHandler(ref short RtnDispErrMsg);

    // Type: SSDataWidgets_B._DSSDBGridEvents_BeforeColUpdateEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_BeforeColUpdateEventHandler(short ColIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object OldValue, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_BeforeDeleteEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_BeforeDeleteEventHandler(ref short Cancel, ref short DispPromptMsg);

    // Type: SSDataWidgets_B._DSSDBGridEvents_BeforeInsertEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_BeforeInsertEventHandler(ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_BeforeRowColChangeEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_BeforeRowColChangeEventHandler(ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_BeforeUpdateEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_BeforeUpdateEventHandler(ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_BtnClickEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_BtnClickEventHandler();

    // Type: SSDataWidgets_B._DSSDBGridEvents_ChangeEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ChangeEventHandler();

    // Type: SSDataWidgets_B._DSSDBGridEvents_ClickEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ClickEventHandler();

    // Type: SSDataWidgets_B._DSSDBGridEvents_ColMoveEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ColMoveEventHandler(short ColIndex, short NewPos, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_ColResizeEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ColResizeEventHandler(short ColIndex, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_ColSwapEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ColSwapEventHandler(short ColIndex, short NewPos, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_ComboCloseUpEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ComboCloseUpEventHandler();

    // Type: SSDataWidgets_B._DSSDBGridEvents_ComboDropDownEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ComboDropDownEventHandler();

    // Type: SSDataWidgets_B._DSSDBGridEvents_DblClickEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_DblClickEventHandler();

    // Type: SSDataWidgets_B._DSSDBGridEvents_ErrorEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ErrorEventHandler(short DataError, ref short Response);

    // Type: SSDataWidgets_B._DSSDBGridEvents_GrpHeadClickEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_GrpHeadClickEventHandler(short GrpIndex);

    // Type: SSDataWidgets_B._DSSDBGridEvents_GrpMoveEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_GrpMoveEventHandler(short GrpIndex, short NewPos, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_GrpResizeEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_GrpResizeEventHandler(short GrpIndex, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_GrpSwapEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_GrpSwapEventHandler(short GrpIndex, short NewPos, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_HeadClickEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_HeadClickEventHandler(short ColIndex);

    // Type: SSDataWidgets_B._DSSDBGridEvents_InitColumnPropsEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_InitColumnPropsEventHandler();

    // Type: SSDataWidgets_B._DSSDBGridEvents_KeyDownEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    // Type: SSDataWidgets_B._DSSDBGridEvents_KeyPressEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_KeyPressEventHandler(ref short KeyAscii);

    // Type: SSDataWidgets_B._DSSDBGridEvents_KeyUpEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    // Type: SSDataWidgets_B._DSSDBGridEvents_MouseDownEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);

    // Type: SSDataWidgets_B._DSSDBGridEvents_MouseMoveEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);

    // Type: SSDataWidgets_B._DSSDBGridEvents_MouseUpEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);

    // Type: SSDataWidgets_B._DSSDBGridEvents_PrintBeginEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_PrintBeginEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssPrintInfo ssPrintInfo);

    // Type: SSDataWidgets_B._DSSDBGridEvents_PrintErrorEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_PrintErrorEventHandler(int PrintError, ref short Response);

    // Type: SSDataWidgets_B._DSSDBGridEvents_PrintInitializeEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_PrintInitializeEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssPrintInfo ssPrintInfo);

    // Type: SSDataWidgets_B._DSSDBGridEvents_RowColChangeEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_RowColChangeEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object LastRow, short LastCol);

    // Type: SSDataWidgets_B._DSSDBGridEvents_RowExportEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_RowExportEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bookmark, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_RowLoadedEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_RowLoadedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bookmark);

    // Type: SSDataWidgets_B._DSSDBGridEvents_RowPrintEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_RowPrintEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bookmark, int PageNumber, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_RowResizeEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_RowResizeEventHandler(ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_ScrollAfterEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ScrollAfterEventHandler();

    // Type: SSDataWidgets_B._DSSDBGridEvents_ScrollEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ScrollEventHandler(ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_SelChangeEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_SelChangeEventHandler(short SelType, ref short Cancel, ref short DispSelRowOverflow);

    // Type: SSDataWidgets_B._DSSDBGridEvents_SplitterMoveEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_SplitterMoveEventHandler(ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_UnboundAddDataEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_UnboundAddDataEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssRowBuffer RowBuf, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NewRowBookmark);

    // Type: SSDataWidgets_B._DSSDBGridEvents_UnboundDeleteRowEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_UnboundDeleteRowEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Bookmark);

    // Type: SSDataWidgets_B._DSSDBGridEvents_UnboundPositionDataEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_UnboundPositionDataEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object StartLocation, int NumberOfRowsToMove, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NewLocation);

    // Type: SSDataWidgets_B._DSSDBGridEvents_UnboundReadDataEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_UnboundReadDataEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssRowBuffer RowBuf, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object StartLocation, bool ReadPriorRows);

    // Type: SSDataWidgets_B._DSSDBGridEvents_UnboundWriteDataEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_UnboundWriteDataEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssRowBuffer RowBuf, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object WriteLocation);

    // Type: SSDataWidgets_B._DSSDBGridEvents_UpdateErrorEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_UpdateErrorEventHandler(short ColIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Text, ref short ErrCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ErrString, ref short Cancel);

    // Type: SSDataWidgets_B._DSSDBGridEvents_ValidationErrorEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSSDBGridEvents_ValidationErrorEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string InvalidText, short StartPosition);

    // Type: SSDataWidgets_B._DSSDBGridEvents
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A7A61124-0EAA-11D1-B22F-0000C08C00C4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DSSDBGridEvents
    {

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: InitColumnProps
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitColumnProps();

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: KeyDown
        [System.Runtime.InteropServices.DispId(-602)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: Click
        [System.Runtime.InteropServices.DispId(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: DblClick
        [System.Runtime.InteropServices.DispId(-601)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DblClick();

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: KeyPress
        [System.Runtime.InteropServices.DispId(-603)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: KeyUp
        [System.Runtime.InteropServices.DispId(-604)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: MouseDown
        [System.Runtime.InteropServices.DispId(-605)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: MouseMove
        [System.Runtime.InteropServices.DispId(-606)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: MouseUp
        [System.Runtime.InteropServices.DispId(-607)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: BtnClick
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BtnClick();

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: AfterColUpdate
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterColUpdate(short ColIndex);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: BeforeColUpdate
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforeColUpdate(short ColIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object OldValue, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: BeforeInsert
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforeInsert(ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: BeforeUpdate
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforeUpdate(ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: ColResize
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColResize(short ColIndex, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: RowResize
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RowResize(ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: HeadClick
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HeadClick(short ColIndex);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: RowColChange
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RowColChange([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object LastRow, short LastCol);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: Scroll
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Scroll(ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: Change
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Change();

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: GrpHeadClick
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GrpHeadClick(short GrpIndex);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: ComboDropDown
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComboDropDown();

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: SplitterMove
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SplitterMove(ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: GrpResize
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GrpResize(short GrpIndex, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: ComboCloseUp
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComboCloseUp();

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: RowLoaded
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RowLoaded([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bookmark);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: AfterDelete
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterDelete(ref short RtnDispErrMsg);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: BeforeDelete
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforeDelete(ref short Cancel, ref short DispPromptMsg);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: AfterUpdate
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterUpdate(ref short RtnDispErrMsg);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: AfterInsert
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterInsert(ref short RtnDispErrMsg);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: UnboundReadData
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnboundReadData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssRowBuffer RowBuf, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object StartLocation, bool ReadPriorRows);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: UnboundAddData
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnboundAddData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssRowBuffer RowBuf, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NewRowBookmark);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: UnboundWriteData
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnboundWriteData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssRowBuffer RowBuf, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object WriteLocation);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: UnboundDeleteRow
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnboundDeleteRow([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Bookmark);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: UnboundPositionData
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnboundPositionData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object StartLocation, int NumberOfRowsToMove, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NewLocation);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: ColMove
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColMove(short ColIndex, short NewPos, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: ColSwap
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColSwap(short ColIndex, short NewPos, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: GrpMove
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GrpMove(short GrpIndex, short NewPos, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: GrpSwap
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GrpSwap(short GrpIndex, short NewPos, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: SelChange
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelChange(short SelType, ref short Cancel, ref short DispSelRowOverflow);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: UpdateError
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateError(short ColIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Text, ref short ErrCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ErrString, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: BeforeRowColChange
        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforeRowColChange(ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: ScrollAfter
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScrollAfter();

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: Error
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Error(short DataError, ref short Response);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: AfterPosChanged
        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterPosChanged(short WhatChanged, short NewIndex);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: RowExport
        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RowExport([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bookmark, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: RowPrint
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RowPrint([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bookmark, int PageNumber, ref short Cancel);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: PrintBegin
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintBegin([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssPrintInfo ssPrintInfo);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: PrintError
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintError(int PrintError, ref short Response);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: PrintInitialize
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintInitialize([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ssPrintInfo ssPrintInfo);

        // Type: SSDataWidgets_B._DSSDBGridEvents, member: ValidationError
        [System.Runtime.InteropServices.DispId(1000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ValidationError([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string InvalidText, short StartPosition);
    }
}
