/*
 * Wraps a COM keyboard-binding collection, with each method an extern call forwarded to the COM
 * object named by the class Guid. Bindings are added either from an fVirt/Key pair or from a
 * Shortcut string, then found or deleted by Command. The ComSourceInterfaces attribute lets .NET
 * handlers subscribe to the component's events through IKeyBindingsEvents_Event.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	/// <summary>
	/// The event interface name ends in two null characters because ComSourceInterfaces takes a
	/// null-separated, double-null-terminated list of source interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CAA84A92-EA68-4E0D-946F-45694C26F6BA")]
	[ComSourceInterfaces("XtremeCommandBars.IKeyBindingsEvents\0\0")]
	[ComImport]
	public class KeyBindingsClass : KeyBindings, IKeyBindings, IKeyBindingsEvents_Event, IEnumerable
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Add([In] int fVirt, [In] int Key, [In] int Command);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void AddShortcut([In] int Command, [MarshalAs(UnmanagedType.BStr)] [In] string Shortcut);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void DeleteAll();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void SetKeyNameText([In] int Key, [MarshalAs(UnmanagedType.BStr)] [In] string KeyName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Delete([In] int Command);

		/// <summary>
		/// This uses the same DispId -4 pattern as the other collections, so foreach receives the
		/// component's entries through the marshalled IEnumVARIANT.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The binding for Command comes back as a KeyBinding interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern KeyBinding FindShortcut([In] int Command);
	}
}
