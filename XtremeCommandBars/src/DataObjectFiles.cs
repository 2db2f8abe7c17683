/*
 * Exposes a late-bound COM collection of file name strings, with every call going through
 * IDispatch by the DispId on each member. Callers read Count, index entries, or enumerate with
 * foreach.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XtremeCommandBars;

namespace XtremeCommandBars
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("079F716D-EDF2-405C-89DF-C1E1E2F36A9A")]
	public interface DataObjectFiles : IEnumerable
	{
		/// <summary>
		/// DispId 0 marks the default member, so this indexer is the collection's default property,
		/// and each entry comes back as a BSTR.
		/// </summary>
		[DispId(0)]
		string this[int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[DispId(1)]
			get;
		}

		/// <summary>
		/// DispId -4 is the standard new-enum member. The custom marshaler wraps the returned COM
		/// enumerator as an IEnumerator so foreach works, and FRestricted hides it from
		/// type-library browsers.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
