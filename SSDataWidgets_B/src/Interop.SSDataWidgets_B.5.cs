/*
 * Declares the automation interface that .NET code uses to drive an SSDataWidgets_B grid control
 * over COM. Because it is marked InterfaceIsIDispatch, each call goes through IDispatch::Invoke by
 * the member's DispId, so the DispIds must match the control's type library while member order
 * does not matter. Object parameters marshal as VARIANTs, and optional ones that are left out
 * reach the control as missing arguments. The interface keeps no state of its own, so navigation,
 * editing, export and layout calls all act on the control's current state.
 */
namespace SSDataWidgets_B
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface's COM identity, and ComImport means the runtime never implements
    /// it; instances come only from the COM control.
    /// </summary>
    [Guid("A7A61123-0EAA-11D1-B22F-0000C08C00C4")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSSDBGrid
    {
        
        /// <summary>
        /// TypeLibFunc flag 64 is TypeLibFuncFlags.FHidden, so the type library hides this
        /// accessor. The accessor returns an IDispatch object that callers must bind late.
        /// </summary>
        [DispId(80)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Groups([Optional] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(81)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Columns([Optional] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// -551 is the standard OLE DISPID for DoClick. Refresh uses -550 and AboutBox uses -552 in
        /// the same way.
        /// </summary>
        [DispId(-551)]
        void DoClick();
        
        [DispId(82)]
        void AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [Optional] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(83)]
        void RemoveItem(int Index);
        
        /// <summary>
        /// The bookmark comes back as an opaque VARIANT. Pass it back unchanged to calls such as
        /// AddItemRowIndex.
        /// </summary>
        [DispId(84)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RowBookmark(int RowNum);
        
        [DispId(85)]
        short RowContaining(float Y);
        
        [DispId(86)]
        float RowTop(short RowNum);
        
        [DispId(87)]
        void Scroll(short Cols, int Rows);
        
        [DispId(88)]
        void ReBind();
        
        /// <summary>
        /// Y is a VARIANT so that the caller can omit it.
        /// </summary>
        [DispId(89)]
        short ColContaining(float X, [Optional] [MarshalAs(UnmanagedType.Struct)] object Y);
        
        [DispId(90)]
        short GrpContaining(float X);
        
        [DispId(91)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBookmark(int RowNum);
        
        [DispId(92)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.Struct)]
        object _SelBookmarks([Optional] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(93)]
        void RemoveAll();
        
        [DispId(94)]
        void MoveFirst();
        
        [DispId(95)]
        void MovePrevious();
        
        [DispId(96)]
        void MoveNext();
        
        [DispId(97)]
        void MoveLast();
        
        [DispId(98)]
        void MoveRecords(int Records);
        
        /// <summary>
        /// The MetaData members are hidden and take the same short Index to describe one metadata
        /// entry.
        /// </summary>
        [DispId(99)]
        [TypeLibFunc(((short)(64)))]
        short MetaDataCount();
        
        [DispId(100)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MetaDataName(short Index);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(101)]
        short MetaDataType(short Index);
        
        [DispId(102)]
        [TypeLibFunc(((short)(64)))]
        short MetaDataLength(short Index);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(103)]
        short MetaDataMode();
        
        [DispId(104)]
        bool IsItemInList();
        
        [DispId(105)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _StyleSets([Optional] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(106)]
        Constants_WhereIs WhereIs(float X, float Y);
        
        [DispId(107)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ActiveCell ActiveCell();
        
        [DispId(108)]
        short ColPosition(short ColPos);
        
        [DispId(109)]
        short GrpPosition(short GrpPos);
        
        [DispId(110)]
        void Reset();
        
        [DispId(111)]
        bool IsAddRow();
        
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AddItemBookmark(int RowIndex);
        
        /// <summary>
        /// The Bookmark is expected to be a VARIANT from this grid, such as the one AddItemBookmark
        /// returns.
        /// </summary>
        [DispId(113)]
        int AddItemRowIndex([MarshalAs(UnmanagedType.Struct)] object Bookmark);
        
        [DispId(-550)]
        void Refresh();
        
        [DispId(114)]
        void Update();
        
        [DispId(-552)]
        void AboutBox();
        
        [DispId(302)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeleteSelected();
        
        [DispId(303)]
        void AddNew();
        
        [DispId(304)]
        void CancelUpdate();
        
        /// <summary>
        /// The enum flags marshal as integers, while HTMLTemplate and OutputFileField may be
        /// omitted as VARIANTs.
        /// </summary>
        [DispId(305)]
        void Export(Constants_ExportType Type, Constants_ExportFlags Flags, [MarshalAs(UnmanagedType.BStr)] string ExportToFile, [Optional] [MarshalAs(UnmanagedType.Struct)] object HTMLTemplate, [Optional] [MarshalAs(UnmanagedType.Struct)] object OutputFileField);
        
        [DispId(306)]
        void PrintData(Constants_PrintFlags Flags, bool ShowSetupDialog, bool ShowPrintDialog, [Optional] [MarshalAs(UnmanagedType.Struct)] object Reserved);
        
        /// <summary>
        /// FileName crosses as a BSTR. LoadLayout reads the same kind of file path.
        /// </summary>
        [DispId(1100)]
        void SaveLayout([MarshalAs(UnmanagedType.BStr)] string FileName, Constants_SaveLayoutFlags Flags);
        
        [DispId(1101)]
        void LoadLayout([MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
