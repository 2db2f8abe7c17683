/*
 * Declares two COM-imported classes in which every member is extern, so the runtime turns each
 * call into a call on the underlying COM object and no managed code runs in between.
 * CommandBarsClass is the creatable, licensed control with an event source, and
 * CommandBarsContextMenusClass is a collection keyed by int Id. Each DispId is the dispatch
 * identifier of the control member it stands for. Strings cross as BSTR, object arguments marked
 * Struct as VARIANT, handles as int and colors as uint. Both classes enumerate through a
 * DISPID_NEWENUM member whose custom marshaler turns the control's IEnumVARIANT into an
 * IEnumerator, which lets foreach work on them.
 */
using System.Runtime.CompilerServices;
using System.Collections;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace XtremeCommandBars
{
	/// <summary>
	/// The type library flags mark this as an ActiveX control that is licensed and can be created.
	/// ClassInterfaceType.None means calls go only through the listed interfaces, and
	/// ComSourceInterfaces routes _DCommandBarsEvents to .NET handlers attached through
	/// _DCommandBarsEvents_Event.
	/// </summary>
	[Guid("E57834CE-E0EC-4DE4-90D8-881A8D53CCCD")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces(typeof(_DCommandBarsEvents))]
	public class CommandBarsClass : _DCommandBars, CommandBars, _DCommandBarsEvents_Event, IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM and is restricted in the type library;
		/// EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT so that foreach over
		/// the bars works.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Name is sent as a BSTR, and the new bar comes back as a CommandBar interface pointer;
		/// AddMenuBar, AddTabToolBar, AddRibbonBar and AddMiniToolBar take only a name and no
		/// Position.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern CommandBar Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] XTPBarPosition Position);
		/// <summary>
		/// ImageList is passed as a bare IDispatch pointer, so the compiler accepts any object and
		/// any type mismatch shows up only inside the control.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AddImageList([MarshalAs(UnmanagedType.IDispatch)] object ImageList);
		/// <summary>
		/// All four edges come back through out arguments, and no input values are sent.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void RecalcLayout();
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AddIconHandle([In] int Icon, [In] int Command, [In] int imageState, [In] bool Alpha);
		/// <summary>
		/// Each of the three arguments is an optional VARIANT that C# callers may leave out;
		/// LoadCommandBars takes the same three in the same order.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void SaveCommandBars([In][Optional][MarshalAs(UnmanagedType.Struct)] object RegistryKey, [In][MarshalAs(UnmanagedType.Struct)][Optional] object AppName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Section);
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void LoadCommandBars([In][MarshalAs(UnmanagedType.Struct)][Optional] object RegistryKey, [In][MarshalAs(UnmanagedType.Struct)][Optional] object AppName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Section);
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void LoadDesignerBars([In][MarshalAs(UnmanagedType.Struct)][Optional] object FileNameOrResource, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Instance);
		/// <summary>
		/// The four filters are optional VARIANTs, so any subset of Type, Id, Visible and Recursive
		/// can be given; the match comes back as a CommandBarControl interface pointer.
		/// </summary>
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern CommandBarControl FindControl([In][MarshalAs(UnmanagedType.Struct)][Optional] object Type, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Id, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Visible, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Recursive);
		/// <summary>
		/// DispId -552 is DISPID_ABOUTBOX, the standard identifier for a control's About box.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AboutBox();
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void DockToolBar([In][MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar, [In] int x, [In] int y, [In] XTPBarPosition Position);
		/// <summary>
		/// Returns an OLE_COLOR carried as uint for one XTPColorManagerColor index; SetSpecialColor
		/// takes the same index and value types.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint GetSpecialColor([In] XTPColorManagerColor Index);
		/// <summary>
		/// Returns the same TabWorkspace type that the read-only TabWorkspace property exposes, but
		/// it also takes a Show flag.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TabWorkspace ShowTabWorkspace([In] bool Show);
		/// <summary>
		/// The control to move is passed as IDispatch, and the four out arguments return edges the
		/// way GetClientRect does.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void MoveAlignedControl([In][MarshalAs(UnmanagedType.IDispatch)] object Control, out int Left, out int Top, out int Right, out int Bottom);
		/// <summary>
		/// RestoreOptions and Silent default to false, so a two-argument call sends false for both.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void LoadStateFromString([In][MarshalAs(UnmanagedType.BStr)] string Profile, [In] bool RestoreControls, [In] bool RestoreOptions = false, [In] bool Silent = false);
		/// <summary>
		/// SaveOptions defaults to false, and the state comes back as a BSTR string.
		/// </summary>
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern string SaveStateToString([In] bool SaveControls, [In] bool SaveOnlyCustomized, [In] bool SaveOptions = false);
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void EnableCustomization([In] bool Enable);
		[DispId(72)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void EnableDefaultResetCustomizedToolbarChoice([In] bool Enable, [In] bool DefaultYes);
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern object GetDispatch();
		/// <summary>
		/// hWnd is an OLE_HANDLE carried as a 32-bit int, as in AttachToWindow and the Office2007
		/// frame handle calls.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void SetMDIClient([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void ClosePopups();
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void SetSpecialColor([In] XTPColorManagerColor Index, [ComAliasName("stdole.OLE_COLOR")] uint Color);
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern DialogBar AddDialogBar([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] XTPBarPosition Position);
		/// <summary>
		/// Options defaults to null, which is sent as a null interface pointer; CreateStateOptions
		/// returns an object of the StateOptions type this parameter expects.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void LoadStateFromXMLString([In][MarshalAs(UnmanagedType.BStr)] string Profile, [In][MarshalAs(UnmanagedType.BStr)] string state, [MarshalAs(UnmanagedType.Interface)][In] StateOptions Options = null);
		[DispId(38)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern string SaveStateToXMLString([In][MarshalAs(UnmanagedType.BStr)] string Profile, [In][MarshalAs(UnmanagedType.Interface)] StateOptions Options = null);
		/// <summary>
		/// The StateOptions returned here is the type taken by LoadStateFromXMLString,
		/// SaveStateToXMLString and DoPropExchange.
		/// </summary>
		[DispId(39)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern StateOptions CreateStateOptions();
		/// <summary>
		/// Options defaults to null here as well, and pPX must be a PropExchange interface pointer.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void DoPropExchange([In][MarshalAs(UnmanagedType.Interface)] PropExchange pPX, [In][MarshalAs(UnmanagedType.Interface)] StateOptions Options = null);
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void DeleteAll();
		[DispId(47)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern CommandBar AddMenuBar([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(48)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern TabToolBar AddTabToolBar([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(49)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern RibbonBar AddRibbonBar([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AttachToWindow([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void ShowCustomizeDialog(int ActiveTab);
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void EnableOffice2007Frame(bool Enable);
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void EnableActions();
		/// <summary>
		/// The returned CommandBarGalleryItems raises its events through
		/// ICommandBarGalleryItemsEvents_Event.
		/// </summary>
		[DispId(56)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern CommandBarGalleryItems CreateGalleryItems(int Id);
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void EnableOffice2007FrameHandle([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
		/// <summary>
		/// ClassName goes as a BSTR; CreateCommandBar below takes the same kind of string but
		/// returns a CommandBar instead of a control.
		/// </summary>
		[DispId(58)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern CommandBarControl CreateCommandBarControl([MarshalAs(UnmanagedType.BStr)] string ClassName);
		[DispId(59)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern CommandBar CreateCommandBar([MarshalAs(UnmanagedType.BStr)] string ClassName);
		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int ContextHelp();
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void OLEDrag();
		[DispId(63)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern MiniToolBar AddMiniToolBar([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void DisableOffice2007FrameHandle([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AddCustomBar([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In] XTPBarPosition Position);
		[DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void EnableToolbarComposition(bool Enable);
		/// <summary>
		/// FNonBrowsable keeps this member out of property browsers; IsAllCaps is a separate
		/// property with its own DispId.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void SetAllCaps(bool SetAllCaps);
		[DispId(70)]
		[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AllowFrameTransparency(bool SetAllowTransparency);
		/// <summary>
		/// Properties are extern too, so both get and set run as calls into the control under a
		/// single DispId.
		/// </summary>
		[DispId(5)]
		public virtual extern XTPVisualTheme VisualTheme { get; set; }
		/// <summary>
		/// Exposes an ImageManagerIcons collection, the same type that IImageManagerIcons.AddIcons
		/// accepts.
		/// </summary>
		[DispId(29)]
		public virtual extern ImageManagerIcons Icons { get; set; }
		[DispId(30)]
		public virtual extern XTPScaleMode ScaleMode { get; set; }
		[DispId(46)]
		public virtual extern bool RightToLeft { get; set; }
		[DispId(69)]
		public virtual extern bool IsAllCaps { get; set; }
		[DispId(71)]
		public virtual extern bool IsAllowFrameTransparency { get; set; }
		/// <summary>
		/// Count and the indexer below give indexed access to CommandBar objects.
		/// </summary>
		[DispId(1)]
		public virtual extern int Count { get; }
		/// <summary>
		/// DispId 0 is DISPID_VALUE, which makes this indexer the control's default member.
		/// </summary>
		[DispId(0)]
		public virtual extern CommandBar this[int Index] { get; }
		[DispId(4)]
		public virtual extern MenuBar ActiveMenuBar { get; }
		[DispId(10)]
		public virtual extern KeyBindings KeyBindings { get; }
		[DispId(12)]
		public virtual extern CommandBarsOptions Options { get; }
		[DispId(22)]
		public virtual extern TabWorkspace TabWorkspace { get; }
		[DispId(25)]
		public virtual extern StatusBar StatusBar { get; }
		[DispId(28)]
		public virtual extern MessageBar MessageBar { get; }
		[DispId(27)]
		public virtual extern CommandBarControls DesignerControls { get; }
		[DispId(33)]
		public virtual extern CommandBarsGlobalSettings GlobalSettings { get; }
		[DispId(40)]
		public virtual extern CommandBarControl CustomizedControl { get; }
		[DispId(42)]
		public virtual extern ToolTipContext ToolTipContext { get; }
		[DispId(43)]
		public virtual extern bool TrackingMode { get; }
		[DispId(44)]
		public virtual extern CommandBar FocusedCommandBar { get; }
		[DispId(54)]
		public virtual extern CommandBarActions Actions { get; }
		[DispId(55)]
		public virtual extern PaintManager PaintManager { get; }
		[DispId(61)]
		public virtual extern CommandBarsContextMenus ContextMenus { get; }
		[DispId(64)]
		public virtual extern RecentFileList RecentFileList { get; }
	}
	/// <summary>
	/// Runtime-callable class for the context-menu collection; unlike CommandBarsClass it declares
	/// no event source, and its lookups use an int Id.
	/// </summary>
	[Guid("7771E32A-73F4-4849-A08C-8A64228AA2E3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CommandBarsContextMenusClass : ICommandBarsContextMenus, CommandBarsContextMenus, IEnumerable
	{
		/// <summary>
		/// Same DISPID_NEWENUM enumeration as in CommandBarsClass, restricted and wrapped by
		/// EnumeratorToEnumVariantMarshaler.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Id and Caption produce a CommandBar that is returned as an interface pointer; Find takes
		/// the same int Id.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern CommandBar Add([In] int Id, [In][MarshalAs(UnmanagedType.BStr)] string Caption);
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern CommandBar Find([In] int Id);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void DeleteAll();
		/// <summary>
		/// Takes an existing bar as IDispatch, whereas Add builds one from Id and Caption.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AddPopup([MarshalAs(UnmanagedType.IDispatch)] object PopupBar);
	}
}
