/*
 * Creatable, licensed COM tab control that hands out TabControlItem interfaces for its tabs.
 * InsertItem, Item and HitTest each return one for a single tab, while RemoveItem and RemoveAll
 * remove tabs by index or all together. No member has a managed body; the COM object carries out
 * every call.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    /// <summary>
    /// DefaultMember("Item"), together with Item's dispatch id 0, makes Item the default member, so
    /// late-bound code can write tabs(2) for tabs.Item(2).
    /// </summary>
    [ComImport, Guid("507A90B7-A72D-4454-A7B4-782F7569E080"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("XtremeSuiteControls._DTabControlEvents\0\0")]
    public class TabControlClass : _DTabControl, TabControl, _DTabControlEvents_Event
    {
        /// <summary>
        /// Child is typed as an OLE_HANDLE carried in a 32-bit int; Index and Image are plain ints
        /// passed as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem InsertItem(int Index, [MarshalAs(UnmanagedType.BStr)] string Caption, [ComAliasName("stdole.OLE_HANDLE")] int Child, int Image);

        /// <summary>
        /// The image list is passed as an IDispatch pointer, so any object that exposes IDispatch
        /// can be marshaled here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetImageList([MarshalAs(UnmanagedType.IDispatch)] object ImageList);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void RemoveItem(int Index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem Item(int Index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem HitTest(int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void ShowNavigateButton(XTPTabNavigateButton Button, XTPTabNavigateButtonFlags Flags);

        /// <summary>
        /// The COM object fills the four out parameters; callers must supply all four, and the
        /// values hold meaning only after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
