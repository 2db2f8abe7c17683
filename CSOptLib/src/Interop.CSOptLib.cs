/*
 * Declares .NET bindings for a COM option-list control and turns off warning 1591 (missing XML doc
 * comments) for the file's public members. Calls go one way: callers use CSOptListClass, whose
 * extern members the runtime forwards to the COM object by dispatch ID. Events go the other way:
 * the COM object calls the _DCSOptEvents methods on a _DCSOptEvents_SinkHelper, which invokes
 * whichever delegate field is set. Key events pass their codes by reference, so a handler's change
 * reaches the caller. The enums come in two parallel sets that hold identical numeric values.
 */
#pragma warning disable 1591

namespace CSOptLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Sink helper is a helper object that allows easy sinking of events coming
    /// from COM objects.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _DCSOptEvents_SinkHelper : _DCSOptEvents
    {
        
        /// <summary>
        /// Each delegate field backs one event method below. When it is null, that event is dropped
        /// without error. Because the fields are public, code outside this class assigns and
        /// replaces the handlers directly.
        /// </summary>
        public _DCSOptEvents_ClickEventHandler m_ClickDelegate;
        
        public _DCSOptEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _DCSOptEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public _DCSOptEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public _DCSOptEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public _DCSOptEvents_CSGotFocusEventHandler m_CSGotFocusDelegate;
        
        public _DCSOptEvents_CSLostFocusEventHandler m_CSLostFocusDelegate;
        
        /// <summary>
        /// Starts at 0 in the constructor. Nothing in this class reads or changes it afterwards, so
        /// any other value comes from code outside the class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every event method follows the same pattern: check the matching delegate for null, then
        /// invoke it with the same arguments. Events with no parameters, like this one, just
        /// forward the call.
        /// </summary>
        public void Click()
        {
            if ((m_ClickDelegate != null))
            {
                m_ClickDelegate();
            }
        }
        
        public void DblClick()
        {
            if ((m_DblClickDelegate != null))
            {
                m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// The code is passed on by ref, so a handler's change is written back into a and returns
        /// to the COM caller through the [In][Out] parameter. For example, if a arrives as 65 and
        /// the handler sets it to 0, the caller sees 0. The shift value b is passed by value, so
        /// changes to it are lost.
        /// </summary>
        public void KeyDown(ref short a, short b)
        {
            if ((m_KeyDownDelegate != null))
            {
                m_KeyDownDelegate(ref a, b);
            }
        }
        
        /// <summary>
        /// Same by-ref path as KeyDown: a handler may replace the key value, and the new value goes
        /// back out. If no handler is set, the value returns unchanged.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if ((m_KeyPressDelegate != null))
            {
                m_KeyPressDelegate(ref a);
            }
        }
        
        /// <summary>
        /// Mirrors KeyDown. Only the key code can be changed by the handler; the shift value
        /// cannot.
        /// </summary>
        public void KeyUp(ref short a, short b)
        {
            if ((m_KeyUpDelegate != null))
            {
                m_KeyUpDelegate(ref a, b);
            }
        }
        
        public void CSGotFocus()
        {
            if ((m_CSGotFocusDelegate != null))
            {
                m_CSGotFocusDelegate();
            }
        }
        
        public void CSLostFocus()
        {
            if ((m_CSLostFocusDelegate != null))
            {
                m_CSLostFocusDelegate();
            }
        }
        
        // Wrapper class for sinking _DCSOptEvents events.
        internal _DCSOptEvents_SinkHelper()
        {
            // A new sink forwards nothing until code in this assembly sets delegate fields,
            // because the constructor is internal and every handler starts as null.
            this.m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_CSGotFocusDelegate = null;
            m_CSLostFocusDelegate = null;
        }
    }

    /// <summary>
    /// Its values match enumA one for one (CS_CENTER and _CS_ALIGN_CENTER are both 2), so
    /// converting through int keeps the meaning. The same pairing holds between BordEffC and
    /// enumBE, BordStyC and enumBS, IAlignC and enumIA, and MousePointerC and enumMP.
    /// </summary>
    public enum AlignC
    {

        CS_LEFT = 0, 

        CS_RIGHT = 1, 

        CS_CENTER = 2,
    }

    public enum BordEffC
    {

        CS_NONE = 0, 

        CS_RAISED = 1, 

        CS_LOWERED = 2, 

        CS_DROPSHADOW = 3, 

        CS_INSET = 4,
    }

    public enum BordStyC
    {

        CS_NONE = 0, 

        CS_FIXEDSINGLE = 1,
    }

    /// <summary>
    /// Creating this class with new creates the COM object identified by the Guid. The
    /// ComSourceInterfaces string is a null-separated list of names, here naming one event
    /// interface: _DCSOptEvents. None of the members has a managed body; each is an extern whose
    /// implementation the runtime supplies by forwarding the call to the COM object.
    /// </summary>
    [ComImport()]
    [Guid("BC098373-8AFB-11CE-90D3-0000C037528B")]
    [TypeLibType(((short)(38)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("CSOptLib._DCSOptEvents\0\0")]
    public class CSOptListClass : _DCSOpt, CSOptList, _DCSOptEvents_Event
    {
        
        /// <summary>
        /// SpecialName marks this as a property accessor. It shares dispatch ID 40 with
        /// set_ItemCaption, so the two act as one indexed property on the COM side. The string
        /// comes back marshaled from a BSTR.
        /// </summary>
        [SpecialName]
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ItemCaption(short index);
        
        [SpecialName]
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ItemCaption(short index, [MarshalAs(UnmanagedType.BStr)] string p1);
        
        [SpecialName]
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ItemValue(short index);
        
        [SpecialName]
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ItemValue(short index, [MarshalAs(UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// The item index is a 16-bit short, so only positions from -32768 to 32767 can be given
        /// from managed code.
        /// </summary>
        [SpecialName]
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ItemEnabled(short index);
        
        [SpecialName]
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ItemEnabled(short index, bool p1);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Takes a short index like the item accessors. What happens for an index outside the list
        /// is decided by the COM object, not by this declaration.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveItem(short Item);
        
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// The item text is marshaled as a BSTR and the position as a VARIANT. Because of
        /// [Optional], a caller may omit TheIndex, and the COM object then receives a
        /// missing-argument value instead of a position.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddItem([MarshalAs(UnmanagedType.BStr)] string TheItem, [MarshalAs(UnmanagedType.Struct)] [Optional()] object TheIndex);
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }

    public enum IAlignC
    {

        CS_IALEFT = 0, 

        CS_IARIGHT = 1,
    }

    public enum MousePointerC
    {

        CS_DEFAULT = 0, 

        CS_ARROW = 1, 

        CS_CROSS = 2, 

        CS_IBEAM = 3, 

        CS_ICON = 4, 

        CS_SIZE = 5, 

        CS_SIZENESW = 6, 

        CS_SIZENS = 7, 

        CS_SIZENWSE = 8, 

        CS_SIZEEW = 9, 

        CS_UPARROW = 10, 

        CS_HOURGLASS = 11, 

        CS_NODROP = 12, 

        CS_CUSTOM = 13,
    }

    /// <summary>
    /// A dispatch interface with the same members and dispatch IDs as CSOptListClass. Calls made
    /// through either one reach the COM object with identical IDs.
    /// </summary>
    [ComImport()]
    [Guid("BC098374-8AFB-11CE-90D3-0000C037528B")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(((short)(2)))]
    public interface _DCSOpt
    {
        
        [SpecialName]
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ItemCaption(short index);
        
        [SpecialName]
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemCaption(short index, [MarshalAs(UnmanagedType.BStr)] string p1);
        
        [SpecialName]
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ItemValue(short index);
        
        [SpecialName]
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemValue(short index, [MarshalAs(UnmanagedType.BStr)] string p1);
        
        [SpecialName]
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ItemEnabled(short index);
        
        [SpecialName]
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemEnabled(short index, bool p1);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveItem(short Item);
        
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddItem([MarshalAs(UnmanagedType.BStr)] string TheItem, [MarshalAs(UnmanagedType.Struct)] [Optional()] object TheIndex);
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }

    /// <summary>
    /// The COM object calls these methods when events occur. _DCSOptEvents_SinkHelper implements
    /// them and relays each call to its delegate.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [InterfaceType(((short)(2)))]
    [Guid("BC098375-8AFB-11CE-90D3-0000C037528B")]
    public interface _DCSOptEvents
    {
        
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
        
        /// <summary>
        /// [In][Out] on KeyCode makes the value travel both ways, which is why the sink and the
        /// delegate also take it by ref.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown([In()] [Out()] ref short KeyCode, short Shift);
        
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress([In()] [Out()] ref short KeyAscii);
        
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp([In()] [Out()] ref short KeyCode, short Shift);
        
        /// <summary>
        /// The two focus events use small custom dispatch IDs (1 and 2), while the other events use
        /// negative IDs.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CSGotFocus();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CSLostFocus();
    }

    /// <summary>
    /// Each delegate type has the parameter list of one _DCSOptEvents method. ComVisible(false)
    /// keeps the delegate types hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCSOptEvents_CSGotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _DCSOptEvents_CSLostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _DCSOptEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DCSOptEvents_DblClickEventHandler();

    /// <summary>
    /// ref on KeyCode lets a handler rewrite the key before it returns to the control. Shift is
    /// input only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCSOptEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DCSOptEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DCSOptEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// Its values match AlignC (0, 1, 2) under different names, so a value can be cast between the
    /// two through int.
    /// </summary>
    [TypeLibType(((short)(16)))]
    public enum enumA
    {

        _CS_ALIGN_LEFT = 0, 

        _CS_ALIGN_RIGHT = 1, 

        _CS_ALIGN_CENTER = 2,
    }

    [TypeLibType(((short)(16)))]
    public enum enumBE
    {

        _CS_BORDEREFFECT_NONE = 0, 

        _CS_BORDEREFFECT_RAISED = 1, 

        _CS_BORDEREFFECT_LOWERED = 2, 

        _CS_BORDEREFFECT_DROPSHADOW = 3, 

        _CS_BORDEREFFECT_INSET = 4,
    }

    [TypeLibType(((short)(16)))]
    public enum enumBS
    {

        _CS_BORDERSTYLE_NONE = 0, 

        _CS_BORDERSTYLE_FIXEDSINGLE = 1,
    }

    [TypeLibType(((short)(16)))]
    public enum enumIA
    {

        _CS_ITEMALIGN_LEFT = 0, 

        _CS_ITEMALIGN_RIGHT = 1,
    }

    /// <summary>
    /// Its values 0 to 13 are in the same order as MousePointerC, so _MP_CUSTOM and CS_CUSTOM are
    /// both 13.
    /// </summary>
    [TypeLibType(((short)(16)))]
    public enum enumMP
    {

        _MP_DEFAULT = 0, 

        _MP_ARROW = 1, 

        _MP_CROSS = 2, 

        _MP_IBEAM = 3, 

        _MP_ICON = 4, 

        _MP_SIZE = 5, 

        _MP_SIZENESW = 6, 

        _MP_SIZENS = 7, 

        _MP_SIZENWSE = 8, 

        _MP_SIZEEW = 9, 

        _MP_UPARROW = 10, 

        _MP_HOURGLASS = 11, 

        _MP_NODROP = 12, 

        _MP_CUSTOM = 13,
    }
}
#pragma warning restore 1591
