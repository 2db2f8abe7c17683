/*
 * Declares creatable COM classes for a command-bar frame, its global settings, options and
 * customize options, plus a dispatch interface for a data object. Each class is ComImport with
 * extern virtual members whose bodies come from the COM object at run time, so constructing one
 * creates the COM instance for its Guid. CommandBarsFrameClass adds bars, saves and loads layout
 * state, and exposes related objects such as Options, GlobalSettings and TabWorkspace through
 * read-only properties. Its state methods accept StateOptions made by CreateStateOptions, and
 * DoPropExchange takes the PropExchange made by CommandBarsGlobalSettingsClass.CreatePropExchange.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.CodeDom.Compiler;

namespace XtremeCommandBars
{
	/// <summary>
	/// FLicensed marks the coclass as needing a license at creation, and FControl marks it as a
	/// control. ComSourceInterfaces names _DCommandBarsFrameEvents in the null-separated,
	/// double-null-ended format.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[ComImport]
	[ComSourceInterfaces("XtremeCommandBars._DCommandBarsFrameEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8DCFA57C-C397-46C9-AA35-250E9DE758FA")]
	public class CommandBarsFrameClass : _DCommandBarsFrame, CommandBarsFrame, _DCommandBarsFrameEvents_Event, IEnumerable
	{
		/// <summary>
		/// TypeLibFunc(1) is FRestricted. Together with DispId -4 and the custom marshaler, this is
		/// the IEnumVARIANT bridge that lets foreach walk the frame. Count and the DispId 0 indexer
		/// give indexed access instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-4), TypeLibFunc(1)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Name goes as a BSTR and Position as the enum value, and the new bar returns as a
		/// CommandBar interface. AddMenuBar, AddTabToolBar, AddRibbonBar and AddMiniToolBar follow
		/// the same name-in, interface-out pattern but take no position.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CommandBar Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] XTPBarPosition Position);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void AddImageList([MarshalAs(UnmanagedType.IDispatch)] object ImageList);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		public virtual extern void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RecalcLayout();
		/// <summary>
		/// Icon carries a handle as a plain int, and imageState is an untyped int rather than the
		/// XTPImageState enum that ImageManagerIcon.Draw takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		public virtual extern void AddIconHandle([In] int Icon, [In] int Command, [In] int imageState, [In] bool Alpha);
		/// <summary>
		/// All three arguments are optional VARIANTs, and LoadCommandBars accepts the same trio, so
		/// a load can reuse the values given to the save.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveCommandBars([In][Optional][MarshalAs(UnmanagedType.Struct)] object RegistryKey, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AppName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Section);
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadCommandBars([In][Optional][MarshalAs(UnmanagedType.Struct)] object RegistryKey, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AppName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Section);
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadDesignerBars([In][Optional][MarshalAs(UnmanagedType.Struct)] object FileNameOrResource, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Instance);
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CommandBarControl FindControl([In][Optional][MarshalAs(UnmanagedType.Struct)] object Type, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Id, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Visible, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Recursive);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// Takes a CommandBar, such as one returned by Add, together with x, y and a position.
		/// </summary>
		[DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DockToolBar([In][MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar, [In] int x, [In] int y, [In] XTPBarPosition Position);
		/// <summary>
		/// Colors cross as OLE_COLOR in a uint. SetSpecialColor takes the same index enum and a
		/// uint, so a value read here can be written back unchanged.
		/// </summary>
		[DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint GetSpecialColor([In] XTPColorManagerColor Index);
		/// <summary>
		/// Both this method and the TabWorkspace property return a TabWorkspace. Only the method
		/// takes the Show flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TabWorkspace ShowTabWorkspace([In] bool Show);
		/// <summary>
		/// Control is passed late-bound as IDispatch, and four out parameters receive a rectangle.
		/// As with GetClientRect, the caller needs a variable for each edge.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveAlignedControl([In][MarshalAs(UnmanagedType.IDispatch)] object Control, out int Left, out int Top, out int Right, out int Bottom);
		/// <summary>
		/// RestoreOptions and Silent carry C# default values, which the compiler copies into every
		/// call site. Changing them here has no effect on existing callers until those callers are
		/// rebuilt.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadStateFromString([In][MarshalAs(UnmanagedType.BStr)] string Profile, [In]bool RestoreControls, [In]bool RestoreOptions = false, [In]bool Silent = false);
		/// <summary>
		/// SaveOptions defaults to false in the same way. The result comes back as a BSTR and is
		/// converted to a managed string.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SaveStateToString([In] bool SaveControls, [In] bool SaveOnlyCustomized, [In] bool SaveOptions = false);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		public virtual extern void EnableCustomization([In] bool Enable);
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object GetDispatch();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(32)]
		public virtual extern void SetMDIClient([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
		[DispId(34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ClosePopups();
		[DispId(35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetSpecialColor([In] XTPColorManagerColor Index, [ComAliasName("stdole.OLE_COLOR")] uint Color);
		[DispId(36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DialogBar AddDialogBar([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] XTPBarPosition Position);
		/// <summary>
		/// Options defaults to null, which is sent as a null interface pointer. A StateOptions from
		/// CreateStateOptions can be passed instead; SaveStateToXMLString and DoPropExchange take
		/// the same type.
		/// </summary>
		[DispId(37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadStateFromXMLString([In][MarshalAs(UnmanagedType.BStr)] string Profile, [In][MarshalAs(UnmanagedType.BStr)] string state, [In][MarshalAs(UnmanagedType.Interface)] StateOptions Options = null);
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SaveStateToXMLString([In][MarshalAs(UnmanagedType.BStr)] string Profile, [In][MarshalAs(UnmanagedType.Interface)] StateOptions Options = null);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(39)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StateOptions CreateStateOptions();
		/// <summary>
		/// pPX has the PropExchange type that CommandBarsGlobalSettingsClass.CreatePropExchange
		/// returns. Options is optional and defaults to null, as in the XML state methods.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoPropExchange([In][MarshalAs(UnmanagedType.Interface)] PropExchange pPX, [In][MarshalAs(UnmanagedType.Interface)] StateOptions Options = null);
		[DispId(41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteAll();
		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CommandBar AddMenuBar([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TabToolBar AddTabToolBar([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(49), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RibbonBar AddRibbonBar([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The window handle travels as an int tagged OLE_HANDLE, the same way SetMDIClient
		/// receives its hWnd.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(50)]
		public virtual extern void AttachToWindow([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ShowCustomizeDialog(int ActiveTab);
		[DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EnableOffice2007Frame(bool Enable);
		[DispId(53), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EnableActions();
		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CommandBarGalleryItems CreateGalleryItems(int Id);
		/// <summary>
		/// Pairs with DisableOffice2007FrameHandle, which takes the same kind of handle. Unlike
		/// EnableOffice2007Frame, it names a window instead of taking a bool.
		/// </summary>
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EnableOffice2007FrameHandle([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(65)]
		public virtual extern void DisableOffice2007FrameHandle([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
		/// <summary>
		/// The kind of control is chosen by a class-name string at run time rather than by a
		/// compile-time type. CreateCommandBar below works the same way for bars.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CommandBarControl CreateCommandBarControl([MarshalAs(UnmanagedType.BStr)] string ClassName);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(59)]
		public virtual extern CommandBar CreateCommandBar([MarshalAs(UnmanagedType.BStr)] string ClassName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(60)]
		public virtual extern int ContextHelp();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(62)]
		public virtual extern void OLEDrag();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(63)]
		public virtual extern MiniToolBar AddMiniToolBar([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Unlike Add, it takes a CommandBar that already exists, such as one returned by
		/// CreateCommandBar, together with a name and a position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(66)]
		public virtual extern void AddCustomBar([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In]XTPBarPosition Position);
		/// <summary>
		/// Read-write properties: each get and each set is its own call into the COM object.
		/// </summary>
		[DispId(5)]
		public virtual extern XTPVisualTheme VisualTheme { get; set; }
		[DispId(29)]
		public virtual extern ImageManagerIcons Icons { get; set; }
		[DispId(30)]
		public virtual extern XTPScaleMode ScaleMode { get; set; }
		[DispId(46)]
		public virtual extern bool RightToLeft { get; set; }
		/// <summary>
		/// Count and the DispId 0 indexer give indexed access to the frame's CommandBar objects.
		/// The valid index range is set by the COM side.
		/// </summary>
		[DispId(1)]
		public virtual extern int Count { get; }
		[DispId(0)]
		public virtual extern CommandBar this[int Index] { get; }
		[DispId(4)]
		public virtual extern MenuBar ActiveMenuBar { get; }
		[DispId(10)]
		public virtual extern KeyBindings KeyBindings { get; }
		/// <summary>
		/// Options returns the CommandBarsOptions type that CommandBarsOptionsClass implements, and
		/// GlobalSettings returns the type that CommandBarsGlobalSettingsClass implements.
		/// </summary>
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
	/// FAppObject makes this an application object whose members a COM client can use without
	/// naming it, and FPreDeclId gives it a predeclared instance. CreatePropExchange supplies the
	/// PropExchange that CommandBarsFrameClass.DoPropExchange takes.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9979E934-9465-4770-A5B9-A7F2A1DD687C")]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
	[ComImport]
	public class CommandBarsGlobalSettingsClass : ICommandBarsGlobalSettings, CommandBarsGlobalSettings
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(107)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PropExchange CreatePropExchange();
		public virtual extern ResourceImages ResourceImages { get; }
	}

	/// <summary>
	/// Carries no TypeLibType flags, unlike the classes above. Its CommandBarsOptions interface is
	/// the type that CommandBarsFrameClass.Options returns.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("73F6AF99-A0EA-4D8E-8A73-49D5D084F527")]
	public class CommandBarsOptionsClass : ICommandBarsOptions, CommandBarsOptions
	{
		/// <summary>
		/// Unlike ITabToolBar.SetIconSize, this takes a LargeIcons bool ahead of cx and cy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		public virtual extern void SetIconSize([In] bool LargeIcons, [In] int cx, [In] int cy);
		/// <summary>
		/// Adds one command id per call. RemoveHiddenCommands takes no arguments, and no
		/// single-command removal appears among these members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		public virtual extern void AddHiddenCommand([In] int Command);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		public virtual extern void SetPopupIconSize([In] int cx, [In] int cy);
		[DispId(36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveHiddenCommands();
		/// <summary>
		/// Both flags must be passed on every call; neither has a default.
		/// </summary>
		[DispId(39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetDPIScallingOptions([In] bool bScaleGalleryItems, [In] bool bScaleToolbarIcons);
		public virtual extern bool ShowExpandButtonAlways { get; set; }
	}

	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1112C4DB-8C00-4F05-AF87-9F05BCB55475")]
	[ComImport]
	public class CustomizeOptionsClass : ICustomizeOptions, CustomizeOptions
	{
		/// <summary>
		/// Takes an index, a window handle as an int tagged OLE_HANDLE, and a BSTR caption.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		public virtual extern void AddPage(int nIndex, [ComAliasName("stdole.OLE_HANDLE")] int hWnd, [MarshalAs(UnmanagedType.BStr)] string Caption);
	}
	
	/// <summary>
	/// A dispatch interface keyed by int format codes. GetFormat answers with a bool, GetData
	/// returns a VARIANT, SetData stores, Clear empties, and Files returns a DataObjectFiles
	/// object.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("82B3D31B-C5FB-4FB7-A0E0-B78FB4B1F2FD")]
	public interface DataObject
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		bool GetFormat(int Format);
		[DispId(1)]
		DataObjectFiles Files
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The data returns as a VARIANT typed as object, so the caller must check or cast its
		/// runtime type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(3)]
		object GetData(int Format);
		/// <summary>
		/// Both arguments are optional VARIANTs, so a caller may pass only a value, only a format,
		/// or neither. Omitted arguments reach COM as missing arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		void SetData([Optional, In, MarshalAs(UnmanagedType.Struct)] object vValue, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Format);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		void Clear();
	}
}
