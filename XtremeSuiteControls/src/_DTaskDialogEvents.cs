/*
 * Declares the events a COM task dialog raises through IDispatch for button, radio button,
 * hyperlink, verification and expand clicks, timer ticks, construction and input box edits.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B92C5C2D-A70B-4266-91CE-4475E8A455B9")]
    public interface _DTaskDialogEvents
    {
        /// <summary>
        /// CloseDialog is a VARIANT passed by reference, so the value a handler stores in it is
        /// passed back to the dialog.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ButtonClicked(int Id, [MarshalAs(UnmanagedType.Struct)] ref object CloseDialog);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HyperlinkClicked([MarshalAs(UnmanagedType.BStr)] string URL);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void RadioButtonClicked(int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void VerificationClicked(bool Checked);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExpandButtonClicked(bool Expanded);
        /// <summary>
        /// Reset is likewise a by-reference VARIANT that the handler may set before returning.
        /// MilliSeconds arrives as an int.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Timer(int MilliSeconds, [MarshalAs(UnmanagedType.Struct)] ref object Reset);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void Constructed();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InputBoxChanged();
    }
}
