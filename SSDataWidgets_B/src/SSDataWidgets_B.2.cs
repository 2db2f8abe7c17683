/*
 * Exposes four COM classes from a type library to .NET code by declaring each as a ComImport class
 * whose Guid is the class identifier, so constructing one with new asks COM to create and wrap the
 * real object. Each method is extern with InternalCall and has no managed body; the runtime
 * forwards each call to the COM object, and the DispId gives the number used when the member is
 * reached late-bound through IDispatch. Arguments and results cross as the MarshalAs attributes
 * state: object parameters as VARIANTs, strings as BSTRs, and sub-objects as IDispatch or
 * interface pointers wrapped in runtime callable wrappers. The grid class also exposes the COM
 * object's event interface, and the two collection classes adapt the COM enumerator so foreach
 * works. No fields are declared, so all state lives in the COM objects behind the wrappers.
 */
namespace SSDataWidgets_B {
    /// <summary>
    /// ComImport tells the runtime not to build a managed object layout but to activate the COM
    /// class named by the Guid and wrap it. ClassInterfaceType.None means no class interface is
    /// produced, so the members are reached only through the interfaces listed after the colon. The
    /// ComSourceInterfaces string is a list of event interface names separated by null characters,
    /// and the final double null ends the list; it names the source interface whose events reach
    /// .NET handlers through _DSSDBGridEvents_Event.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    [global::System.Runtime.InteropServices.GuidAttribute("A7A61125-0EAA-11D1-B22F-0000C08C00C4")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("SSDataWidgets_B._DSSDBGridEvents\0\0")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class SSDBGridClass : _DSSDBGrid, SSDBGrid, _DSSDBGridEvents_Event {
        
        /// <summary>
        /// Index is optional and marshaled as a VARIANT; when a C# caller omits it, Type.Missing is
        /// sent, which COM sees as a missing argument rather than zero. The result is an IDispatch
        /// pointer typed only as object, so the caller has to cast it to an interface before using
        /// its members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern object _Groups([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object Index);
        
        /// <summary>
        /// Same shape as _Groups, with the next DispId. Casting the returned object to an interface
        /// goes through QueryInterface on the wrapper, and an InvalidCastException results if the
        /// COM object does not support that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern object _Columns([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object Index);
        
        /// <summary>
        /// Takes and returns nothing. Its DispId is negative, in the range COM reserves for
        /// standard members, unlike the positive IDs of the other grid methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-551)]
        public virtual extern void DoClick();
        
        /// <summary>
        /// Item crosses as a BSTR, so a null string arrives on the COM side as a null BSTR. Index
        /// is an optional VARIANT that may be left out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern void AddItem([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Item, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object Index);
        
        /// <summary>
        /// Index is a plain 32-bit int rather than a VARIANT, so unlike AddItem's Index it cannot
        /// be omitted and must be numeric.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern void RemoveItem(int Index);
        
        /// <summary>
        /// The result is a VARIANT unboxed into object, so its CLR type depends on whatever value
        /// the COM object stores in it; callers should check the type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern object RowBookmark(int RowNum);
        
        /// <summary>
        /// Takes a float coordinate and returns a 16-bit short, so the result is limited to the
        /// range -32768 to 32767.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern short RowContaining(float Y);
        
        /// <summary>
        /// RowNum is a short here, while RowBookmark and GetBookmark take an int, so a row number
        /// above 32767 fits those calls but not this one. A C# int must be cast, and an unchecked
        /// cast of 40000 wraps to -25536.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern float RowTop(short RowNum);
        
        /// <summary>
        /// Cols is 16-bit and Rows is 32-bit, so the two counts have different ranges; both are
        /// passed by value and nothing is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern void Scroll(short Cols, int Rows);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its effect shows only in the COM object's
        /// state as seen by later calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern void ReBind();
        
        /// <summary>
        /// X is required and Y is an optional VARIANT; omitting Y sends Type.Missing, so the COM
        /// side can tell an absent Y apart from a Y of 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern short ColContaining(float X, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object Y);
        
