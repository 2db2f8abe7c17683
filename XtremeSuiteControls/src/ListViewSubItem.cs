/*
 * Declares the dispatch interface for one sub-item, the kind of object held by ListViewSubItems.
 * It mirrors part of ListViewItem, namely text, tag, tooltip, bold, colour, key and index. Several
 * DispIds differ from the item's, so each member here must keep its own ids rather than copy the
 * item's. Text is the default member both for COM, through DispId 0, and for reflection, through
 * DefaultMember.
 */
namespace XtremeSuiteControls
{
    // MIDL_INTERFACE("6B26275E-C787-406a-8944-9ADED3D2DF17")
    [System.Runtime.InteropServices.Guid("6B26275E-C787-406A-8944-9ADED3D2DF17")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Reflection.DefaultMember("Text")]
    public interface ListViewSubItem
    {
        [System.Runtime.InteropServices.DispId(0)]
        string Text
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            set;
        }

        /// <summary>
        /// Tag crosses as a VARIANT, as it does on ListViewItem.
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
        /// Bold is DispId 3 here but 5 on ListViewItem; copying the attribute from one interface to
        /// the other would call a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        bool Bold
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            set;
        }

        /// <summary>
        /// ForeColor is an OLE_COLOR carried in a uint, at DispId 4 rather than the item's 6.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispId(4)]
        uint ForeColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            set;
        }

        /// <summary>
        /// Key keeps DispId 20, the same id as ListViewItem.Key.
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

        /// <summary>
        /// Index is read-only and is DispId 5 here, against 8 on ListViewItem; whether it starts at
        /// 0 or 1 is set by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        int Index
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(5)]
            get;
        }
    }
}
