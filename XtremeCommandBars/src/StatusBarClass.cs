/*
 * Gives managed code a late-bound wrapper over a COM status bar object. Every member is an extern
 * stub marked InternalCall with MethodCodeType.Runtime, so the runtime forwards each call to the
 * COM object by its DispId and no C# body runs. Panes are created by the Add*Pane and InsertPane
 * calls, which return COM interface wrappers such as StatusBarPane and StatusBarProgressPane. A
 * single pane is then changed either through that wrapper or through the SetPane* methods here,
 * which find the pane by its Index.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace XtremeCommandBars
{

	/// <summary>
	/// ClassInterface None means no class interface is generated, so callers reach these members
	/// only through the listed interfaces. The ComSourceInterfaces string names the event source
	/// interface and ends in the double null the attribute expects. That is what lets
	/// IStatusBarEvents_Event expose the COM events as .NET events.
	/// </summary>
	[Guid("4A554B68-0AC9-4997-B4D7-75B0F2E7E4BD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("XtremeCommandBars.IStatusBarEvents\0\0")]
	[ComImport]
	public class StatusBarClass : IStatusBar, StatusBar, IStatusBarEvents_Event, IEnumerable
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StatusBarPane AddPane(int Id);

		/// <summary>
		/// Takes an Index, not the Id passed to AddPane. A pane exposes both as read-only
		/// properties, so pass its Index here; the same holds for SetPaneWidth and SetPaneStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		public virtual extern void SetPaneText(int Index, [MarshalAs(UnmanagedType.BStr)] string Text);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
		public virtual extern void SetPaneWidth(int Index, int Width);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
		public virtual extern void SetPaneStyle(int Index, XTPStatusPaneStyle Style);

		/// <summary>
		/// DispId -4 is the standard OLE DISPID_NEWENUM. The custom marshaler turns the returned
		/// COM enumerator into an IEnumerator, which lets foreach walk the panes. FRestricted hides
		/// this member from type-library browsers.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StatusBarPane InsertPane(int Index, int Id);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StatusBarPane FindPane(int Id);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StatusBarPane HitTest(int x, int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StatusBarSwitchPane AddSwitchPane(int Id);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StatusBarSliderPane AddSliderPane(int Id);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StatusBarProgressPane AddProgressPane(int Id);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
		public virtual extern void EnableCustomization([In] bool Enable);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(32)]
		public virtual extern void SetAllCaps(bool SetAllCaps);
	}
}
