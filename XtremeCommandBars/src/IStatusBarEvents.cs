/*
 * Lists the events a status bar raises to its sinks: stock mouse down and mouse up, plus clicks on
 * ordinary, switch and slider panes. The component calls these methods and managed code does not.
 * Each method has a delegate type elsewhere in the namespace with the same parameters.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("280A7B16-7BE8-42EC-870C-8849F5540F14"), TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStatusBarEvents
    {
        /// <summary>
        /// DispIds -605 and -607 are the standard OLE stock mouse-down and mouse-up events; Button
        /// and Shift arrive as shorts and the point as two ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown(short Button, short Shift, int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp(short Button, short Shift, int x, int y);
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PaneDblClick([MarshalAs(UnmanagedType.Interface)] StatusBarPane Pane);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PaneClick([MarshalAs(UnmanagedType.Interface)] StatusBarPane Pane);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SwitchPaneClick([MarshalAs(UnmanagedType.Interface)] StatusBarSwitchPane Pane, int Switch);
        /// <summary>
        /// Each slider event carries both the XTPSliderCommand and a Pos integer.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SliderPaneClick([MarshalAs(UnmanagedType.Interface)] StatusBarSliderPane Pane, XTPSliderCommand Command, int Pos);
    }
}
