/*
 * Declares a hidden dispatch interface for suite-wide settings. It offers a factory for
 * PropExchange objects and read-only access to ResourceImages.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("275CCF65-5140-4A7E-8764-DFEF73557655"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ISuiteControlsGlobalSettings
    {
        /// <summary>
        /// Returns a PropExchange interface, the type that IImageManagerIcons.DoPropExchange
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(107)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PropExchange CreatePropExchange();
        ResourceImages ResourceImages { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
