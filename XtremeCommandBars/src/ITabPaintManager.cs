/*
 * Describes a tab paint manager through IDispatch: IsColorSupported reports whether a given
 * XTPTabColorStyle can be used, and SetIconSize sets the icon dimensions.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0EC716DE-9CE6-4D40-B6C5-3B9425FBB55A"), TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITabPaintManager
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        bool IsColorSupported(XTPTabColorStyle Color);
        /// <summary>
        /// Same cx and cy pair as IRibbonBar.SetIconSize, but without the In markers.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIconSize(int cx, int cy);
    }
}
