/*
 * Hosts a COM button control in a Windows Forms AxHost, relays its COM events as .NET events, and
 * exposes its properties as .NET properties. AttachInterfaces stores the cast COM object in ocx.
 * CreateSink uses it to connect the _DBackstageButtonEvents interface to a multicaster built with
 * this control, and DetachSink disconnects it. The internal RaiseOn methods pass notifications on
 * to subscribers. Members whose behavior must survive before the COM object exists keep a copy in
 * the AxHost base and fall back to it. Every other property, and AboutBox, throws
 * InvalidActiveXStateException while ocx is null.
 */
namespace AxXtremeCommandBars
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using stdole;

    /// <summary>
    /// DefaultEvent and DefaultProperty pick what the forms designer selects first for this
    /// control. The CLSID names the COM class AxHost creates and must equal the string passed to
    /// the base constructor.
    /// </summary>
    [DefaultEvent("DropDown"), DesignTimeVisible(true), DefaultProperty("Value"), AxHost.ClsidAttribute("{b0736701-b63f-4626-8032-3d0797e91938}")]
    public class AxBackstageButton : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; the properties below test it to choose between
        /// forwarding to the COM object, falling back to base, or throwing.
        /// </summary>
        private XtremeCommandBars._DBackstageButton ocx;
        private AxBackstageButtonEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection CreateSink made so DetachSink can break it; stays null if
        /// connecting failed.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// ClickEvent and DropDown use System.EventHandler with no data. The key and mouse events
        /// here are separate from the same-named events this class inherits from Control, and a
        /// handler attached to an inherited one does not receive these.
        /// </summary>
        public event EventHandler ClickEvent;
        public event _DBackstageButtonEvents_MouseDownEventHandler MouseDownEvent;
        public event _DBackstageButtonEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DBackstageButtonEvents_MouseUpEventHandler MouseUpEvent;
        public event _DBackstageButtonEvents_KeyDownEventHandler KeyDownEvent;
        public event _DBackstageButtonEvents_KeyPressEventHandler KeyPressEvent;
        public event _DBackstageButtonEvents_KeyUpEventHandler KeyUpEvent;
        public event EventHandler DropDown;
        public event _DBackstageButtonEvents_OLEDragOverEventHandler OLEDragOver;
        public event _DBackstageButtonEvents_OLEDragDropEventHandler OLEDragDrop;

        public AxBackstageButton() : base("b0736701-b63f-4626-8032-3d0797e91938")
        {
            // Registering the delegate lets AxHost call AboutBox when its about command is chosen,
            // for example from the designer.
            SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Calls into the COM object, so it must not be called before the control is created. The
        /// exception names the member and marks it as a method call.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                // Raised instead of a NullReferenceException, so callers see which member failed
                // and that the COM control was not yet available.
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Depends on AttachInterfaces having already filled ocx. With ocx null, creating the
        /// cookie throws, the catch drops it, and no COM events arrive.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxBackstageButtonEventMulticaster(this);
                // Advises the COM object's _DBackstageButtonEvents connection point with the
                // multicaster as the sink.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeCommandBars._DBackstageButtonEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When no connection was made, cookie is null and this throws; the empty catch
                // keeps DetachSink from failing in any state.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is swallowed and leaves ocx null, which makes every property below
                // either fall back to base or throw.
                this.ocx = (XtremeCommandBars._DBackstageButton)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. Handlers run synchronously
        /// in subscription order with sender and e passed unchanged, and with no subscribers the
        /// call does nothing.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.ClickEvent != null)
            {
                this.ClickEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DBackstageButtonEvents_MouseDownEvent e)
        {
            if (this.MouseDownEvent != null)
            {
                this.MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DBackstageButtonEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null)
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DBackstageButtonEvents_MouseUpEvent e)
        {
            if (this.MouseUpEvent != null)
            {
                this.MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DBackstageButtonEvents_KeyDownEvent e)
        {
            if (this.KeyDownEvent != null)
            {
                this.KeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DBackstageButtonEvents_KeyPressEvent e)
        {
            if (this.KeyPressEvent != null)
            {
                this.KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DBackstageButtonEvents_KeyUpEvent e)
        {
            if (this.KeyUpEvent != null)
            {
                this.KeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnDropDown(object sender, EventArgs e)
        {
            if (this.DropDown != null)
            {
                this.DropDown(sender, e);
            }
        }

        /// <summary>
        /// The OLE drag events follow the same pattern: forward the given argument object, or do
        /// nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DBackstageButtonEvents_OLEDragOverEvent e)
        {
            if (this.OLEDragOver != null)
            {
                this.OLEDragOver(sender, e);
            }
        }

        internal void RaiseOnOLEDragDrop(object sender, _DBackstageButtonEvents_OLEDragDropEvent e)
        {
            if (this.OLEDragDrop != null)
            {
                this.OLEDragDrop(sender, e);
            }
        }

        /// <summary>
        /// Hidden from designer serialization, so the designer does not write assignments to it in
        /// generated code. Uses the mixed pattern also used by Font, Enabled, ForeColor and
        /// RightToLeft: the base keeps its own copy, and the COM object is the source only once it
        /// exists.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501), ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                // Reads from the COM object only when it exists and PropsValid reports that its
                // properties can be accessed now. Otherwise it returns the base value, so reading
                // never throws before creation.
                if ((this.ocx != null) && this.PropsValid())
                {
                    // The COM side stores an OLE color number, as the ComAliasName System.UInt32
                    // shows, which GetColorFromOleColor turns into a Color.
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base copy is set first, so the value is kept even while ocx is null. It is
                // pushed to the COM object only if that object exists.
                base.BackColor = value;
                if (this.ocx != null)
                {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Unlike the members above, this has no base copy: reading or writing before ocx is set
        /// throws, with PropertyGet or PropertySet telling which access failed. DefaultProperty on
        /// the class points at this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0)]
        public virtual bool Value
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Value = value;
            }
        }

        /// <summary>
        /// Follows the throw-when-null pattern, with nothing cached on the .NET side, so the
        /// caption lives only in the COM object.
        /// </summary>
        [DispId(-518), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Translates between System.Drawing.Font and the COM StdFont. The setter converts through
        /// GetIFontFromFont and casts the result to StdFont before assigning it.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont"), DispId(-512)]
        public override System.Drawing.Font Font
        {
            get
            {
                // Falls back to base.Font until the COM object exists and its properties can be
                // read, so early reads return the host's font.
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base font is updated first so the host keeps it even when no COM object
                // exists yet.
                base.Font = value;
                if (this.ocx != null)
                {
                    this.ocx.Font = (StdFont) GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// Enabled is kept on both sides. The setter changes base.Enabled unconditionally and then
        /// mirrors the value to the COM object only when ocx is set.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
        public override bool Enabled
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // Once the COM object exists and PropsValid holds, its value wins over
                    // base.Enabled, even if the two have drifted apart.
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Works like BackColor: the value is stored in base, converted with GetOleColorFromColor,
        /// and sent to the COM object when present.
        /// </summary>
        [DispId(-513), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("System.UInt32")]
        public override Color ForeColor
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (this.ocx != null)
                {
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Browsable false keeps it out of the property grid. It forwards an int straight to and
        /// from the COM object and throws while ocx is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-515), Browsable(false), ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// A bool stored both in base and on the COM object, with the same fallback to base before
        /// the control is ready.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-611)]
        public override bool RightToLeft
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return this.ocx.RightToLeft;
                }
                return base.RightToLeft;
            }
            set
            {
                // Setting base first means a value assigned before creation is still returned by
                // the getter, which falls back to base until ocx and PropsValid allow reading from
                // the COM object.
                base.RightToLeft = value;
                if (this.ocx != null)
                {
                    this.ocx.RightToLeft = value;
                }
            }
        }

        /// <summary>
        /// From here on, every property forwards straight to the COM object with no copy in base,
        /// so these values exist only after AttachInterfaces has set ocx.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027088)]
        public virtual bool Default
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Default;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Default = value;
            }
        }

        /// <summary>
        /// A bool on both sides; no conversion is done, and the value reaches the COM object as
        /// given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual bool FlatStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlatStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlatStyle = value;
            }
        }

        /// <summary>
        /// Passes the COM enumeration type through unchanged, so callers use the XtremeCommandBars
        /// enum values directly.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.XTPBackstageButtonControlAppearanceStyle Appearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        /// <summary>
        /// TextAlignment and ImageAlignment share the AlignmentStyle type but are separate COM
        /// properties with different DispIds.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.AlignmentStyle TextAlignment
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextAlignment;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextAlignment = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual bool MultiLine
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiLine;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiLine = value;
            }
        }

        /// <summary>
        /// Throws on both get and set before the COM object exists, so a saved state cannot be
        /// restored through this property early.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual bool Checked
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checked", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Checked;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checked", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Checked = value;
            }
        }

        /// <summary>
        /// Browsable false hides it from the property grid. The getter returns the COM object's
        /// ImageManagerIcon reference, and the setter assigns one back.
        /// </summary>
        [DispId(13), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.ImageManagerIcon Icon
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Icon;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Icon = value;
            }
        }

        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.AlignmentStyle ImageAlignment
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageAlignment;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageAlignment = value;
            }
        }

        /// <summary>
        /// TextImageRelation, ImageGap and BorderGap all forward without checks, so any range rule
        /// is left to the COM object.
        /// </summary>
        [DispId(0x15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.TextImageRelationStyle TextImageRelation
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextImageRelation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextImageRelation;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextImageRelation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextImageRelation = value;
            }
        }

        /// <summary>
        /// An int is passed through unchanged. Negative or very large values are not checked here
        /// and are handed to the COM object as they are.
        /// </summary>
        [DispId(0x16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageGap
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageGap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageGap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageGap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageGap = value;
            }
        }

        [DispId(0x17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderGap
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderGap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderGap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderGap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderGap = value;
            }
        }

        /// <summary>
        /// Style takes the PushButtonStyle enumeration and otherwise follows the same
        /// forward-or-throw pattern.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x18)]
        public virtual XtremeCommandBars.PushButtonStyle Style
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Style;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Style = value;
            }
        }

        /// <summary>
        /// A plain bool switch forwarded to the COM object; MarkupContext below is the related
        /// object it exposes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual bool EnableMarkup
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMarkup;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMarkup = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so callers receive the COM object's MarkupContext and can
        /// change only what that object itself allows.
        /// </summary>
        [DispId(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual XtremeCommandBars.MarkupContext MarkupContext
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MarkupContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MarkupContext;
            }
        }

        /// <summary>
        /// OLEDropMode uses the COM enum OLEDropConstants. The OLEDragOver and OLEDragDrop events
        /// above are the related notifications.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x34)]
        public virtual XtremeCommandBars.OLEDropConstants OLEDropMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// A string forwarded as is. A null value is passed to the COM object without a check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70)]
        public virtual string ControlToolTip
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlToolTip;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlToolTip = value;
            }
        }

        /// <summary>
        /// Read-only, like MarkupContext: it returns the COM object's ToolTipContext and throws
        /// PropertyGet when ocx is null.
        /// </summary>
        [DispId(0x47), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual XtremeCommandBars.ToolTipContext ToolTipContext
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolTipContext;
            }
        }

        /// <summary>
        /// ShowShadow and TabStyle are bool switches held only by the COM object; each getter and
        /// setter throws until ocx has been set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x4e)]
        public virtual bool ShowShadow
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowShadow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowShadow;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowShadow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowShadow = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x4f)]
        public virtual bool TabStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TabStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TabStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TabStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TabStyle = value;
            }
        }
    }
}
