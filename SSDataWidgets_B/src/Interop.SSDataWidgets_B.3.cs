/*
 * Declares the managed view of a COM grid component's column, column-collection, group and
 * group-collection objects, plus the integer enumerations its members, layouts and errors use. The
 * column, columns and group objects are each described three ways: a dispatch interface
 * (ISSColumn, ISSColumns, ISSGroup) that fixes the DispIds callers invoke, an empty interface
 * carrying a CoClass attribute so C# can write new on it, and an extern class whose methods the
 * runtime supplies and forwards to the COM object. No managed state is kept: all data lives in the
 * COM object, and each call crosses into it, turning strings into BSTRs, object arguments into
 * VARIANTs and shorts into 16-bit integers. Collections return items as IDispatch objects and
 * expose a DispId -4 enumerator that the runtime adapts so foreach works. DispIds, GUIDs,
 * parameter types and enum values must match what the component registers, and a mismatch would
 * surface only when a call runs.
 */
namespace SSDataWidgets_B
{
    /// <summary>
    /// Empty interface that only inherits ISSColumn; the CoClass attribute lets C# code write new
    /// Column(), which the runtime turns into creating a ColumnClass COM object and returning it
    /// typed as this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClass(typeof(ColumnClass))]
    [System.Runtime.InteropServices.Guid("A7A61132-0EAA-11D1-B22F-0000C08C00C4")]
    public interface Column : SSDataWidgets_B.ISSColumn
    {
    }

