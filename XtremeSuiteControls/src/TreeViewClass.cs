/*
 * Gives .NET access to a licensed COM tree-view control and to its node objects. Creating
 * TreeViewClass instantiates the registered class named by its Guid. HitTest and the node
 * navigation properties return further COM objects, wrapped as TreeViewNode. TreeViewNodes is a
 * dispatch collection: it takes VARIANT indexes and arguments, and it can be walked with foreach
 * through a custom-marshaled enumerator. The enums supply the integer codes sent to the component.
 * Every member is late-bound by DispId, so those ids, and the enum numbers, must stay as declared
 * for calls to reach the intended member.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms.Design;

namespace XtremeSuiteControls
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("FC084059-5045-4CC1-9E53-5572EAAD3AA2")]
    [ComSourceInterfaces("XtremeSuiteControls._DTreeViewEvents\0\0")]
    public class TreeViewClass : _DTreeView, TreeView, _DTreeViewEvents_Event
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern void StartLabelEdit();

        /// <summary>
        /// The count comes straight from the component on each call; nothing is cached on the
        /// managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern int GetVisibleCount();

        /// <summary>
        /// Both coordinates are floats passed unchanged; the node the component resolves comes back
        /// as a COM interface pointer wrapped as TreeViewNode.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TreeViewNode HitTest(float x, float y);

        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(62)]
        public virtual extern void OLEDrag();

        /// <summary>
        /// Both sizes go to the component as ints with no managed validation.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern void SetIconSize(int cx, int cy);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(72)]
        public virtual extern void EnableExplorerStyle([In] bool Enable, [In] bool AutoHideExpandButtons);
    }

    /// <summary>
    /// These label-edit and line-style codes are sent to the component as plain ints, so the
    /// declared numbers must not change.
    /// </summary>
    [GuidAttribute("00923238-4700-44D7-844A-8E77479A2FF0")]
    public enum TreeViewLabelEdit
    {
        xtpTreeViewLabelAutomatic = 0,
        xtpTreeViewLabelManual = 1,
    }

    [GuidAttribute("34223403-A6AC-46F6-A791-69522EC9F482")]
    public enum TreeViewLinesStyle
    {
        xtpTreeViewHideLines = 0,
        xtpTreeViewShowLines = 1,
        xtpTreeViewShowLinesAtRoot = 2,
    }

    /// <summary>
    /// Dispatch-only interface: every property read or write is a late-bound IDispatch call keyed
    /// by DispId, so each id below must match the component's type library.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("C68B9DF0-A3A5-4720-B21F-773CE28BA4F3")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("Text")]
    public interface TreeViewNode
    {

        [DispId(0)]
        string Text {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            set;
        }

        [DispId(1)]
        object Tag {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            set;
        }

        [DispId(2)]
        string Key { 
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2)]
            set;
        }
        [DispId(3)]
        bool Checked {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3)]
            set;
        }
        [DispId(4)]
        bool Expanded {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(4)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(4)]
            set;
        }
        [DispId(5)]
        bool Selected { 
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(5)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(5)]
            set;
        }
        [DispId(6)]
        bool Bold { 
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(6)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(6)]
            set;
        }
        [DispId(7)]
        int Image { 
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(7)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(7)]
            set;
        }
        /// <summary>
        /// Holds an OLE_COLOR in a uint. ColorTranslator.ToOle gives the int form, for example
        /// Color.Red becomes 0x000000FF (255), and FromOle converts a value that was read, with a
        /// cast between int and uint on each side.
        /// </summary>
        [DispId(8)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(8)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(8)]
            set;
        }
        /// <summary>
        /// Uses the same OLE_COLOR layout as ForeColor.
        /// </summary>
        [DispId(9)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(9)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(9)]
            set;
        }
        [DispId(10)]
        bool Sorted { 
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(10)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(10)]
            set;
        }
        /// <summary>
        /// HasChildren and ExpandedOnce are writable. The navigation properties after Parent expose
        /// getters only.
        /// </summary>
        [DispId(22)]
        bool HasChildren {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(22)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(22)]
            set;
        }
        [DispId(23)]
        bool ExpandedOnce {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(23)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(23)]
            set;
        }
        /// <summary>
        /// Parent is the only navigation property with a setter; the new parent node is passed as a
        /// COM interface pointer.
        /// </summary>
        [DispId(11)]
        TreeViewNode Parent {
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(11)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(12)]
        int Index { 
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(12)]
            get;
        }
        [DispId(13)]
        TreeViewNode FirstSibling { 
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(14)]
        TreeViewNode LastSibling { 
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Child yields one node, while Children below is an int, not a collection of nodes.
        /// </summary>
        [DispId(15)]
        TreeViewNode Child { 
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(16)]
        int Children { 
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(16)]
            get;
        }
        [DispId(17)]
        TreeViewNode Next { 
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(18)]
        TreeViewNode Previous {
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(19)]
        TreeViewNode Root {
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(19)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        void EnsureVisible();

        /// <summary>
        /// The component builds this path and returns it as a BSTR, which becomes a managed string.
        /// </summary>
        [DispId(21)]
        string FullPath {
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Node collection reached over IDispatch; extending IEnumerable lets foreach use the
    /// GetEnumerator declared below.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("408D0A55-EA2C-47AA-AB70-F1A25F2C0C44")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface TreeViewNodes : IEnumerable
    {

        /// <summary>
        /// The index is an object marshaled as a VARIANT, so a number or a string can be passed;
        /// which kinds resolve to a node is decided by the component.
        /// </summary>
        [DispId(0)]
        TreeViewNode this[[MarshalAs(UnmanagedType.Struct)] object Index] { 
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1)]
        int Count {
            [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Clear();

        /// <summary>
        /// Each argument is an optional VARIANT, so callers pass only the ones they need; an enum
        /// value such as a TreeViewRelationship is boxed and crosses as its integer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TreeViewNode Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Relative, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Relationship, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Image);
        
        /// <summary>
        /// Takes the same VARIANT index form as the indexer; what an index that matches no node
        /// does is up to the component.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// -4 is the standard new-enumerator dispatch id. The custom marshaler wraps the
        /// component's IEnumVARIANT as a managed IEnumerator, and FRestricted hides the member from
        /// type-library browsers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Integer codes 0 to 4 that travel unchanged inside VARIANT arguments, so keep the numbers as
    /// declared.
    /// </summary>
    [GuidAttribute("23423434-A6AC-46F6-A791-69522EC9F482")]
    public enum TreeViewRelationship
    {
        xtpTreeViewFirst = 0,
        xtpTreeViewLast = 1,
        xtpTreeViewNext = 2,
        xtpTreeViewPrevious = 3,
        xtpTreeViewChild = 4,
    }
}
