/*
 * Wraps a COM menu bar so .NET code can dock, size, restyle, search and redraw it. Every member is
 * an extern call forwarded to the COM class named by the Guid, with no managed state in between.
 * RedrawBar and RecalcLayout are separate calls; nothing in this wrapper issues them after
 * SetIconSize, SetFlags or ModifyStyle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8881E32A-73F4-4849-A08C-8A64228AA2E3")]
	[ComImport]
	public class MenuBarClass : MenuBar, IMenuBar
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void EnableDocking([MarshalAs(UnmanagedType.I4)][In][ComAliasName("XtremeCommandBars.XTPToolBarFlags")] XTPToolBarFlags dwFlags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void Delete();

		/// <summary>
		/// All four bounds come back through out parameters, so callers must supply variables even
		/// when they need only one edge.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void SetIconSize([In] int cx, [In] int cy);

		/// <summary>
		/// Each argument is an optional VARIANT. An omitted one arrives as Type.Missing, which COM
		/// interop sends as a missing-parameter marker, so the component sees it as unspecified.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CommandBarControl FindControl([In][Optional][MarshalAs(UnmanagedType.Struct)] object Type, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Id, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Visible, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Recursive);

		/// <summary>
		/// The parameter order here is Add then Remove, while ModifyStyle below takes Remove then
		/// Add; swapping them applies the opposite change without any error.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SetFlags([MarshalAs(UnmanagedType.I4)][ComAliasName("XtremeCommandBars.XTPMenuBarFlags")][In] XTPMenuBarFlags Add, [MarshalAs(UnmanagedType.I4)][In][ComAliasName("XtremeCommandBars.XTPMenuBarFlags")] XTPMenuBarFlags Remove);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void ModifyStyle([MarshalAs(UnmanagedType.I4)][ComAliasName("XtremeCommandBars.XTPCommandBarStyle")][In] XTPCommandBarStyle Remove, [MarshalAs(UnmanagedType.I4)][ComAliasName("XtremeCommandBars.XTPCommandBarStyle")][In] XTPCommandBarStyle Add);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void RedrawBar();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern void RecalcLayout();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void Reset();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(131)]
		public virtual extern void SwitchMDIMenu([In] int Id);
		
		[DispId(4)]
		public virtual extern bool Visible { get; set; }
	}
}