    /// <summary>
    /// Creatable wrapper class for the column object: ClassInterfaceType.None stops the runtime
    /// from generating a class interface, so callers reach the members through ISSColumn or Column,
    /// and FCanCreate marks the class as one a client may instantiate. The Guid on this class is
    /// the class id used at creation, separate from the interface id carried by Column.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A7A61133-0EAA-11D1-B22F-0000C08C00C4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ColumnClass : SSDataWidgets_B.ISSColumn, SSDataWidgets_B.Column
    {
        /// <summary>
        /// Bookmark is marshalled as a VARIANT, so any value the component accepts as a row
        /// bookmark can be passed unchanged, and the BSTR the component returns becomes a managed
        /// string. CellValue takes the same argument but returns the cell as a VARIANT instead of
        /// text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CellText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Bookmark);
        
        /// <summary>
        /// Same bookmark-addressed call as CellText, but the result arrives as a VARIANT unpacked
        /// into object, so its runtime type is whatever the component stored; callers must test or
        /// cast it rather than assume a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object CellValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Bookmark);
        
        /// <summary>
        /// Item goes out as a BSTR, and a null string reaches the component as a null BSTR. Index
        /// is optional and travels as a VARIANT, so from C# it may be left off, in which case
        /// Type.Missing is sent and placement is left to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AddItem(
                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Item, 
                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] object Index);
        
        /// <summary>
        /// Unlike AddItem's VARIANT index, this index is a short marshalled as I2, so only
        /// positions from -32768 to 32767 can be expressed; the wrapper forwards the value as-is,
        /// so any range check happens inside the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveItem(
                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index);
        
        /// <summary>
        /// Parameterless member at DispId 43, completing the AddItem (41) and RemoveItem (42)
        /// group; the wrapper adds no logic of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// StyleSet is sent as a BSTR and RowNum is an optional VARIANT; leaving RowNum out sends
        /// Type.Missing, so which row the component targets then is decided on its side, not here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CellStyleSet(
                           [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string StyleSet, 
                           [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] object RowNum);
        
        /// <summary>
        /// DispId 45 is unused between CellStyleSet (44) and this member (46); the numbering
        /// follows the component and must stay non-contiguous, because each call is bound by its
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool IsCellValid();
        
        /// <summary>
        /// Getter half of an indexed ItemData property: SpecialName and the get_ prefix mark it as
        /// a property accessor, and it shares DispId 47 with set_ItemData so both address the same
        /// dispatch member. Index is a 16-bit short, and the int result is the component's 32-bit
        /// value for that position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_ItemData(
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index);
        
        /// <summary>
        /// Setter paired with get_ItemData under DispId 47; Index comes first and the new value p1
        /// last, following the COM property-put convention where the assigned value is the final
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_ItemData(
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index, 
                          int p1);
    }

    /// <summary>
    /// Empty interface over ISSColumns whose CoClass attribute makes new Columns() create a
    /// ColumnsClass object and hand it back as this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClass(typeof(ColumnsClass))]
    [System.Runtime.InteropServices.Guid("A7A6112E-0EAA-11D1-B22F-0000C08C00C4")]
    public interface Columns : SSDataWidgets_B.ISSColumns
    {
    }

    /// <summary>
    /// Creatable wrapper for the column collection; implementing IEnumerable lets foreach run over
    /// it, with GetEnumerator obtaining the component's enumerator through a custom marshaler.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A7A6112F-0EAA-11D1-B22F-0000C08C00C4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ColumnsClass : SSDataWidgets_B.ISSColumns, SSDataWidgets_B.Columns, System.Collections.IEnumerable
    {
        /// <summary>
        /// Index is a VARIANT, so any key kind the component accepts can be passed; the result is
        /// an IDispatch pointer wrapped as a plain object, so callers cast it to the interface they
        /// expect. FHidden keeps this member out of type-library browsers but does not stop calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object _Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Index);
        
        /// <summary>
        /// Index here is a VARIANT, as in _Item, while Add takes a 16-bit short, so removal and
        /// insertion accept different argument types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Index);
        
        /// <summary>
        /// Index is a short marshalled as I2, which limits it to the 16-bit range; nothing is
        /// returned, so a caller needing the new member must fetch it afterwards through _Item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index);
        
        /// <summary>
        /// Forwards one parameterless dispatch call at DispId 5; the collection's contents after
        /// the call are whatever the component leaves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's _NewEnum member.
        /// EnumeratorToEnumVariantMarshaler wraps the IEnumVARIANT the component returns as an
        /// IEnumerator, so each item foreach yields is the VARIANT's content converted to object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, 
            MarshalCookie="", 
            MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    /// <summary>
    /// Enumerations like this one cross the COM boundary as plain integers, so the numeric values,
    /// not the names, are what the component sees; default(Constants_BevelColorScheme) is 0, which
    /// is ssBevelColorSchemeGray.
    /// </summary>
    public enum Constants_BevelColorScheme
    {
        ssBevelColorSchemeGray = 0,
        ssBevelColorSchemeSystem = 1,
        ssBevelColorSchemeCustom = 2,
    }
    /// <summary>
    /// Values 0 to 2 form a single choice, not bit flags; default(Constants_BevelType) is
    /// ssBevelTypeNone.
    /// </summary>
    public enum Constants_BevelType
    {
        ssBevelTypeNone = 0,
        ssBevelTypeInset = 1,
        ssBevelTypeRaised = 2,
    }
    /// <summary>
    /// Two-way choice where 0 means no border, so a zero-initialised field selects
    /// ssBorderStyleNone.
    /// </summary>
    public enum Constants_BorderStyle
    {
        ssBorderStyleNone = 0,
        ssBorderStyleFixedSingle = 1,
    }
    /// <summary>
    /// Alignment choice with values 0 to 2; note that 1 is right and 2 is centre, so the order
    /// differs from a left-centre-right reading.
    /// </summary>
    public enum Constants_CaptionAlignment
    {
        ssCaptionAlignmentLeft = 0,
        ssCaptionAlignmentRight = 1,
        ssCaptionAlignmentCenter = 2,
    }
    /// <summary>
    /// Case conversion choice; 0 leaves text unchanged, so a default value applies no conversion.
    /// </summary>
    public enum Constants_Case
    {
        ssCaseUnchanged = 0,
        ssCaseLower = 1,
        ssCaseUpper = 2,
    }
    /// <summary>
    /// Two-value navigation choice where 0 is ssCellNavigationCell.
    /// </summary>
    public enum Constants_CellNavigation
    {
        ssCellNavigationCell = 0,
        ssCellNavigationEdit = 1,
    }
    /// <summary>
    /// Despite the name, these values are a choice rather than bits: ssIncludeMaskLiterals is 0, so
    /// OR-ing it with ssExcludeMaskLiterals gives 1 and cannot express both.
    /// </summary>
    public enum Constants_ClipModeFlags
    {
        ssIncludeMaskLiterals = 0,
        ssExcludeMaskLiterals = 1,
    }
    /// <summary>
    /// Three-state override where 0 is automatic and 1 and 2 force yes or no;
    /// Constants_DriverOverride uses the same numbering.
    /// </summary>
    public enum Constants_ClippingOverride
    {
        ssClippingOverrideAuto = 0,
        ssClippingOverrideYes = 1,
        ssClippingOverrideNo = 2,
    }
    /// <summary>
    /// Values 0 to 2 repeat the left, right, centre numbering of Constants_CaptionAlignment.
    /// </summary>
    public enum Constants_ColumnCaptionAlignment
    {
        ssColCapAlignLeftJustify = 0,
        ssColCapAlignRightJustify = 1,
        ssColCapAlignCenter = 2,
        /// <summary>
        /// Extra value beyond Constants_CaptionAlignment's range that defers the caption to the
        /// column's own alignment.
        /// </summary>
        ssColCapAlignUseColumnAlignment = 3,
    }
    /// <summary>
    /// Four-way choice of how a null cell is represented; 0 selects ssColumnNullableAutomatic,
    /// which is also the value of a default field.
    /// </summary>
    public enum Constants_ColumnNullable
    {
        ssColumnNullableAutomatic = 0,
        ssColumnNullableNull = 1,
        ssColumnNullableEmptyString = 2,
        /// <summary>
        /// Highest value, 3; a cast from any larger integer produces an unnamed
        /// Constants_ColumnNullable value.
        /// </summary>
        ssColumnNullableEmptyVariant = 3,
    }
    /// <summary>
    /// Data mode choice from 0 to 2; default(Constants_DataMode) is ssDataModeBound.
    /// </summary>
    public enum Constants_DataMode
    {
        ssDataModeBound = 0,
        ssDataModeUnbound = 1,
        /// <summary>
        /// Value 2 completes the 0 to 2 range.
        /// </summary>
        ssDataModeAddItem = 2,
    }
    /// <summary>
    /// Style choice with contiguous values 0 to 4.
    /// </summary>
    public enum Constants_DividerStyle
    {
        ssDividerStyleBlackline = 0,
        ssDividerStyleDarkGrayline = 1,
        ssDividerStyleRaised = 2,
        ssDividerStyleInset = 3,
        /// <summary>
        /// Highest value, 4; values above it have no name here.
        /// </summary>
        ssDividerStyleForeColor = 4,
    }
    /// <summary>
    /// Bit-style numbering: vertical is 1, horizontal is 2, and 0 is neither.
    /// </summary>
    public enum Constants_DividerType
    {
        ssDividerTypeNone = 0,
        ssDividerTypeVertical = 1,
        ssDividerTypeHorizontal = 2,
        /// <summary>
        /// Worked value: ssDividerTypeVertical (1) OR ssDividerTypeHorizontal (2) equals 3, so this
        /// member equals the combination of the other two.
        /// </summary>
        ssDividerTypeBoth = 3,
    }
    /// <summary>
    /// Same 0 auto, 1 yes, 2 no layout as Constants_ClippingOverride; values from the two enums are
    /// not interchangeable types in C#, though their integers match.
    /// </summary>
    public enum Constants_DriverOverride
    {
        ssDriverOverrideAuto = 0,
        ssDriverOverrideYes = 1,
        ssDriverOverrideNo = 2,
    }
    /// <summary>
    /// Error numbers the component reports, passed through unchanged. The list has gaps (for
    /// example 30429, 30431, 30432, 30444 to 30446 and 30449 are not named), and no member is 0, so
    /// code that switches on a received value needs a default case for unnamed numbers.
    /// </summary>
    public enum Constants_Error
    {
        /// <summary>
        /// Lowest named error code, 30422; the range runs to 30452 with the gaps noted above.
        /// </summary>
        ssItemNotInList = 30422,
        ssNullEdit = 30423,
        ssBadTypeEdit = 30424,
        ssBitmap = 30425,
        ssDropItemsRange = 30426,
        ssMaxLessMinDropItem = 30427,
        ssMinMoreMaxDropItem = 30428,
        ssValue0to10 = 30430,
        ssBadHost = 30433,
        ssBadParam = 30434,
        ssLevelCount = 30435,
        ssFieldDelim = 30436,
        ssFieldSep = 30437,
        ssLevelNoGroup = 30438,
        ssReadOnlyRuntime = 30439,
        ssInvalidWindowHandle = 30440,
        ssWrongComboStyle = 30441,
        ssLevelTooManyRowsSelected = 30442,
        ssDataConversion = 30443,
        ssNameMustBeUnique = 30447,
        ssCannotSetColsWithLay = 30448,
        ssCannotDeleteMultipleRows = 30450,
        ssMethodFailed = 30451,
        /// <summary>
        /// Highest named value in this enum; Constants_PrintError continues the numbering from
        /// 30454.
        /// </summary>
        ssTemplateFileRequired = 30452,
    }
    /// <summary>
    /// Bit flags combined with OR, even though the enum has no Flags attribute: rows use bits 1, 2
    /// and 4, and options use 16 up to 512. No member is 0, so default(Constants_ExportFlags) is an
    /// unnamed value.
    /// </summary>
    public enum Constants_ExportFlags
    {
        ssExportCurrentRow = 1,
        ssExportSelectedRows = 2,
        ssExportNonSelectedRows = 4,
        /// <summary>
        /// Worked value: ssExportCurrentRow (1) | ssExportSelectedRows (2) |
        /// ssExportNonSelectedRows (4) equals 7, so this member is all three row bits together.
        /// </summary>
        ssExportAllRows = 7,
        /// <summary>
        /// Option bits start at 16, above the row bits, so for example ssExportAllRows |
        /// ssExportColumnHeaders is 7 + 32 = 39.
        /// </summary>
        ssExportFieldNames = 16,
        ssExportColumnHeaders = 32,
        ssExportInLayoutOrder = 64,
        ssExportHiddenColumns = 128,
        /// <summary>
        /// Bit 256; it is a separate bit from ssExportAppendToExisting (512), and this enum does
        /// not stop both from being set.
        /// </summary>
        ssExportOverwriteExisting = 256,
        /// <summary>
        /// Highest bit, 512; the full combination of every named member is 7 + 16 + 32 + 64 + 128 +
        /// 256 + 512 = 1015.
        /// </summary>
        ssExportAppendToExisting = 512,
    }
    /// <summary>
    /// Export format choice from 0 to 2, not bit flags; default is ssExportTypeText.
    /// </summary>
    public enum Constants_ExportType
    {
        ssExportTypeText = 0,
        ssExportTypeHTMLTable = 1,
        ssExportTypeHTMLRowFiles = 2,
    }
    /// <summary>
    /// Contiguous 0 to 4 choice where 0 is no 3D effect.
    /// </summary>
    public enum Constants_Font3D
    {
        ssFont3DNone = 0,
        ssFont3DRaisedLight = 1,
        ssFont3DRaisedHeavy = 2,
        ssFont3DInsetLight = 3,
        ssFont3DInsetHeavy = 4,
    }
    /// <summary>
    /// Pointer shapes numbered 0 to 15 contiguously, then a jump to 99; casting any integer from 16
    /// to 98 gives an unnamed value.
    /// </summary>
    public enum Constants_MousePointer
    {
        ssMousePointerDefault = 0,
        ssMousePointerArrow = 1,
        ssMousePointerCross = 2,
        ssMousePointerIBeam = 3,
        ssMousePointerIcon = 4,
        ssMousePointerSize = 5,
        ssMousePointerSizeNESW = 6,
        ssMousePointerSizeNS = 7,
        ssMousePointerSizeNWSE = 8,
        ssMousePointerSizeWE = 9,
        ssMousePointerUpArrow = 10,
        ssMousePointerHourglass = 11,
        ssMousePointerNoDrop = 12,
        ssMousePointerArrowAndHourglass = 13,
        ssMousePointerArrowAndQuestion = 14,
        ssMousePointerSizeAll = 15,
        /// <summary>
        /// Sits apart from the 0 to 15 block at 99.
        /// </summary>
        ssMousePointerCustom = 99,
    }
    /// <summary>
    /// Picture placement choice with contiguous values 0 to 5; 0 is ssPicAlignLeft.
    /// </summary>
    public enum Constants_PictureAlignment
    {
        ssPicAlignLeft = 0,
        ssPicAlignRight = 1,
        ssPicAlignLeftofText = 2,
        ssPicAlignRightofText = 3,
        ssPicAlignFitToCaption = 4,
        ssPicAlignTile = 5,
    }
    /// <summary>
    /// Header source for printing; 0 prints no headers, so a default value turns them off.
    /// </summary>
    public enum Constants_PrintColHeaders
    {
        ssNoColumnHeaders = 0,
        ssUseCaption = 1,
        ssUseFieldName = 2,
    }
    /// <summary>
    /// Print error numbers continuing above Constants_Error's range; 30455 and 30458 are not named,
    /// and no member is 0.
    /// </summary>
    public enum Constants_PrintError
    {
        ssPrintErrorInternal = 30454,
        ssPrintErrorDLLMissing = 30456,
        ssPrintErrorUserCancelled = 30457,
        ssPrintErrorLayoutChanged = 30459,
    }
    /// <summary>
    /// Same row-bit layout as Constants_ExportFlags: 1, 2 and 4 for rows, with no 0 member.
    /// </summary>
    public enum Constants_PrintFlags
    {
        ssPrintCurrentRow = 1,
        ssPrintSelectedRows = 2,
        ssPrintNonSelectedRows = 4,
        /// <summary>
        /// Worked value: 1 | 2 | 4 equals 7, the three row bits together.
        /// </summary>
        ssPrintAllRows = 7,
        /// <summary>
        /// Bit 16, above the row bits; combined with ssPrintAllRows it gives 7 | 16 = 23.
        /// </summary>
        ssPrintFieldOrder = 16,
    }
    /// <summary>
    /// Bit-style numbering: 1 and 2 select the two partial line sets and 0 selects none.
    /// </summary>
    public enum Constants_PrintGridLines
    {
        ssPrintGridLinesNone = 0,
        ssPrintGridLinesColGrpHeadsOnly = 1,
        ssPrintGridLinesRowsOnly = 2,
        /// <summary>
        /// Worked value: ssPrintGridLinesColGrpHeadsOnly (1) | ssPrintGridLinesRowsOnly (2) equals
        /// 3.
        /// </summary>
        ssPrintGridLinesAll = 3,
    }
    /// <summary>
    /// Two-way choice where 0 is ssTopOfPage.
    /// </summary>
    public enum Constants_PrintHeaders
    {
        ssTopOfPage = 0,
        ssTopOfReport = 1,
    }
    /// <summary>
    /// Choice from 0 to 2; 0 selects ssPrintPageBreakOnColumns.
    /// </summary>
    public enum Constants_PrintPageBreakGroups
    {
        ssPrintPageBreakOnColumns = 0,
        ssPrintLeftAlignGroups = 1,
        ssPrintCenterGroups = 2,
    }
    /// <summary>
    /// Read scope choice from 0 to 3 where 0 reads all data.
    /// </summary>
    public enum Constants_ReadType
    {
        ssReadTypeAllData = 0,
        ssReadTypeBookmarkOnly = 1,
        ssReadTypeBookmarkAndBoundColumn = 2,
        /// <summary>
        /// Highest value, 3; not a combination of 1 and 2, since this enum is a plain choice.
        /// </summary>
        ssReadTypeBookmarkAndDisplayColumn = 3,
    }
    /// <summary>
    /// Relocation rule from 0 to 2; 0 forbids relocation, so a default value disallows it.
    /// </summary>
    public enum Constants_Relocate
    {
        ssRelocateNotAllowed = 0,
        ssRelocateWithinGroup = 1,
        ssRelocateAnywhere = 2,
    }
    /// <summary>
    /// Bit-style numbering: 1 and 2 are the two lock directions and 0 allows full navigation.
    /// </summary>
    public enum Constants_RowNavigation
    {
        ssRowNavigationFull = 0,
        ssRowNavigationLRLock = 1,
        ssRowNavigationUDLock = 2,
        /// <summary>
        /// Worked value: ssRowNavigationLRLock (1) | ssRowNavigationUDLock (2) equals 3.
        /// </summary>
        ssRowNavigationAllLock = 3,
    }
    /// <summary>
    /// Selection drawing choice from 0 to 2.
    /// </summary>
    public enum Constants_RowSelectionStyle
    {
        ssRowSelectionStyleListBox = 0,
        ssRowSelectionStyleInvert = 1,
        ssRowSelectionStyle3D = 2,
    }
    /// <summary>
    /// Values start at 1 with no 0 member, so default(Constants_SaveLayoutFlags) is an unnamed
    /// value and a field left uninitialised holds neither option.
    /// </summary>
    public enum Constants_SaveLayoutFlags
    {
        ssSaveLayoutStylesetsOnly = 1,
        ssSaveLayoutAll = 2,
    }
    /// <summary>
    /// Bit-style numbering for the first four values: 1 and 2 are single scroll bars and 0 is none.
    /// </summary>
    public enum Constants_ScrollBarsStyle
    {
        ssScrollBarsNone = 0,
        ssScrollBarsHorizontal = 1,
        ssScrollBarsVertical = 2,
        ssScrollBarsBoth = 3,
        /// <summary>
        /// Value 4 is not a combination of the bits 1 and 2 but a separate automatic mode;
        /// ssScrollBarsBoth is 1 | 2 = 3.
        /// </summary>
        ssScrollBarsAutomatic = 4,
    }
    /// <summary>
    /// Kind of selection, from 0 to 2, where 0 is a group.
    /// </summary>
    public enum Constants_SelType
    {
        ssSelTypeGroup = 0,
        ssSelTypeColumn = 1,
        ssSelTypeRow = 2,
    }
    /// <summary>
    /// Selection mode from 0 to 3; 0 disables selection, so a default value selects nothing.
    /// </summary>
    public enum Constants_SelectionType
    {
        ssSelectionTypeNone = 0,
        ssSelectionTypeSingleSelect = 1,
        ssSelectionTypeMultiSelect = 2,
        /// <summary>
        /// Highest value, 3; a plain choice, not the OR of 1 and 2.
        /// </summary>
        ssSelectionTypeMultiSelectRange = 3,
    }
    /// <summary>
    /// Cell style choice with contiguous values 0 to 4; 0 is a plain edit cell.
    /// </summary>
    public enum Constants_Style
    {
        ssStyleEdit = 0,
        ssStyleEditButton = 1,
        ssStyleCheckBox = 2,
        ssStyleComboBox = 3,
        ssStyleButton = 4,
    }
    /// <summary>
    /// Two-way tab behaviour where 0 keeps tab inside the grid's cells.
    /// </summary>
    public enum Constants_TabNavigation
    {
        ssMoveToNextCell = 0,
        ssMoveToNextControl = 1,
    }
    /// <summary>
    /// Kind of move or swap reported, with values 0 to 3.
    /// </summary>
    public enum Constants_WhatChanged
    {
        ssWhatChangedColMoved = 0,
        ssWhatChangedGrpMoved = 1,
        ssWhatChangedColSwapped = 2,
        ssWhatChangedGrpSwapped = 3,
    }
    /// <summary>
    /// Hit-test result with contiguous values 0 to 7; 0 means nothing was hit, so a default value
    /// reads as a miss.
    /// </summary>
    public enum Constants_WhereIs
    {
        ssWhereIsNothing = 0,
        ssWhereIsGridHeading = 1,
        ssWhereIsGroupHeading = 2,
        ssWhereIsColumnHeading = 3,
        ssWhereIsGridSelector = 4,
        ssWhereIsRecordSelectors = 5,
        ssWhereIsBackground = 6,
        /// <summary>
        /// Highest value, 7; larger integers have no name here.
        /// </summary>
        ssWhereIsData = 7,
    }
    /// <summary>
    /// Empty interface over ISSGroup whose CoClass attribute makes new Group() create a GroupClass
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClass(typeof(GroupClass))]
    [System.Runtime.InteropServices.Guid("A7A61130-0EAA-11D1-B22F-0000C08C00C4")]
    public interface Group : SSDataWidgets_B.ISSGroup
    {
    }

    /// <summary>
    /// Creatable wrapper for a group, built like ColumnClass: no generated class interface,
    /// runtime-supplied methods, and calls forwarded through ISSGroup.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A7A61131-0EAA-11D1-B22F-0000C08C00C4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GroupClass : SSDataWidgets_B.ISSGroup, SSDataWidgets_B.Group
    {
        /// <summary>
        /// Index is an optional VARIANT, so it may be left off, in which case Type.Missing is sent;
        /// the result is an IDispatch pointer typed as object that callers must cast, and FHidden
        /// only hides the member from browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object _Columns(
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] object Index);
        
        /// <summary>
        /// Both the argument and the result are 16-bit shorts marshalled as I2; the wrapper maps
        /// nothing, so the meaning of a position comes entirely from the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern short ColPosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short ColPos);
    }

    /// <summary>
    /// Empty interface over ISSGroupColumns; its CoClass attribute points new GroupColumns() at
    /// GroupColumnsClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClass(typeof(GroupColumnsClass))]
    [System.Runtime.InteropServices.Guid("A7A61137-0EAA-11D1-B22F-0000C08C00C4")]
    public interface GroupColumns : SSDataWidgets_B.ISSGroupColumns
    {
    }

    /// <summary>
    /// Creatable collection wrapper with the same member set and DispIds (2 to 5 and -4) as
    /// ColumnsClass, and IEnumerable support for foreach.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A7A61137-0EAA-11D1-B22F-0000C08C00C4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GroupColumnsClass : SSDataWidgets_B.ISSGroupColumns, SSDataWidgets_B.GroupColumns, System.Collections.IEnumerable
    {
        /// <summary>
        /// Looks up by a VARIANT index and returns an IDispatch object to be cast by the caller, as
        /// in ColumnsClass._Item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object _Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Index);
        
        /// <summary>
        /// Index is a VARIANT here but a short in Add, so the two calls accept different argument
        /// types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Index);
        
        /// <summary>
        /// Index is limited to the 16-bit range by its I2 marshalling, and nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index);
        
        /// <summary>
        /// Parameterless dispatch call at DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// DispId -4 _NewEnum member; the custom marshaler turns the component's IEnumVARIANT into
        /// an IEnumerator so foreach over GroupColumnsClass yields each item as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, 
            MarshalCookie="", 
            MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Empty interface over ISSGroups whose CoClass attribute makes new Groups() create a
    /// GroupsClass object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.CoClass(typeof(GroupsClass))]
    [System.Runtime.InteropServices.Guid("A7A6112D-0EAA-11D1-B22F-0000C08C00C4")]
    public interface Groups : SSDataWidgets_B.ISSGroups
    {
    }

    /// <summary>
    /// Creatable wrapper for the group collection, laid out like ColumnsClass with the same DispIds
    /// and IEnumerable support.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A7A6112D-0EAA-11D1-B22F-0000C08C00C4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GroupsClass : SSDataWidgets_B.ISSGroups, SSDataWidgets_B.Groups, System.Collections.IEnumerable
    {
        /// <summary>
        /// Returns the group at a VARIANT index as an untyped IDispatch object; callers cast it to
        /// the group interface they need.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object _Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Index);
        
        /// <summary>
        /// Removal by a VARIANT index, unlike Add's 16-bit short.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Index);
        
        /// <summary>
        /// Insertion position is a short marshalled as I2, so only -32768 to 32767 can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index);
        
        /// <summary>
        /// Parameterless dispatch call at DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// DispId -4 enumerator member; EnumeratorToEnumVariantMarshaler adapts the returned
        /// IEnumVARIANT so foreach over GroupsClass works.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, 
            MarshalCookie="", 
            MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dispatch interface: InterfaceIsIDispatch routes each call through IDispatch::Invoke using
    /// the member's DispId, so DispIds, not declaration order, bind the methods, and they must stay
    /// equal to the ones on ColumnClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4112)))]
    [System.Runtime.InteropServices.Guid("A7A61132-0EAA-11D1-B22F-0000C08C00C4")]
    public interface ISSColumn
    {
        /// <summary>
        /// DispId 39 matches ColumnClass.CellText, whose extern method the runtime binds as this
        /// member's implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CellText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Bookmark);
        
        /// <summary>
        /// DispId 40; the VARIANT result is unpacked into object, so its type depends on what the
        /// component stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object CellValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Bookmark);
        
        /// <summary>
        /// DispId 41; the optional VARIANT Index can be left off from C#, sending Type.Missing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddItem(
                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Item, 
                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] object Index);
        
        /// <summary>
        /// DispId 42; the short index limits positions to the 16-bit range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RemoveItem(
                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index);
        
        /// <summary>
        /// DispId 43, with no arguments or result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RemoveAll();
        
        /// <summary>
        /// DispId 44; the optional RowNum VARIANT can be left off, sending Type.Missing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CellStyleSet(
                           [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string StyleSet, 
                           [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] object RowNum);
        
        /// <summary>
        /// DispId 46; 45 is unused between this member and CellStyleSet.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool IsCellValid();
        
        /// <summary>
        /// Getter of the indexed ItemData property, sharing DispId 47 with set_ItemData so both
        /// reach the same dispatch member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int get_ItemData(
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index);
        
        /// <summary>
        /// Setter under DispId 47 with the new value p1 last, following the COM property-put
        /// argument order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void set_ItemData(
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index, 
                          int p1);
    }

    /// <summary>
    /// Dispatch interface for the column collection; inheriting IEnumerable and redeclaring
    /// GetEnumerator with DispId -4 and a custom marshaler lets foreach on an ISSColumns reference
    /// reach the component's enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4112)))]
    [System.Runtime.InteropServices.Guid("A7A6112E-0EAA-11D1-B22F-0000C08C00C4")]
    public interface ISSColumns : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 2 lookup by a VARIANT index returning an IDispatch object typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object _Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Index);
        
        /// <summary>
        /// DispId 3 removal by a VARIANT index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Index);
        
        /// <summary>
        /// DispId 4 insertion with a 16-bit short index marshalled as I2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short Index);
        
        /// <summary>
        /// DispId 5 with no arguments or result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RemoveAll();
        
        /// <summary>
        /// DispId -4 is the standard _NewEnum id; the marshaler wraps the returned IEnumVARIANT as
        /// an IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, 
            MarshalCookie="", 
            MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dispatch interface for a group; as with ISSColumn, calls are bound by DispId through
    /// IDispatch::Invoke, so these ids must stay equal to GroupClass's.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4112)))]
    [System.Runtime.InteropServices.Guid("A7A61130-0EAA-11D1-B22F-0000C08C00C4")]
    public interface ISSGroup
    {
        /// <summary>
        /// DispId 17 member with an optional VARIANT index that can be left off from C#; the
        /// IDispatch result comes back as object to be cast by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object _Columns(
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] object Index);
        
        /// <summary>
        /// DispId 18; the short argument and short result are both marshalled as I2 and passed
        /// through without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short ColPosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] [System.Runtime.InteropServices.In()] short ColPos);
    }
}