        /// <summary>
        /// Takes only an X coordinate and returns a short, the same width as ColContaining's
        /// result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern short GrpContaining(float X);
        
        /// <summary>
        /// Same signature as RowBookmark: an int row number goes in and a VARIANT-backed object
        /// comes out, but under its own DispId, 91.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern object GetBookmark(int RowNum);
        
        /// <summary>
        /// Unlike _Groups and _Columns, the result is declared as a VARIANT rather than an
        /// IDispatch, so the returned object may be any boxed value and its type should be checked
        /// before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern object _SelBookmarks([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object Index);
        
        /// <summary>
        /// Shares its name with SelBookmarksClass.RemoveAll and StyleSetsClass.RemoveAll, but it is
        /// a separate member with DispId 93 on a different COM object; none of the three calls
        /// another.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// MoveFirst, MovePrevious, MoveNext and MoveLast take no arguments and carry consecutive
        /// DispIds 94 to 97.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern void MoveFirst();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern void MovePrevious();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern void MoveNext();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern void MoveLast();
        
        /// <summary>
        /// Records is a signed 32-bit int, so negative counts can be passed; how the COM object
        /// handles them is decided on its side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern void MoveRecords(int Records);
        
        /// <summary>
        /// MetaDataCount returns a short, and MetaDataName, MetaDataType and MetaDataLength each
        /// take a short Index, so an index above 32767 cannot be expressed in any of these calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern short MetaDataCount();
        
        /// <summary>
        /// The BSTR result is copied into a managed string, and a null BSTR becomes a null string,
        /// so callers should allow for null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern string MetaDataName(short Index);
        
        /// <summary>
        /// Takes the same short Index as MetaDataName and returns a short.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern short MetaDataType(short Index);
        
        /// <summary>
        /// Same short-in, short-out signature as MetaDataType, with DispId 102.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern short MetaDataLength(short Index);
        
        /// <summary>
        /// Unlike the other MetaData members, it takes no index and returns a single short.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern short MetaDataMode();
        
        /// <summary>
        /// The bool result is marshaled from a COM VARIANT_BOOL, where zero reads as false and any
        /// other value as true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern bool IsItemInList();
        
        /// <summary>
        /// Same optional-Index, IDispatch-result pattern as _Groups; the returned object is typed
        /// only as object and must be cast before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern object _StyleSets([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object Index);
        
        /// <summary>
        /// Returns the Constants_WhereIs enum directly; a value with no named member still arrives
        /// as that enum type, because C# enums accept any value of their underlying type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern Constants_WhereIs WhereIs(float X, float Y);
        
        /// <summary>
        /// The result is marshaled as a COM interface pointer rather than IDispatch, so the runtime
        /// hands back a wrapper already typed as ActiveCell. The method and its return type share a
        /// name, and in the return position the name refers to the interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern ActiveCell ActiveCell();
        
        /// <summary>
        /// Takes and returns a short, so both the position passed in and the value returned are
        /// limited to 16 bits.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern short ColPosition(short ColPos);
        
        /// <summary>
        /// Same short-in, short-out shape as ColPosition, under DispId 109.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern short GrpPosition(short GrpPos);
        
        /// <summary>
        /// Shares its name with StyleSetClass.Reset but uses a different DispId, 110 against 9, on
        /// a different COM object; the two are unrelated.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The bool result is marshaled from a VARIANT_BOOL, just as for IsItemInList.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern bool IsAddRow();
        
        /// <summary>
        /// Takes an int and returns a VARIANT-backed object, while AddItemRowIndex below takes such
        /// a VARIANT and returns an int, so the two have mirror-image signatures.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern object AddItemBookmark(int RowIndex);
        
        /// <summary>
        /// Bookmark is required here, unlike the optional VARIANT parameters elsewhere, so it
        /// cannot be omitted. A value the runtime cannot convert to a VARIANT fails at the
        /// marshaling step, before the COM object is called.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern int AddItemRowIndex([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Bookmark);
        
        /// <summary>
        /// Uses a negative DispId from the reserved standard range, like DoClick, and takes no
        /// arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-550)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Takes no arguments and returns nothing, under the positive DispId 114.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern void Update();
        
