/*
 * Creatable, licensed COM task dialog configured through extern calls, with ShowDialog returning
 * an int. Buttons and radio buttons are added with text and an int Id, and the enable and click
 * methods take an Id of the same type. Reset, progress-bar range and marquee settings, an input
 * box and CreateFromXML make up the rest, all carried out by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("6E2CAEB9-C0E3-4470-AFB1-5DE7C87803F7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DTaskDialogEvents\0\0")]
    public class TaskDialogClass : _DTaskDialog, TaskDialog, _DTaskDialogEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int ShowDialog();

        /// <summary>
        /// Text crosses as a BSTR; Id is the caller-chosen int that EnableButton and ClickButton
        /// also take.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void AddButton([MarshalAs(UnmanagedType.BStr)] string Text, int Id);

        /// <summary>
        /// Radio buttons use the same Text and Id pairing, and EnableRadioButton and
        /// ClickRadioButton take that Id again.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void AddRadioButton([MarshalAs(UnmanagedType.BStr)] string Text, int Id);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void EnableRadioButton(int Id, bool Enable);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void EnableButton(int Id, bool Enable);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void ClickButton(int Id);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void ClickRadioButton(int Id);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void SetProgressBarRange(int Min, int Max);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void StartProgressBarMarquee(bool StartMarquee, int MilliSeconds);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void AddInputBox();

        /// <summary>
        /// Parameters is optional and is marshaled as a VARIANT through UnmanagedType.Struct; the
        /// XML text and the section cross as BSTRs, and the bool result is returned as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern bool CreateFromXML([MarshalAs(UnmanagedType.BStr)] string XMLString, [MarshalAs(UnmanagedType.BStr)] string Section, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Parameters);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
