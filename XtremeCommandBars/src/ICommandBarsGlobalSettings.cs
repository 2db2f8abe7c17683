/*
 * A hidden dispatch interface that creates PropExchange objects and exposes a read-only
 * ResourceImages property. The FHidden flag hides it in type-library browsers.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("04FDAAF2-7B08-41D7-81F5-F8AD03D50A6B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICommandBarsGlobalSettings
    {
        [DispId(0x6b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PropExchange CreatePropExchange();
        ResourceImages ResourceImages { get; }
    }
}
