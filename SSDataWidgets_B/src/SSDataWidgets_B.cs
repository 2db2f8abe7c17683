/*
 * Declares managed views of the SSDataWidgets_B component's automation interfaces and hidden
 * constant sets so .NET code can drive the component through COM. Each interface is ComImport with
 * a fixed Guid, so the runtime supplies the implementation and forwards every call to the COM
 * object: by dispatch id for the IDispatch-only interfaces, and by vtable slot for the dual
 * ISSRowBuffer. The collection interfaces share a shape of Add, Remove, RemoveAll and an
 * enumerator exposed at dispatch id -4, which is turned into an IEnumerator so foreach works. The
 * two row-buffer interfaces expose row count, column names and cell values as VARIANTs. No state
 * is kept on the managed side; all of it lives in the COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SSDataWidgets_B
{
	/// <summary>
	/// Declared InterfaceIsIDispatch, so every call goes through IDispatch::Invoke using the
	/// DispId. The DispIds, not the declaration order, must match the component. FNonExtensible
	/// marks the member set as fixed at run time.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
	[Guid("A7A6113A-0EAA-11D1-B22F-0000C08C00C4")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ISSStyleSet
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
		void Reset();

		/// <summary>
		/// Clone hands back a raw IDispatch as object. Casting it to a ComImport interface performs
		/// a QueryInterface, which throws InvalidCastException if the object lacks that Guid.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Clone();
	}

	/// <summary>
	/// Derives from IEnumerable so foreach compiles against it. The GetEnumerator below hides the
	/// inherited one with a dispatch-backed version.
	/// </summary>
	[Guid("A7A6113C-0EAA-11D1-B22F-0000C08C00C4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface ISSStyleSets : IEnumerable
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void Add([MarshalAs(UnmanagedType.BStr)] string Name);

		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Clone();

		/// <summary>
		/// Index travels as a VARIANT, so an int, short or string all marshal. Which kinds are
		/// accepted, and what happens on an unknown index, is decided inside the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		void RemoveAll();

		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator, and each VARIANT item arrives as object. The
		/// new keyword hides IEnumerable.GetEnumerator so this dispatch member is the one called.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Same collection pattern as ISSStyleSets, except Add takes a short instead of a name. A
	/// hidden _Item returns one element.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[Guid("A7A6112C-0EAA-11D1-B22F-0000C08C00C4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface ISSGroups : IEnumerable
	{
		/// <summary>
		/// DispId 2 is hidden from type-library browsers. The element comes back as an IDispatch in
		/// object form and must be cast by the caller.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object _Item([MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Index is a 16-bit short, so values above 32767 cannot be passed without overflowing the
		/// cast.
		/// </summary>
		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Add(short Index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		void RemoveAll();

		[DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Reuses DispIds 2 to 5 and -4 exactly as ISSGroups does. Dispatch ids are scoped per
	/// interface, so the overlap does not clash.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[Guid("A7A61136-0EAA-11D1-B22F-0000C08C00C4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface ISSGroupColumns : IEnumerable
	{
		[DispId(2)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object _Item([MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		void Add(short Index);

		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Here Add is DispId 3 and Remove is 4, the reverse of ISSGroups and ISSGroupColumns. Copying
	/// DispIds between these collections would invoke the wrong member.
	/// </summary>
	[Guid("A7A61134-0EAA-11D1-B22F-0000C08C00C4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface ISSSelBookmarks : IEnumerable
	{
		/// <summary>
		/// Unlike the other _Item members, this one returns a VARIANT rather than an IDispatch, so
		/// a bookmark comes back as whatever value type the component stores.
		/// </summary>
		[DispId(2)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object _Item([MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Add([MarshalAs(UnmanagedType.Struct)] object Bookmark);

		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveAll();

		[DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// No InterfaceType attribute is given, so it defaults to dual and calls bind through the
	/// vtable. Member declaration order must match the component's vtable after the IDispatch
	/// slots, so reordering breaks every call. Without PreserveSig, a failing HRESULT is thrown as
	/// an exception.
	/// </summary>
	[Guid("A7A61120-0EAA-11D1-B22F-0000C08C00C4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface ISSRowBuffer
	{
		/// <summary>
		/// A SpecialName get_/set_ pair sharing one DispId forms a property that takes an argument.
		/// C# cannot declare such named parameterised properties, so they are called as methods,
		/// for example get_ColumnName(0).
		/// </summary>
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ColumnName([In] short Col);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		void set_ColumnName([In] short Col, [In][MarshalAs(UnmanagedType.BStr)] string ColumnName);

		/// <summary>
		/// Value is addressed by two arguments, Row as int and Col as short. The cell content is
		/// exchanged as a VARIANT, so any automation-compatible type can be stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743816), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value([In] int Row, [In] short Col);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743816), SpecialName]
		void set_Value([In] int Row, [In] short Col, [In][MarshalAs(UnmanagedType.Struct)] object Value);
	}

	/// <summary>
	/// This is the dispatch-only view of a row buffer. Its DispIds 1 to 6 differ from
	/// ISSRowBuffer's, so edits to one declaration cannot be copied to the other.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[Guid("A7A61121-0EAA-11D1-B22F-0000C08C00C4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface RowBufferDisp
	{
		/// <summary>
		/// Both RowCount and ColumnCount are settable, so the caller can size the buffer.
		/// ColumnCount is a short, which matches the Col parameters used below.
		/// </summary>
		[DispId(1)]
		int RowCount
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		[DispId(2)]
		short ColumnCount
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
			get;
			[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// IndexerName makes the metadata name Bookmark, so C# callers write buffer[row] while
		/// other .NET languages see a Bookmark property. The value is marshaled as a VARIANT in
		/// both directions.
		/// </summary>
		[DispId(3)]
		[IndexerName("Bookmark")]
		object this[int Row]
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// The setter's parameter names p1 and p2 carry no meaning, because dispatch passes
		/// arguments by position.
		/// </summary>
		[DispId(4), SpecialName]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ColumnName(short Col);

		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		void set_ColumnName(short Col, [MarshalAs(UnmanagedType.BStr)] string p1);

		[SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value(int Row, short Col);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), SpecialName]
		void set_Value(int Row, short Col, [MarshalAs(UnmanagedType.Struct)] object p2);

		/// <summary>
		/// ReadType is a plain short. No code here ties it to any enum, so the values accepted are
		/// checked only by the component.
		/// </summary>
		[DispId(6)]
		short ReadType
		{
			[DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
			set;
		}
	}

	/// <summary>
	/// FHidden keeps these enums out of type-library browsers. Members without an explicit value
	/// count up from the previous one, starting at 0, and the numbers are the raw integers
	/// exchanged with the component.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_BevelColorSchemeConstants
	{
		ssdatbGrayColors = 0,
		ssdatbSystemColors = 1,
		ssdatbCustomColors = 2
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_BorderStyleConstants
	{
		ssdatbBSNone,
		ssdatbFixedSingle
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_CaptionAlignmentConstants
	{
		ssdatbLeftJustify = 0,
		ssdatbRightJustify = 1,
		ssdatbCenter = 2
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_CaseConstants
	{
		ssdatbUnchanged = 0,
		ssdatblowercase = 1,
		ssdatbUPPERCASE = 2
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_CellNavigationConstants
	{
		ssdatbCellNavCell,
		ssdatbCellNavEdit
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_ColumnCaptionAlignmentConstants
	{
		ssdatbColCapAlignLeft,
		ssdatbColCapAlignRight,
		ssdatbColCapAlignCenter,
		/// <summary>
		/// Implicitly 3, after the three alignments numbered 0 to 2.
		/// </summary>
		ssdatbColCapAlignUseColumnAlignment
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_DataModeConstants
	{
		ssdatbBound = 0,
		ssdatbUnbound = 1,
		ssdatbAddItem = 2
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_DividerStyleConstants
	{
		ssdatbBlackLine = 0,
		ssdatbDarkGrayLine = 1,
		ssdatbRaised = 2,
		ssdatbInset = 3,
		ssdatbForeColor = 4
	}

	/// <summary>
	/// The numbers are explicit and not contiguous: 30429, 30431, 30432, 30444 to 30446 and 30449
	/// are absent. A new member needs an explicit value rather than relying on implicit numbering.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_ErrorConstants
	{
		ssdatbItemNotInList = 30422,
		ssdatbNullEdit = 30423,
		ssdatbBadTypeEdit = 30424,
		ssdatbBitmap = 30425,
		ssdatbDropItemsRange = 30426,
		ssdatbMaxLessMinDropItem = 30427,
		ssdatbMinMoreMaxDropItem = 30428,
		ssdatbValue0to10 = 30430,
		sdatbBadHost = 30433,
		ssdatbBadParam = 30434,
		ssdatbLevelCount = 30435,
		ssdatbFieldDelim = 30436,
		ssdatbFieldSep = 30437,
		ssdatbLevelNoGroup = 30438,
		ssdatbReadOnlyRuntime = 30439,
		ssdatbInvalidWindowHandle = 30440,
		ssdatbWrongComboStyle = 30441,
		ssdatbTooManyRowsSelected = 30442,
		ssdatbDataConversion = 30443,
		ssdatbNameMustBeUnique = 30447,
		ssdatbCannotSetColsWithLay = 30448,
		ssdatbCannotDeleteMultipleRows = 30450
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_Font3DConstants
	{
		ssdatbNone,
		ssdatbRaisedLightShading,
		ssdatbRaisedHeavyShading,
		ssdatbInsetLightShading,
		ssdatbInsetHeavyShading
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_MousePointerConstants
	{
		ssdatbDefault,
		ssdatbArrow,
		ssdatbCross,
		ssdatbIBeam,
		ssdatbIcon,
		ssdatbSize,
		ssdatbSizeNESW,
		ssdatbSizeNS,
		ssdatbSizeNWSE,
		ssdatbSizeEW,
		ssdatbUpArrow,
		ssdatbHourglass,
		ssdatbNoDrop,
		ssdatbArrowAndHourglass,
		ssdatbArrowAndQuestion,
		ssdatbSizeAll,
		/// <summary>
		/// ssdatbSizeAll is implicitly 15, and ssdatbCustom jumps to 99. A value from 16 to 98 cast
		/// to this enum has no name and prints as a bare number.
		/// </summary>
		ssdatbCustom = 99
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_PictureAlignmentConstants
	{
		ssdatbLeft,
		ssdatbRight,
		ssdatbLeftOfText,
		ssdatbRightOfText,
		ssdatbFitToCaption,
		ssdatbTile
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_ReadTypeConstants
	{
		ssdatbAllData,
		ssdatbBookmarkOnly,
		ssdatbBookmarkAndBoundColumn,
		ssdatbBookmarkAndDisplayColumn
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_RelocateConstants
	{
		ssdatbNotAllowed,
		ssdatbWithinGroup,
		ssdatbAnywhere
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_RowNavigationConstants
	{
		ssdatbRowNavFull,
		ssdatbRowNavLRLock,
		ssdatbRowNavUDLock,
		ssdatbRowNavAllLock
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_RowSelectionStyleConstants
	{
		ssdatbListBox,
		ssdatbInvert,
		ssdatb3D
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_ScrollbarsConstants
	{
		ssdatbSBNone = 0,
		ssdatbHorizontal = 1,
		ssdatbVertical = 2,
		/// <summary>
		/// ssdatbBoth equals ssdatbHorizontal | ssdatbVertical numerically, but the enum has no
		/// Flags attribute. ssdatbAutomatic at 4 is a separate value, not a combinable bit.
		/// </summary>
		ssdatbBoth = 3,
		ssdatbAutomatic = 4
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_SelTypeConstants
	{
		ssdatbGroup,
		ssdatbColumn,
		ssdatbRow
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_SelectionTypeConstants
	{
		ssdatbNoneSelect,
		ssdatbSingleSelect,
		ssdatbMultiSelect,
		ssdatbMultiSelectRange
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_StyleConstants
	{
		ssdatbEdit,
		ssdatbEditButton,
		ssdatbCheckBox,
		ssdatbComboBox,
		ssdatbButton
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_WhatChangedConstants
	{
		ssdatbColMoved,
		ssdatbGrpMoved,
		ssdatbColSwapped,
		ssdatbGrpSwapped
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum Old_WhereIsConstants
	{
		ssdatbNothing,
		ssdatbGridHeading,
		ssdatbGroupHeading,
		ssdatbColumnHeading,
		ssdatbGridSelector,
		ssdatbRecordSelector,
		ssdatbBackground,
		ssdatbData
	}
}
