/*
 * COM dispatch interface to the command bars container. It declares members that add toolbars,
 * menu bars, ribbons and dialog bars, look up controls, lay out the frame, and save or restore
 * state through the registry, strings, XML or a property exchange. Every call goes through
 * IDispatch by DispId, so the DispId on each member decides which native member runs, not its
 * position, and the members here are not in DispId order. Enumeration over the bars uses a custom
 * marshaler, which is why GetEnumerator is redeclared with new.
 */
using System;
using System.Collections;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars;

[ComImport]
[Guid("1616DC35-B997-432B-AB4F-439341A769E5")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface _DCommandBars : IEnumerable
{
	/// <summary>
	/// DispId -4 is the standard enumerator identifier. The custom marshaler wraps the returned
	/// native enumerator as a .NET IEnumerator so foreach works over the bars.
	/// </summary>
	[DispId(-4)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new IEnumerator GetEnumerator();

	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CommandBar Add([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] XTPBarPosition Position);

	/// <summary>
	/// The parameter is typed object and marshalled as IDispatch, so no typed interop reference is
	/// needed for the image list.
	/// </summary>
	[DispId(3)]
	void AddImageList([MarshalAs(UnmanagedType.IDispatch)] object ImageList);

	/// <summary>
	/// The four edges come back through out parameters, so callers must supply a variable for each
	/// one.
	/// </summary>
	[DispId(8)]
	void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);

	[DispId(9)]
	void RecalcLayout();

	[DispId(11)]
	void AddIconHandle([In] int Icon, [In] int Command, [In] int imageState, [In] bool Alpha);

	/// <summary>
	/// All three arguments are optional VARIANTs typed as object. When one is left out, C# passes
	/// Type.Missing, which reaches the native side as a missing argument. LoadCommandBars takes the
	/// same three arguments.
	/// </summary>
	[DispId(13)]
	void SaveCommandBars([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object RegistryKey, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object AppName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Section);

	[DispId(14)]
	void LoadCommandBars([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object RegistryKey, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object AppName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Section);

	[DispId(15)]
	void LoadDesignerBars([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FileNameOrResource, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Instance);

	/// <summary>
	/// Every filter is optional in the same way, so a caller can pass only Id, for example, and
	/// leave Type, Visible and Recursive missing.
	/// </summary>
	[DispId(16)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CommandBarControl FindControl([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Type, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Id, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Visible, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Recursive);

	[DispId(-552)]
	void AboutBox();

	[DispId(18)]
	void DockToolBar([In] [MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar, [In] int x, [In] int y, [In] XTPBarPosition Position);

	/// <summary>
	/// The colour is returned as a uint aliased to OLE_COLOR. SetSpecialColor takes the same index
	/// and value types, so a value read here can be written back unchanged.
	/// </summary>
	[DispId(19)]
	[return: ComAliasName("stdole.OLE_COLOR")]
	uint GetSpecialColor([In] XTPColorManagerColor Index);

	[DispId(20)]
	[return: MarshalAs(UnmanagedType.Interface)]
	TabWorkspace ShowTabWorkspace([In] bool Show);

	[DispId(21)]
	void MoveAlignedControl([In] [MarshalAs(UnmanagedType.IDispatch)] object Control, out int Left, out int Top, out int Right, out int Bottom);

	/// <summary>
	/// RestoreOptions and Silent default to false, so a two-argument call passes false for both.
	/// </summary>
	[DispId(23)]
	void LoadStateFromString([In] [MarshalAs(UnmanagedType.BStr)] string Profile, [In] bool RestoreControls, [In] bool RestoreOptions = false, [In] bool Silent = false);

	/// <summary>
	/// SaveOptions defaults to false, so a two-argument call passes false for it.
	/// </summary>
	[DispId(24)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string SaveStateToString([In] bool SaveControls, [In] bool SaveOnlyCustomized, [In] bool SaveOptions = false);

	[DispId(26)]
	void EnableCustomization([In] bool Enable);

	/// <summary>
	/// This member sits out of DispId sequence. Binding is by number, so its placement among the
	/// members has no effect.
	/// </summary>
	[DispId(72)]
	void EnableDefaultResetCustomizedToolbarChoice([In] bool Enable, [In] bool DefaultYes);

	[DispId(31)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	object GetDispatch();

	/// <summary>
	/// Window handles across this interface are typed as int with the OLE_HANDLE alias.
	/// </summary>
	[DispId(32)]
	void SetMDIClient([ComAliasName("stdole.OLE_HANDLE")] int hWnd);

	[DispId(34)]
	void ClosePopups();

	[DispId(35)]
	void SetSpecialColor([In] XTPColorManagerColor Index, [ComAliasName("stdole.OLE_COLOR")] uint Color);

	[DispId(36)]
	[return: MarshalAs(UnmanagedType.Interface)]
	DialogBar AddDialogBar([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] XTPBarPosition Position);

	/// <summary>
	/// Options defaults to null. CreateStateOptions returns the StateOptions type that this method,
	/// SaveStateToXMLString and DoPropExchange all accept.
	/// </summary>
	[DispId(37)]
	void LoadStateFromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string Profile, [In] [MarshalAs(UnmanagedType.BStr)] string state, [In] [MarshalAs(UnmanagedType.Interface)] StateOptions Options = null);

	[DispId(38)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string SaveStateToXMLString([In] [MarshalAs(UnmanagedType.BStr)] string Profile, [In] [MarshalAs(UnmanagedType.Interface)] StateOptions Options = null);

	[DispId(39)]
	[return: MarshalAs(UnmanagedType.Interface)]
	StateOptions CreateStateOptions();

	[DispId(45)]
	void DoPropExchange([In] [MarshalAs(UnmanagedType.Interface)] PropExchange pPX, [In] [MarshalAs(UnmanagedType.Interface)] StateOptions Options = null);

	[DispId(41)]
	void DeleteAll();

	[DispId(47)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CommandBar AddMenuBar([In] [MarshalAs(UnmanagedType.BStr)] string Name);

	[DispId(48)]
	[return: MarshalAs(UnmanagedType.Interface)]
	TabToolBar AddTabToolBar([In] [MarshalAs(UnmanagedType.BStr)] string Name);

	[DispId(49)]
	[return: MarshalAs(UnmanagedType.Interface)]
	RibbonBar AddRibbonBar([In] [MarshalAs(UnmanagedType.BStr)] string Name);

	[DispId(50)]
	void AttachToWindow([ComAliasName("stdole.OLE_HANDLE")] int hWnd);

	[DispId(51)]
	void ShowCustomizeDialog(int ActiveTab);

	[DispId(52)]
	void EnableOffice2007Frame(bool Enable);

	[DispId(53)]
	void EnableActions();

	[DispId(56)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CommandBarGalleryItems CreateGalleryItems(int Id);

	[DispId(57)]
	void EnableOffice2007FrameHandle([ComAliasName("stdole.OLE_HANDLE")] int hWnd);

	/// <summary>
	/// ClassName is sent as a BSTR, and the result is typed as the base control interface.
	/// </summary>
	[DispId(58)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CommandBarControl CreateCommandBarControl([MarshalAs(UnmanagedType.BStr)] string ClassName);

	[DispId(59)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CommandBar CreateCommandBar([MarshalAs(UnmanagedType.BStr)] string ClassName);

	[DispId(60)]
	int ContextHelp();

	[DispId(62)]
	void OLEDrag();

	[DispId(63)]
	[return: MarshalAs(UnmanagedType.Interface)]
	MiniToolBar AddMiniToolBar([In] [MarshalAs(UnmanagedType.BStr)] string Name);

	[DispId(65)]
	void DisableOffice2007FrameHandle([ComAliasName("stdole.OLE_HANDLE")] int hWnd);

	[DispId(66)]
	void AddCustomBar([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] XTPBarPosition Position);

	[DispId(67)]
	void EnableToolbarComposition(bool Enable);

	/// <summary>
	/// This method and AllowFrameTransparency are marked non-browsable. The IsAllCaps and
	/// IsAllowFrameTransparency properties have their own DispIds, 69 and 71.
	/// </summary>
	[DispId(68)]
	[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
	void SetAllCaps(bool SetAllCaps);

	[TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
	[DispId(70)]
	void AllowFrameTransparency(bool SetAllowTransparency);
	
	/// <summary>
	/// Properties are bound by DispId as well. A read-write property uses one DispId for both
	/// accessors, and the dispatch call kind tells a get from a put.
	/// </summary>
	[DispId(5)]
	XTPVisualTheme VisualTheme { get; set; }
	[DispId(29)]
	ImageManagerIcons Icons { get; set; }
	[DispId(30)]
	XTPScaleMode ScaleMode { get; set; }
	[DispId(46)]
	bool RightToLeft { get; set; }
	[DispId(69)]
	bool IsAllCaps { get; set; }
	[DispId(71)]
	bool IsAllowFrameTransparency { get; set; }
	[DispId(1)]
	int Count { get; }
	/// <summary>
	/// DispId 0 marks the default member, so dispatch clients can index the container directly.
	/// </summary>
	[DispId(0)]
	CommandBar this[int Index] { get; }
	[DispId(4)]
	MenuBar ActiveMenuBar { get; }
	[DispId(10)]
	KeyBindings KeyBindings { get; }
	[DispId(12)]
	CommandBarsOptions Options { get; }
	[DispId(22)]
	TabWorkspace TabWorkspace { get; }
	[DispId(25)]
	StatusBar StatusBar { get; }
	[DispId(28)]
	MessageBar MessageBar { get; }
	[DispId(27)]
	CommandBarControls DesignerControls { get; }
	[DispId(33)]
	CommandBarsGlobalSettings GlobalSettings { get; }
	[DispId(40)]
	CommandBarControl CustomizedControl { get; }
	[DispId(42)]
	ToolTipContext ToolTipContext { get; }
	[DispId(43)]
	bool TrackingMode { get; }
	[DispId(44)]
	CommandBar FocusedCommandBar { get; }
	[DispId(54)]
	CommandBarActions Actions { get; }
	[DispId(55)]
	PaintManager PaintManager { get; }
	[DispId(61)]
	CommandBarsContextMenus ContextMenus { get; }
	/// <summary>
	/// This is the same RecentFileList interface type that
	/// _DBackstageListBox.CreateRecentFileListItems accepts.
	/// </summary>
	[DispId(64)]
	RecentFileList RecentFileList { get; }
}
