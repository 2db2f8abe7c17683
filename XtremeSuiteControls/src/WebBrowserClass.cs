/*
 * Declares a managed COM wrapper for a web browser ActiveX control. Creating it instantiates the
 * COM class named by the Guid, and every extern method is carried out by the runtime's COM
 * interop, not by managed code. The DispId on each method must match the control's type library
 * for calls to reach the right member. Events arrive through the declared source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XtremeSuiteControls;

namespace XtremeSuiteControls
{
    /// <summary>
    /// ComSourceInterfaces names the dispatch interface whose events surface through
    /// _DWebBrowserEvents_Event.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("XtremeSuiteControls._DWebBrowserEvents")]
    [Guid("0CC983C4-9AFE-4A57-9C36-752BF091FBB7")]
    public class WebBrowserClass : _DWebBrowser, WebBrowser, _DWebBrowserEvents_Event
    {
        /// <summary>
        /// The optional object parameters marshal as VARIANTs, so C# callers may omit them and the
        /// runtime passes Type.Missing instead.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Navigate([MarshalAs(UnmanagedType.BStr)] string URL, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Flags, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TargetFrameName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object PostData, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Headers);

        /// <summary>
        /// CmdID and CmdExecOpt pass as plain integers, while pvaIn and pvaOut travel as VARIANTs.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ExecWB(int CmdID, int CmdExecOpt, [In][Optional][MarshalAs(UnmanagedType.Struct)] object pvaIn, [In][Optional][MarshalAs(UnmanagedType.Struct)] object pvaOut);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void GoBack();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void GoForward();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void GoHome();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void GoSearch();

        /// <summary>
        /// Unlike Refresh, this takes an optional Level VARIANT.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Refresh2([In][Optional][MarshalAs(UnmanagedType.Struct)] object Level);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Stop();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Refresh();

        /// <summary>
        /// External is marshaled as IDispatch, so the object passed must be reachable through
        /// IDispatch.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetObjectForScripting([MarshalAs(UnmanagedType.IDispatch)] object External);

        /// <summary>
        /// -552 is the standard OLE about-box dispatch id, the same one _DCheckBox and
        /// _DColorPicker use.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();
    }
}
