/*
 * Declares two COM interfaces that .NET code uses to drive status bar panes owned by a COM
 * component: a slider pane and a switch pane. Both are dispatch-only (InterfaceIsIDispatch). Each
 * property access or method call becomes an IDispatch::Invoke carrying the member's DispId, and
 * the runtime supplies every body. The two interfaces repeat a common block of members under
 * matching DispIds, such as Width 2, Visible 7, Id 4, Index 5, Remove 6 and GetRect 23. Each then
 * adds its own members in the range 120 to 124, and those ids mean different things in each
 * interface. A pane object must therefore be used through the interface that matches it.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime asks the COM object for when an object is
    /// cast to this type. Calls go through IDispatch by DispId rather than through a vtable, so
    /// member order here does not matter, but each DispId must match the component's type library.
    /// </summary>
    [Guid("4579783D-A5D8-4569-8690-592295C5583A"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface StatusBarSliderPane
    {
        [DispId(2)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] set; }

        [DispId(7)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] set; }

        [DispId(11)]
        string ToolTip { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] set; }

        /// <summary>
        /// Min, Max and Value are separate ints, each read or written by its own Invoke. Nothing on
        /// the .NET side keeps Value between Min and Max, so whatever range rule applies lives in
        /// the component.
        /// </summary>
        [DispId(120)]
        int Min { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)] set; }

        [DispId(121)]
        int Max { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(121)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(121)] set; }

        [DispId(122)]
        int Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(122)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(122)] set; }

        [DispId(15)]
        bool BeginGroup { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] set; }

        [DispId(16)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] set; }

        [DispId(18)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] set; }

        [DispId(21)]
        bool Customizable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] set; }

        /// <summary>
        /// Id and Index have getters only, so .NET code cannot assign them.
        /// </summary>
        [DispId(4)]
        int Id { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get;  }

        [DispId(5)]
        int Index { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get;  }

        /// <summary>
        /// Remove takes no arguments, so it acts on the pane object this interface is bound to.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void Remove();

        /// <summary>
        /// The four edges come back through out parameters rather than a struct, so callers supply
        /// four int variables. Width is Right minus Left, so Left 10 and Right 110 give 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);

        /// <summary>
        /// Pairs a string, marshaled as a BSTR, with an XTPSliderCommand value. It is a different
        /// member from the pane-wide ToolTip property (DispId 11).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        void SetTooltipPart(XTPSliderCommand Command, [MarshalAs(UnmanagedType.BStr)] string ToolTip);

        /// <summary>
        /// Ticks is an object marshaled as a VARIANT, so its accepted type is fixed only by the
        /// component. A .NET array arrives as a SAFEARRAY inside that VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)]
        void SetTicks([In, MarshalAs(UnmanagedType.Struct)] object Ticks);
    }

    /// <summary>
    /// Uses a separate interface identifier, so casting a pane between this interface and
    /// StatusBarSliderPane succeeds only if the component answers for both.
    /// </summary>
    [Guid("4569783D-A5D8-4569-8690-592295C5583A"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface StatusBarSwitchPane
    {
        [DispId(2)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] set; }

        [DispId(7)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] set; }

        /// <summary>
        /// Checked is an int, unlike the bool flags around it. It uses DispId 122, which is Value
        /// in StatusBarSliderPane.
        /// </summary>
        [DispId(0x7a)]
        int Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)] set; }

        [DispId(15)]
        bool BeginGroup { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] set; }

        [DispId(16)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] set; }

        [DispId(18)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] set; }

        [DispId(21)]
        bool Customizable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] set; }

        [DispId(4)]
        int Id { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get;  }

        [DispId(5)]
        int Index { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get;  }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void Remove();

        /// <summary>
        /// 0x17 is 23, the same DispId the slider interface gives its GetRect, written here in hex.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);

        /// <summary>
        /// AddSwitch, RemoveSwitch and EnableSwitch each name a switch by an int Id, the same key
        /// the SwitchTooltip indexer takes. DispId 120 here is Min in the slider interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)]
        void AddSwitch(int Id, [MarshalAs(UnmanagedType.BStr)] string ToolTip);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x79)]
        void RemoveSwitch(int Id);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        void EnableSwitch(int Id, bool Enable);

        /// <summary>
        /// IndexerName makes this indexer appear to reflection and other .NET languages as a
        /// parameterized property called SwitchTooltip, while C# still writes pane[id]. Both get
        /// and set go through DispId 124, with Id as the argument and the string passed as a BSTR.
        /// </summary>
        [DispId(0x7c), IndexerName("SwitchTooltip")]
        string this[int Id] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}
