/*
 * Declares the dispatch interface for a COM task dialog. Buttons and radio buttons are registered
 * with caller-chosen integer IDs, and the enable and click calls take an Id of the same kind. A
 * progress bar range, a marquee and an input box can be set up, or the dialog can be built from an
 * XML string instead. ShowDialog returns an int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("3E805BE3-FAF9-4CE9-978C-17E58F2C046D")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4112)]
    public interface _DTaskDialog
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        int ShowDialog();
        /// <summary>
        /// Text is sent as a BSTR. The Id is the value EnableButton and ClickButton take as their
        /// Id argument.
        /// </summary>
        [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddButton([MarshalAs(UnmanagedType.BStr)] string Text, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
        void AddRadioButton([MarshalAs(UnmanagedType.BStr)] string Text, int Id);
        [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// Enable is a bool, which crosses the dispatch boundary as a VARIANT_BOOL.
        /// </summary>
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableRadioButton(int Id, bool Enable);
        [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableButton(int Id, bool Enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        void ClickButton(int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        void ClickRadioButton(int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
        void SetProgressBarRange(int Min, int Max);
        [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartProgressBarMarquee(bool StartMarquee, int MilliSeconds);
        [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddInputBox();
        /// <summary>
        /// Parameters is a VARIANT marked Optional, so callers may leave it out. The call reports
        /// its outcome as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
        bool CreateFromXML([MarshalAs(UnmanagedType.BStr)] string XMLString, [MarshalAs(UnmanagedType.BStr)] string Section, [In, MarshalAs(UnmanagedType.Struct), Optional] object Parameters);
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
