/*
 * Declares _DCommandBarsFrame, the late-bound view of a command bars frame through which .NET code
 * creates bars, enumerates them, persists layout and reaches subobjects. Every member is invoked
 * by DispId through IDispatch, so the order of declaration is free, but each DispId must stay
 * unique. Factory methods return interface wrappers such as CommandBar, DialogBar, RibbonBar and
 * MiniToolBar, and AddCustomBar accepts a CommandBar back in. The XML state methods and
 * DoPropExchange share an optional StateOptions argument of the type that CreateStateOptions
 * returns. DoPropExchange takes the PropExchange interface.
 */
namespace XtremeCommandBars {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4112 is 0x1010, which is TypeLibTypeFlags.FDispatchable plus FHidden. Inheriting
    /// IEnumerable lets foreach run over the enumerator that the COM object supplies.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3E35E103-97D0-43D4-BEE8-9E2511D89F64")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    public interface _DCommandBarsFrame : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 1 is FRestricted. The custom marshaler
        /// wraps the COM IEnumVARIANT as a managed IEnumerator. `new` hides the inherited
        /// IEnumerable.GetEnumerator so that foreach goes through this version. The marshaler name
        /// is one assembly-qualified type name split into three concatenated literals, and it must
        /// stay exact for the marshaler to load.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Name is sent as a BSTR and Position as the XTPBarPosition value, and the result comes
        /// back as a CommandBar interface. AddDialogBar takes the same two arguments but returns
        /// DialogBar.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.CommandBar Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] XtremeCommandBars.XTPBarPosition Position);
        
        /// <summary>
        /// ImageList is typed object and marshaled as IDispatch, so the compiler does no type
        /// checking on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddImageList([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageList);

        /// <summary>
        /// Like MiniToolBar.GetWindowRect, this returns four edges through out ints, so callers
        /// supply four variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);
        
        /// <summary>
        /// Has the same name as MiniToolBar.RecalcLayout but carries DispId 9 instead of 0x20.
        /// DispIds are per interface, so the two must not be swapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RecalcLayout();
        
        /// <summary>
        /// All four arguments are by-value [In]. Icon, Command and imageState are plain ints rather
        /// than OLE_HANDLE aliases.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddIconHandle([System.Runtime.InteropServices.InAttribute()] int Icon, [System.Runtime.InteropServices.InAttribute()] int Command, [System.Runtime.InteropServices.InAttribute()] int imageState, [System.Runtime.InteropServices.InAttribute()] bool Alpha);
        
        /// <summary>
        /// All three arguments are optional VARIANTs. Omitted ones reach the COM object as missing
        /// parameters instead of as empty strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SaveCommandBars([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object RegistryKey, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object AppName, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Section);
        
        /// <summary>
        /// The three optional VARIANTs have the same names and order as in SaveCommandBars.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void LoadCommandBars([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object RegistryKey, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object AppName, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Section);
        
        /// <summary>
        /// Both arguments are optional VARIANTs, so FileNameOrResource can carry whatever value
        /// type the COM object accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void LoadDesignerBars([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FileNameOrResource, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Instance);

        /// <summary>
        /// Has the same four optional VARIANT criteria as MiniToolBar.FindControl, but is
        /// dispatched with DispId 16 instead of 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.CommandBarControl FindControl([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Id, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Recursive);
        
        /// <summary>
        /// DispId -552 is DISPID_ABOUTBOX, the same number PrintPreviewClass.AboutBox uses on its
        /// own object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// The bar is passed as a CommandBar interface, and x, y and Position are passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DockToolBar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCommandBars.CommandBar ToolBar, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] XtremeCommandBars.XTPBarPosition Position);

        /// <summary>
        /// Returns an OLE_COLOR uint (0x00BBGGRR) for the given XTPColorManagerColor.
        /// SetSpecialColor takes the same index type plus a color in the same layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        uint GetSpecialColor([System.Runtime.InteropServices.InAttribute()] XtremeCommandBars.XTPColorManagerColor Index);
        
        /// <summary>
        /// Returns a TabWorkspace for the bool argument. The get-only TabWorkspace property is a
        /// separate member with DispId 22.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.TabWorkspace ShowTabWorkspace([System.Runtime.InteropServices.InAttribute()] bool Show);
        
        /// <summary>
        /// Control is marshaled as IDispatch, and the four edges come back through out ints, as in
        /// GetClientRect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void MoveAlignedControl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Control, out int Left, out int Top, out int Right, out int Bottom);

        /// <summary>
        /// Optional plus DefaultParameterValue(false) means C# callers who omit RestoreOptions or
        /// Silent send false. Profile and RestoreControls have no default and must be supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void LoadStateFromString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Profile, [System.Runtime.InteropServices.InAttribute()] bool RestoreControls, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] [System.Runtime.InteropServices.InAttribute()] bool RestoreOptions, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] [System.Runtime.InteropServices.InAttribute()] bool Silent);
        
        /// <summary>
        /// The BSTR result is converted to a managed string. SaveOptions defaults to false when
        /// omitted, while SaveControls and SaveOnlyCustomized are required.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        string SaveStateToString([System.Runtime.InteropServices.InAttribute()] bool SaveControls, [System.Runtime.InteropServices.InAttribute()] bool SaveOnlyCustomized, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] [System.Runtime.InteropServices.InAttribute()] bool SaveOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EnableCustomization([System.Runtime.InteropServices.InAttribute()] bool Enable);

        /// <summary>
        /// The result is marshaled as IDispatch and surfaces as a plain object. Callers cast or use
        /// late binding to work with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        object GetDispatch();
        
