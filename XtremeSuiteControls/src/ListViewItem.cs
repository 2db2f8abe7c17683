/*
 * Declares the managed view of a list view item object that lives in the COM control. Every
 * property read, write and method call goes through IDispatch using the DispId on each member, not
 * through a vtable. The item holds its own text, tooltip, check, selection, bold, colour, icon,
 * key and ghosted values. It reaches its sub-items both as a collection object, through
 * ListSubItems, and as plain strings, through the SubItems indexer. ListViewItems.Add and the
 * ListViewItems indexer both return this type.
 */
namespace XtremeSuiteControls
{
    // MIDL_INTERFACE("07EE93BF-2413-476b-AD12-E48F8A861DB9")
    [System.Runtime.InteropServices.Guid("07EE93BF-2413-476B-AD12-E48F8A861DB9")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ListViewItem
    {
        /// <summary>
        /// DispId 0 makes Text the item's default value, so late-bound callers that read or assign
        /// the item itself reach this property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string Text
        {
            // Each accessor repeats the property's DispId because get and set are dispatched as
            // property-get and property-put on that same id; if the two ids differed, reads and
            // writes would reach different members.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            set;
        }

        /// <summary>
        /// Tag crosses the boundary as a VARIANT, so whatever is assigned must be a value COM
        /// interop can pass as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        object Tag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            set;
        }

        [System.Runtime.InteropServices.DispId(2)]
        string ToolTipText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            set;
        }

        /// <summary>
        /// A bool crosses IDispatch as VARIANT_BOOL, where true is -1 rather than 1; the runtime
        /// converts in both directions, so callers only see true and false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        bool Checked
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            set;
        }

        [System.Runtime.InteropServices.DispId(4)]
        bool Selected
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            set;
        }

        [System.Runtime.InteropServices.DispId(5)]
        bool Bold
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(5)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(5)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the OLE_COLOR meaning for type-library tools; the value itself
        /// crosses as a plain 32-bit unsigned number.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispId(6)]
        uint ForeColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(6)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(6)]
            set;
        }

        /// <summary>
        /// Icon is a bare integer; nothing on this side checks it, so its meaning and valid range
        /// are decided by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        int Icon
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            set;
        }

        /// <summary>
        /// Key, Ghosted and TextBackColor use DispIds 20 to 22, out of order with the members
        /// around them. The ids, not the declaration order, pick the member that is called, so they
        /// must match the control's type library exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        string Key
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(20)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(20)]
            set;
        }

        [System.Runtime.InteropServices.DispId(21)]
        bool Ghosted
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(21)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(21)]
            set;
        }

        /// <summary>
        /// Uses the same uint OLE_COLOR encoding as ForeColor.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispId(22)]
        uint TextBackColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(22)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(22)]
            set;
        }

        /// <summary>
        /// Index has only a getter, so callers cannot move an item by assigning to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        int Index
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(8)]
            get;
        }

        /// <summary>
        /// ListSubItems returns the sub-item collection as a COM interface pointer wrapped for
        /// managed use. It has no setter, so the collection object cannot be replaced, only changed
        /// through its own Add, Remove and Clear.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        ListViewSubItems ListSubItems
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IndexerName makes this C# indexer appear to reflection and other .NET languages as a
        /// parameterized property named SubItems. DispId 16 keeps it a separate member from the
        /// default Text, and the strings cross as BSTRs both ways. In C# it is written item[n], and
        /// n is passed to the control unchanged, so the valid range and whether counting starts at
        /// 0 or 1 are decided there.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("SubItems")]
        [System.Runtime.InteropServices.DispId(16)]
        string this[int Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(16)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(16)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing; whatever it does happens inside the control
        /// behind DispId 18.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        void EnsureVisible();

        /// <summary>
        /// The four edges come back through out parameters rather than a return value; their units
        /// and origin are set by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
    }
}
