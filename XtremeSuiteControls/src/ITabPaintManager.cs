/*
 * Declares the dispatch interface of a tab paint manager. It checks whether a color style is
 * supported, sets the icon size as cx by cy, and exposes a DisableLunaColors flag.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("0EC716DE-9CE6-4D40-B6C5-3B9425FBB55A")]
    [ComImport]
    public interface ITabPaintManager
    {
        /// <summary>
        /// Returns whether the given XTPTabColorStyle is supported, as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        bool IsColorSupported(XTPTabColorStyle Color);
        /// <summary>
        /// cx is the width and cy the height, following the usual Windows naming.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void SetIconSize(int cx, int cy);
        bool DisableLunaColors { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
