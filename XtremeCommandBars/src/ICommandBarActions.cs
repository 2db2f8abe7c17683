/*
 * Late-bound COM collection of command bar actions that can be enumerated, added to by id and
 * text, or emptied in one call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("DE7BCC77-27BF-4CB1-9ABF-1788D9835223")]
	[ComImport]
	public interface ICommandBarActions : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum member. The custom marshaler turns the returned COM
		/// enumerator into an IEnumerator so foreach works.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// All four strings are marshaled as BSTRs, and the new action is returned as a
		/// CommandBarAction interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarAction Add([In] int Id, [In][MarshalAs(UnmanagedType.BStr)] string Caption, [In][MarshalAs(UnmanagedType.BStr)] string TooltipText, [In][MarshalAs(UnmanagedType.BStr)] string DescriptionText, [In][MarshalAs(UnmanagedType.BStr)] string Category);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void DeleteAll();
	}
}
