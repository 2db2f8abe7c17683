/*
 * Declares a dispatch interface for configuring a markup context in the control. It covers a GDI+
 * switch, an icon source, registration of handler objects, XML validation and access to the
 * context's tooltip settings. Handlers are passed as IDispatch pointers, so a managed handler
 * reaches the control through a COM callable wrapper rather than as a delegate. Every member is
 * dispatched by its DispId.
 */
namespace XtremeSuiteControls
{
    // MIDL_INTERFACE("676B9842-AE6D-46a8-BC77-CEE7D5CE9ED7")
    [System.Runtime.InteropServices.Guid("676B9842-AE6D-46A8-BC77-CEE7D5CE9ED7")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface MarkupContext
    {
        [System.Runtime.InteropServices.DispId(7)]
        bool EnableGdiPlus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            set;
        }

        /// <summary>
        /// Icons is read-write; assigning it hands the control a new ImageManagerIcons interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        ImageManagerIcons Icons
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(40)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(40)]
            set;
        }

        /// <summary>
        /// The handler goes as an IDispatch together with a method name as a BSTR. The name is only
        /// a string here, so a misspelling is not caught at compile time, and any resulting failure
        /// comes from the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SetMethod(
           [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Handler,
           [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Method);

        /// <summary>
        /// Unlike SetMethod, SetHandler passes only the IDispatch handler, with no method name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void SetHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Handler);

        /// <summary>
        /// Text goes in as a BSTR and a BSTR comes back; what the returned string holds is defined
        /// by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ValidateXML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// ToolTipContext has only a getter and returns the context's tooltip settings object as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        ToolTipContext ToolTipContext
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(39)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