        /// <summary>
        /// The window handle travels as an OLE_HANDLE int, the same as in AttachToWindow and the
        /// two frame-handle methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetMDIClient([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ClosePopups();
        
        /// <summary>
        /// The counterpart of GetSpecialColor: it takes the same XTPColorManagerColor index plus a
        /// uint in OLE_COLOR layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetSpecialColor([System.Runtime.InteropServices.InAttribute()] XtremeCommandBars.XTPColorManagerColor Index, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.DialogBar AddDialogBar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] XtremeCommandBars.XTPBarPosition Position);
        
        /// <summary>
        /// Profile and state are both BSTRs. Options defaults to null when omitted, so a
        /// StateOptions from CreateStateOptions is passed only when needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void LoadStateFromXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Profile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string state, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCommandBars.StateOptions Options);
        
        /// <summary>
        /// Mirrors LoadStateFromXMLString: it takes the same Profile and optional null-defaulting
        /// Options, and returns the state as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        string SaveStateToXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Profile, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCommandBars.StateOptions Options);
        
        /// <summary>
        /// Returns the StateOptions object that the XML state methods and DoPropExchange accept in
        /// their optional Options parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.StateOptions CreateStateOptions();
        
        /// <summary>
        /// Takes a PropExchange, whose CreateAs and Exchange members set up and carry the data,
        /// plus an optional StateOptions that defaults to null. DispId 45 is declared ahead of 41
        /// without effect, because binding is by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DoPropExchange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCommandBars.PropExchange pPX, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCommandBars.StateOptions Options);
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DeleteAll();
        
        /// <summary>
        /// The result is typed CommandBar, not MenuBar, even though ActiveMenuBar is typed MenuBar.
        /// Reaching the other type needs a cast, which performs QueryInterface on the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.CommandBar AddMenuBar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Takes a BSTR name and returns a TabToolBar interface. Unlike Add, there is no Position
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.TabToolBar AddTabToolBar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes a BSTR name and returns a RibbonBar interface. Like AddMenuBar and AddTabToolBar,
        /// it has no Position argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.RibbonBar AddRibbonBar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The window handle is an OLE_HANDLE int, so it must fit in 32 bits as passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AttachToWindow([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hWnd);
        
        /// <summary>
        /// ActiveTab is a plain by-value int, with no [In] attribute and no default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ShowCustomizeDialog(int ActiveTab);
        
        /// <summary>
        /// Takes one bool. The per-window variants with DispIds 57 and 65 take a window handle
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EnableOffice2007Frame(bool Enable);
        
        /// <summary>
        /// Takes no arguments. The get-only Actions property, DispId 54, exposes a
        /// CommandBarActions object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EnableActions();

        /// <summary>
        /// The int Id is passed by value, and a CommandBarGalleryItems interface is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.CommandBarGalleryItems CreateGalleryItems(int Id);
        
        /// <summary>
        /// DispId 57 pairs with DispId 65 on the next member. They are declared together even
        /// though their numbers are far apart, which is harmless because calls bind by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EnableOffice2007FrameHandle([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hWnd);

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DisableOffice2007FrameHandle([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hWnd);
        
        /// <summary>
        /// ClassName goes as a BSTR, and the result comes back as a CommandBarControl interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.CommandBarControl CreateCommandBarControl([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClassName);
        
        /// <summary>
        /// Takes a BSTR ClassName like CreateCommandBarControl, but returns a CommandBar. That is
        /// the type AddCustomBar accepts as its first argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.CommandBar CreateCommandBar([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClassName);
        
        /// <summary>
        /// Takes no arguments and returns the COM object's int result unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int ContextHelp();

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OLEDrag();
        
        /// <summary>
        /// Returns the MiniToolBar dispinterface, so further calls on the result are dispatched
        /// with MiniToolBar's own DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        XtremeCommandBars.MiniToolBar AddMiniToolBar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes an existing CommandBar interface plus a BSTR name and an XTPBarPosition, the same
        /// trailing arguments that Add takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddCustomBar([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCommandBars.CommandBar CommandBar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] XtremeCommandBars.XTPBarPosition Position);
        
        /// <summary>
        /// VisualTheme, Icons, ScaleMode and RightToLeft are the only settable properties here.
        /// Each get or set is one IDispatch call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        XTPVisualTheme VisualTheme { get; set; }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        ImageManagerIcons Icons { get; set; }
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        XTPScaleMode ScaleMode { get; set; }
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        bool RightToLeft { get; set; }
        /// <summary>
        /// Count and the indexer are get-only. The indexer uses DispId 0 (DISPID_VALUE), which
        /// makes it the default member for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count { get; }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        CommandBar this[int Index] { get; }
        /// <summary>
        /// From here to the end, every property is get-only, so these subobjects can be read from
        /// the frame but not replaced through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        MenuBar ActiveMenuBar { get; }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        KeyBindings KeyBindings { get; }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        CommandBarsOptions Options { get; }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        TabWorkspace TabWorkspace { get; }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        StatusBar StatusBar { get; }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        MessageBar MessageBar { get; }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        CommandBarControls DesignerControls { get; }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        CommandBarsGlobalSettings GlobalSettings { get; }
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        CommandBarControl CustomizedControl { get; }
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        ToolTipContext ToolTipContext { get; }
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        bool TrackingMode { get; }
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        CommandBar FocusedCommandBar { get; }
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        CommandBarActions Actions { get; }
        /// <summary>
        /// Typed as the PaintManager interface, which PaintManagerClass implements, so its
        /// RefreshMetrics and drawing calls become available through a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        PaintManager PaintManager { get; }
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        CommandBarsContextMenus ContextMenus { get; }
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        RecentFileList RecentFileList { get; }
    }
}