        /// <summary>
        /// Also has a negative, reserved-range DispId and no parameters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Returns a BSTR copied into a managed string, while AddNew and CancelUpdate next to it
        /// return nothing. The DispIds of this group start at 302.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern string DeleteSelected();
        
        /// <summary>
        /// Takes no arguments and returns nothing, under DispId 303.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern void AddNew();
        
        /// <summary>
        /// Takes no arguments and returns nothing, under DispId 304.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern void CancelUpdate();
        
        /// <summary>
        /// Type and Flags are enums passed by their integer values, and ExportToFile is a required
        /// BSTR. HTMLTemplate and OutputFileField are optional VARIANTs; each one left out is sent
        /// as Type.Missing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern void Export(Constants_ExportType Type, Constants_ExportFlags Flags, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ExportToFile, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object HTMLTemplate, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object OutputFileField);
        
        /// <summary>
        /// The two bools are passed as VARIANT_BOOLs, and Reserved is an optional VARIANT that can
        /// be omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(306)]
        public virtual extern void PrintData(Constants_PrintFlags Flags, bool ShowSetupDialog, bool ShowPrintDialog, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object Reserved);
        
        /// <summary>
        /// SaveLayout and LoadLayout take the file name as a BSTR and use DispIds 1100 and 1101;
        /// SaveLayout also takes a Constants_SaveLayoutFlags value, while LoadLayout takes only the
        /// name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1100)]
        public virtual extern void SaveLayout([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, Constants_SaveLayoutFlags Flags);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1101)]
        public virtual extern void LoadLayout([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// A COM collection class, created through its class identifier like the grid class but with no
    /// event source. Implementing IEnumerable lets foreach run over it, and GetEnumerator supplies
    /// the items.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("A7A61135-0EAA-11D1-B22F-0000C08C00C4")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class SelBookmarksClass : ISSSelBookmarks, SelBookmarks, global::System.Collections.IEnumerable {
        
        /// <summary>
        /// Both Index and the result are VARIANTs, so the index may be any value COM can carry, and
        /// the item comes back boxed in object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern object _Item([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Bookmark is a required VARIANT, so any value convertible to a VARIANT can be passed, but
        /// it cannot be left out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Add([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Bookmark);
        
        /// <summary>
        /// Index is a VARIANT, so this one method accepts whatever index forms the COM object
        /// supports, and that choice is made on the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Takes no arguments, under DispId 5 in this class's own numbering.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// DispId -4 is the standard COM ID for a collection's enumerator. The custom marshaler
        /// turns the IEnumVARIANT that the object returns into a System.Collections.IEnumerator, so
        /// each item produced by foreach arrives as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType=@"System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Wraps a single COM object created by class identifier; only Reset and Clone are declared on
    /// it directly, and everything else is reached through the interfaces it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("A7A6113B-0EAA-11D1-B22F-0000C08C00C4")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class StyleSetClass : ISSStyleSet, StyleSet {
        /// <summary>
        /// Takes no arguments and returns nothing, under DispId 9.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The result is an IDispatch typed only as object, so it has to be cast to an interface
        /// before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern object Clone();
    }
    
    /// <summary>
    /// A second COM collection class with the same enumeration setup as SelBookmarksClass, but its
    /// Add takes a string name instead of a VARIANT bookmark.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("A7A6113D-0EAA-11D1-B22F-0000C08C00C4")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class StyleSetsClass : ISSStyleSets, StyleSets, global::System.Collections.IEnumerable {
        /// <summary>
        /// Name is required and passed as a BSTR; a null string arrives as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Add([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Same IDispatch-as-object result as StyleSetClass.Clone, here under DispId 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern object Clone();
        
        /// <summary>
        /// Index is a VARIANT, so the same call can take any index form the COM object accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Takes no arguments and returns nothing, under DispId 5, like
        /// SelBookmarksClass.RemoveAll.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// As in SelBookmarksClass, DispId -4 and the custom marshaler turn the COM enumerator into
        /// an IEnumerator, so foreach yields each item as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType=@"System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
    }
}
