/*
 * Sets command bar options over IDispatch. These cover icon sizes for bars and for popups, DPI
 * scaling flags, and whether the expand button is always shown. They also cover a list of hidden
 * commands, which AddHiddenCommand grows one command at a time and RemoveHiddenCommands empties.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("6B9F1898-EDBA-4748-B219-792A457F8052"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ICommandBarsOptions
    {
        [DispId(9), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetIconSize([In] bool LargeIcons, [In] int cx, [In] int cy);
        [DispId(10), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddHiddenCommand([In] int Command);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x12)]
        void SetPopupIconSize([In] int cx, [In] int cy);
        [PreserveSig, DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveHiddenCommands();
        /// <summary>
        /// The two flags are separate parameters, so gallery items and toolbar icons can be scaled
        /// independently.
        /// </summary>
        [DispId(0x27), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDPIScallingOptions([In] bool bScaleGalleryItems, [In] bool bScaleToolbarIcons);
        bool ShowExpandButtonAlways { get; set; }
    }
}
