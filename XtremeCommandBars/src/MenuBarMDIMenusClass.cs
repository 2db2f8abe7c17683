/*
 * Wraps a COM collection of MDI menus, with every member an extern call handled by the COM object
 * named by the Guid. Add creates an entry from an Id, Caption and Description and returns it as a
 * MenuBarMDIMenu interface. DeleteAll clears the collection, and GetEnumerator walks it.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4441E32A-73F4-4849-A08C-8A64228AA2E3")]
	[ComImport]
	public class MenuBarMDIMenusClass : MenuBarMDIMenus, IMenuBarMDIMenus, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM new-enum slot, and the custom marshaler turns its IEnumVARIANT into
		/// a .NET IEnumerator for foreach.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MenuBarMDIMenu Add([In] int Id, [In][MarshalAs(UnmanagedType.BStr)] string Caption, [In][MarshalAs(UnmanagedType.BStr)] string Description);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void DeleteAll();
	}
}
