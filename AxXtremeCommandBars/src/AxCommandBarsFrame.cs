/*
 * Hosts a COM command-bars frame control inside a Windows Forms AxHost so that .NET code can place
 * it on a form and drive it. AxHost creates the COM object from the class id given to the
 * constructor. AttachInterfaces then caches the object's _DCommandBarsFrame interface in ocx, and
 * every property and method forwards to that field, throwing InvalidActiveXStateException while it
 * is still null. CreateSink connects an AxCommandBarsFrameEventMulticaster, which is given this
 * wrapper, to the control's _DCommandBarsFrameEvents connection point, and DetachSink disconnects
 * it. The internal RaiseOn methods fire the .NET events declared at the top. Several shorter
 * overloads call the interface by reflection and fill omitted parameters with Missing.Value, or
 * leave them null.
 */
namespace AxXtremeCommandBars
{
    using System.Runtime.InteropServices;
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// AxX Wrapper class for the ActiveX control CommandBarsFrame.
    /// </summary>
    [System.ComponentModel.DefaultEvent("Execute"), System.ComponentModel.DefaultProperty("Item"), DesignTimeVisible(true), System.Windows.Forms.AxHost.ClsidAttribute("{8dcfa57c-c397-46c9-aa35-250e9de758fa}")]
    public class AxCommandBarsFrame : System.Windows.Forms.AxHost, System.Collections.IEnumerable
    {    
        /// <summary>
        /// Typed interface to the hosted COM object, set only in AttachInterfaces. Every member
        /// tests it first, so a call made before the object exists, or after a failed cast, raises
        /// InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private XtremeCommandBars._DCommandBarsFrame ocx = null;
        /// <summary>
        /// Sink handed to the connection point in CreateSink. It holds a reference back to this
        /// wrapper, and this field keeps it referenced from the wrapper side for as long as the
        /// wrapper lives.
        /// </summary>
        private AxCommandBarsFrameEventMulticaster eventMulticaster;
        /// <summary>
        /// Advise connection made in CreateSink and used by DetachSink to disconnect. It stays null
        /// if CreateSink threw before the connection was made.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Default event, per the DefaultEvent attribute on the class, so the designer picks it
        /// when wiring a handler by double-click. Like every event here, it is raised only from its
        /// matching RaiseOn method.
        /// </summary>
        public event _DCommandBarsFrameEvents_ExecuteEventHandler Execute;
        /// <summary>
        /// The Event suffix keeps this name apart from Control.Update, which AxHost inherits.
        /// RaiseOnUpdateEvent fires it.
        /// </summary>
        public event _DCommandBarsFrameEvents_UpdateEventHandler UpdateEvent;
        /// <summary>
        /// Named ResizeEvent because AxHost already has a Resize event inherited from Control. This
        /// one carries the COM control's notification with plain EventArgs, not the form's layout
        /// resize.
        /// </summary>
        public event System.EventHandler ResizeEvent;
        public event _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler GetClientBordersWidth;
        public event _DCommandBarsFrameEvents_ControlSelectedEventHandler ControlSelected;
        public event _DCommandBarsFrameEvents_InitCommandsPopupEventHandler InitCommandsPopup;
        public event _DCommandBarsFrameEvents_ResizeClientEventHandler ResizeClient;
        /// <summary>
        /// Plain EventHandler with no payload; handlers get only the sender passed into
        /// RaiseOnSpecialColorChanged.
        /// </summary>
        public event System.EventHandler SpecialColorChanged;
        public event _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler RepositionAlignedControls;
        public event _DCommandBarsFrameEvents_CustomizationEventHandler Customization;
        public event _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler ToolBarVisibleChanged;
        public event _DCommandBarsFrameEvents_ControlRButtonUpEventHandler ControlRButtonUp;
        /// <summary>
        /// No argument data; handlers receive EventArgs as given to RaiseOnCustomizationDone.
        /// </summary>
        public event System.EventHandler CustomizationDone;
        public event _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler CommandBarKeyDown;
        public event _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler ToolBarContextMenu;
        public event _DCommandBarsFrameEvents_TrackingModeChangedEventHandler TrackingModeChanged;
        public event _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler CustomizationResetToolBar;
        public event _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler CustomizationAddToolBar;
        public event _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler CustomizationDeleteToolBar;
        public event _DCommandBarsFrameEvents_ControlNotifyEventHandler ControlNotify;
        public event _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler GetActiveDocumentID;
        /// <summary>
        /// Like CustomizationDone, this carries EventArgs only.
        /// </summary>
        public event System.EventHandler CustomizationResetAll;
        public event _DCommandBarsFrameEvents_OLEStartDragEventHandler OLEStartDrag;
        public event _DCommandBarsFrameEvents_OLECompleteDragEventHandler OLECompleteDrag;
    

        /// <summary>
        /// Passes the class id to AxHost, which uses it to create the COM object. The string is the
        /// same id as the ClsidAttribute on the class.
        /// </summary>
        public AxCommandBarsFrame() : 
                base("8dcfa57c-c397-46c9-aa35-250e9de758fa")
        {
            // Registers AboutBox with AxHost so the About command AxHost exposes calls through to
            // the control. AboutBox throws if the control has not been attached yet.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }


        /// <summary>
        /// Returns or sets the current visual theme used to draw the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual XtremeCommandBars.XTPVisualTheme VisualTheme
        {
            // Getter and setter check separately and report PropertyGet or PropertySet in the
            // exception, so a failure shows which direction of access was attempted.
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("VisualTheme", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VisualTheme;
            }
            set
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("VisualTheme", AxHost.ActiveXInvokeKind.PropertySet);
                // The value goes straight to the COM property; the wrapper keeps no copy, so a
                // read always reflects the control's current theme.
                ocx.VisualTheme = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides Icons from the property grid, and Hidden keeps the designer from
        /// writing it into form code, so the image manager has to be set at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(29)]
        public virtual XtremeCommandBars.ImageManagerIcons Icons
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Icons;
            }
            set
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertySet);
                // Assigns the caller's image manager object to the control as is.
                ocx.Icons = value;
            }
        }

        /// <summary>
        /// Retrieves or sets units that alignment controls (top and bottom) use.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual XtremeCommandBars.XTPScaleMode ScaleMode
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ScaleMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ScaleMode;
            }
            set
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ScaleMode", AxHost.ActiveXInvokeKind.PropertySet);
                // Passes the enum through unchanged; the wrapper does no unit conversion of its
                // own.
                ocx.ScaleMode = value;
            }
        }

        /// <summary>
        /// Sets whether a right-to-left reading order applied to the window.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(46)]
        public virtual bool CtlRightToLeft
        {
            // Named CtlRightToLeft because Control.RightToLeft, inherited through AxHost, already
            // uses the name. It maps to the COM property RightToLeft, which is a bool rather than
            // the inherited RightToLeft enum.
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RightToLeft;
            }
            set
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertySet);
                // Writes the flag directly to the control; the inherited Control.RightToLeft is
                // not changed by this setter.
                ocx.RightToLeft = value;
            }
        }

        /// <summary>
        /// Retrieves the number of command bars in the collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual int Count
        {
            // Getter only, read from the control on every access; the wrapper caches nothing.
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("Count", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Count;
            }
        }

        /// <summary>
        /// Retrieves an CommandBar in the collection based on a numeric index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(0)]
        public virtual XtremeCommandBars.CommandBar this[int index]
        {
            // The indexer carries DispId 0, the automation default member. That is why the
            // exception names it Item and why the class's DefaultProperty attribute points at
            // Item.
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("Item", AxHost.ActiveXInvokeKind.PropertyGet);
                // The index is handed over unchanged; the wrapper does no bounds check, so the
                // allowed range and base are decided by the control.
                return ocx[index];
            }
        }

        /// <summary>
        /// Retrieves the active menu bar.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(4)]
        public virtual XtremeCommandBars.MenuBar ActiveMenuBar
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ActiveMenuBar", AxHost.ActiveXInvokeKind.PropertyGet);
                // Returns the control's own object each time, with no wrapping or caching on the
                // .NET side.
                return ocx.ActiveMenuBar;
            }
        }

        /// <summary>
        /// Retrieves keyboard accelerator bindings class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(10)]
        public virtual XtremeCommandBars.KeyBindings KeyBindings
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("KeyBindings", AxHost.ActiveXInvokeKind.PropertyGet);
                // Hidden and non-browsable like the other object-valued properties, so it is
                // reachable only from code, never from the designer.
                return ocx.KeyBindings;
            }
        }

        /// <summary>
        /// Retrieves the CommandBars options for the active window.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(12)]
        public virtual XtremeCommandBars.CommandBarsOptions Options
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("Options", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Options;
            }
        }

        /// <summary>
        /// Retrieves the TabWorkspace associated with this control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(22)]
        public virtual XtremeCommandBars.TabWorkspace TabWorkspace
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("TabWorkspace", AxHost.ActiveXInvokeKind.PropertyGet);
                // Fetched fresh from the control; ShowTabWorkspace also returns a TabWorkspace
                // object.
                return ocx.TabWorkspace;
            }
        }

        /// <summary>
        /// Retrieves the StatusBar associated with this controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(25)]
        public virtual XtremeCommandBars.StatusBar StatusBar
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("StatusBar", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.StatusBar;
            }
        }

        /// <summary>
        /// Retrieves the MessageBar associated with this controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(28)]
        public virtual XtremeCommandBars.MessageBar MessageBar
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("MessageBar", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MessageBar;
            }
        }

        /// <summary>
        /// Retrieves the DesignerControls object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(27)]
        public virtual XtremeCommandBars.CommandBarControls DesignerControls
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("DesignerControls", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DesignerControls;
            }
        }

        /// <summary>
        /// Retrieves the CommandBars global settings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(33)]
        public virtual XtremeCommandBars.CommandBarsGlobalSettings GlobalSettings
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("GlobalSettings", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.GlobalSettings;
            }
        }

        /// <summary>
        /// Retrieves the customized control associated with the
        /// OnCustomizationAddCustomControl and OnCustomizationDeleteCustomControl
        /// event.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(40)]
        public virtual XtremeCommandBars.CommandBarControl CustomizedControl
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("CustomizedControl", AxHost.ActiveXInvokeKind.PropertyGet);
                // Read-only pass-through, fetched from the control at the moment it is read.
                return ocx.CustomizedControl;
            }
        }

        /// <summary>
        /// Retrieves the CommandBar ToolTip context object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(42)]
        public virtual XtremeCommandBars.ToolTipContext ToolTipContext
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ToolTipContext;
            }
        }

        /// <summary>
        /// Retrieves if TrackingMode is Active.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(43)]
        public virtual bool TrackingMode
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("TrackingMode", AxHost.ActiveXInvokeKind.PropertyGet);
                // Reads the control's current flag on each access; TrackingModeChanged is a
                // separate event raised through RaiseOnTrackingModeChanged.
                return ocx.TrackingMode;
            }
        }

        /// <summary>
        /// Retrieves the current Command Bar that has the focus.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(44)]
        public virtual XtremeCommandBars.CommandBar FocusedCommandBar
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("FocusedCommandBar", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FocusedCommandBar;
            }
        }

        /// <summary>
        /// Retrieves the collection of actions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(54)]
        public virtual XtremeCommandBars.CommandBarActions Actions
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("Actions", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Actions;
            }
        }

        /// <summary>
        /// Retrieves CommandBars paint manager.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(55)]
        public virtual XtremeCommandBars.PaintManager PaintManager
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("PaintManager", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PaintManager;
            }
        }

        /// <summary>
        /// Used to retrieve context menu collection associated with CommandBars object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(61)]
        public virtual XtremeCommandBars.CommandBarsContextMenus ContextMenus
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ContextMenus", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ContextMenus;
            }
        }

        /// <summary>
        /// Used to retrieve Recent File List class that holds recent files that are used
        /// by MRU item or document tabs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(64)]
        public virtual XtremeCommandBars.RecentFileList RecentFileList
        {
            get
            {
                if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("RecentFileList", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RecentFileList;
            }
        }

        /// <summary>
        /// Implements IEnumerable, so a foreach over the wrapper walks the enumerator the control
        /// supplies. Items come back typed as object.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("GetEnumerator", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Fails with InvalidActiveXStateException before any enumeration starts if the control
            // is not attached.
            System.Collections.IEnumerator ret = ocx.GetEnumerator();
            return ret;
        }

        public virtual XtremeCommandBars.CommandBar Add(string name, XtremeCommandBars.XTPBarPosition position)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("Add", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the bar object the control creates; name and position are passed unchanged.
            XtremeCommandBars.CommandBar ret = ocx.Add(name, position);
            return ret;
        }

        public virtual void AddImageList(object imageList)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AddImageList", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The image list is typed as object and forwarded without conversion.
            ocx.AddImageList(imageList);
        }

        public virtual void GetClientRect(out int left, out int top, out int right, out int bottom)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("GetClientRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The control fills all four out parameters; the wrapper neither adjusts nor validates
            // them.
            ocx.GetClientRect(out left, out top, out right, out bottom);
        }

        public virtual void RecalcLayout()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("RecalcLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.RecalcLayout();
        }

        public virtual void AddIconHandle(int icon, int command, int imageState, bool alpha)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AddIconHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The icon handle and the other values are passed as plain ints with no conversion. A
            // caller holding an IntPtr handle has to convert it first.
            ocx.AddIconHandle(icon, command, imageState, alpha);
        }

        /// <summary>
        /// Used to Save all the CommandBars to the Registry. all CommandBars object, which were added by AddRibbonBar and AddTabToolBar, are not being saved.
        /// </summary>
        public virtual void SaveCommandBars()
        {
            // Null check first, so a detached control throws before any reflection work.
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("SaveCommandBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Three slots, one for each parameter of the interface method: registryKey, appName
            // and section, as the overload below shows.
            object[] invokeParams = new object[3];
            // Missing.Value marks a parameter as omitted to COM interop, so the control applies
            // its own default instead of receiving null.
            invokeParams[0] = System.Reflection.Missing.Value;
            invokeParams[1] = System.Reflection.Missing.Value;
            invokeParams[2] = System.Reflection.Missing.Value;
            System.Type dotNetClass;
            dotNetClass = typeof(XtremeCommandBars._DCommandBarsFrame);
            System.Reflection.MethodInfo dotNetMethod;
            // GetMethod looks up the interface method by name. Invoking it on ocx dispatches
            // through the COM interface.
            dotNetMethod = dotNetClass.GetMethod("SaveCommandBars");
            // Errors raised by the control reach the caller wrapped in TargetInvocationException,
            // unlike the direct call in the three-argument overload.
            dotNetMethod.Invoke(ocx, invokeParams);
        }

        /// <summary>
        /// Used to Save all the CommandBars to the Registry. all CommandBars object, which were added by AddRibbonBar and AddTabToolBar, are not being saved.
        /// </summary>
        /// <param name='registryKey'>A parameter of type object.</param>
        /// <param name='appName'>A parameter of type object.</param>
        /// <param name='section'>A parameter of type object.</param>
        public virtual void SaveCommandBars(object registryKey, object appName, object section)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("SaveCommandBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Direct call; the three objects reach the control unchanged, and the control's errors
            // surface without the reflection wrapper.
            ocx.SaveCommandBars(registryKey, appName, section);
        }

        /// <summary>
        /// Used to Load all the CommandBars from the Registry.
        /// </summary>
        public virtual void LoadCommandBars()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("LoadCommandBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Same pattern as SaveCommandBars(): all three registry arguments are sent as
            // Missing.Value so the control falls back to its defaults.
            object[] invokeParams = new object[3];
            invokeParams[0] = System.Reflection.Missing.Value;
            invokeParams[1] = System.Reflection.Missing.Value;
            invokeParams[2] = System.Reflection.Missing.Value;
            System.Type dotNetClass;
            dotNetClass = typeof(XtremeCommandBars._DCommandBarsFrame);
            System.Reflection.MethodInfo dotNetMethod;
            dotNetMethod = dotNetClass.GetMethod("LoadCommandBars");
            // The control's exceptions arrive wrapped in TargetInvocationException because this
            // goes through MethodInfo.Invoke.
            dotNetMethod.Invoke(ocx, invokeParams);
        }

        public virtual void LoadCommandBars(object registryKey, object appName, object section)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("LoadCommandBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Passes the three objects straight through; a caller wanting defaults for only some
            // of them can supply Missing.Value in those places.
            ocx.LoadCommandBars(registryKey, appName, section);
        }

        public virtual void LoadDesignerBars()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("LoadDesignerBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Two slots match fileNameOrResource and instance in the overload below; both are sent
            // as omitted.
            object[] invokeParams = new object[2];
            invokeParams[0] = System.Reflection.Missing.Value;
            invokeParams[1] = System.Reflection.Missing.Value;
            System.Type dotNetClass;
            dotNetClass = typeof(XtremeCommandBars._DCommandBarsFrame);
            System.Reflection.MethodInfo dotNetMethod;
            dotNetMethod = dotNetClass.GetMethod("LoadDesignerBars");
            // Reflection is used so that Missing.Value can stand in for both optional arguments.
            dotNetMethod.Invoke(ocx, invokeParams);
        }

        public virtual void LoadDesignerBars(object fileNameOrResource, object instance)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("LoadDesignerBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Direct forwarding; both arguments are typed object and are not checked by the
            // wrapper.
            ocx.LoadDesignerBars(fileNameOrResource, instance);
        }

        public virtual XtremeCommandBars.CommandBarControl FindControl()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("FindControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Four slots for type, id, visible and recursive, all sent as omitted, so the search
            // runs with whatever defaults the control applies.
            object[] invokeParams = new object[4];
            invokeParams[0] = System.Reflection.Missing.Value;
            invokeParams[1] = System.Reflection.Missing.Value;
            invokeParams[2] = System.Reflection.Missing.Value;
            invokeParams[3] = System.Reflection.Missing.Value;
            System.Type dotNetClass;
            dotNetClass = typeof(XtremeCommandBars._DCommandBarsFrame);
            System.Reflection.MethodInfo dotNetMethod;
            dotNetMethod = dotNetClass.GetMethod("FindControl");
            object returnValue = dotNetMethod.Invoke(ocx, invokeParams);
            // Invoke returns object, which is cast back to CommandBarControl. A null result passes
            // through the cast as null.
            return ((XtremeCommandBars.CommandBarControl)(returnValue));
        }

        public virtual XtremeCommandBars.CommandBarControl FindControl(object type, object id, object visible, object recursive)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("FindControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Direct call with all four search arguments as given.
            XtremeCommandBars.CommandBarControl ret = ocx.FindControl(type, id, visible, recursive);
            return ret;
        }

        public virtual void AboutBox()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Also reached through the delegate registered in the constructor.
            ocx.AboutBox();
        }

        public virtual void DockToolBar(XtremeCommandBars.CommandBar toolBar, int x, int y, XtremeCommandBars.XTPBarPosition position)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("DockToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Hands the bar, coordinates and dock position to the control unchanged.
            ocx.DockToolBar(toolBar, x, y, position);
        }

        public virtual System.Drawing.Color GetSpecialColor(XtremeCommandBars.XTPColorManagerColor index)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("GetSpecialColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The control returns an OLE color as a uint in 0x00BBGGRR byte order.
            uint color = ocx.GetSpecialColor(index);
            // GetColorFromOleColor converts it to a Color. For example, 0x000000FF comes back as
            // red, because red sits in the low byte.
            return AxHost.GetColorFromOleColor(color);
        }

        public virtual XtremeCommandBars.TabWorkspace ShowTabWorkspace(bool show)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ShowTabWorkspace", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the workspace object the control hands back for the given show flag.
            XtremeCommandBars.TabWorkspace ret = ocx.ShowTabWorkspace(show);
            return ret;
        }

        public virtual void MoveAlignedControl(object control, out int left, out int top, out int right, out int bottom)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("MoveAlignedControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The control writes the four edges through the out parameters; the wrapper adds
            // nothing.
            ocx.MoveAlignedControl(control, out left, out top, out right, out bottom);
        }

        /// <summary>
        /// Used to Load State option associated with CommandBars object from the String. State on object associated with this state should be exist before call this method.
        /// </summary>
        /// <param name='profile'>A string expression containing the name of state to be restored.</param>
        /// <param name='restoreControls'>If True, CommandBars and CommandBarControls are restored as well.</param>
        public virtual void LoadStateFromString(string profile, bool restoreControls)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("LoadStateFromString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Fills restoreOptions and silent with false. So LoadStateFromString(p, true) behaves
            // like LoadStateFromString(p, true, false, false): options are not restored, and the
            // load is not silent.
            ocx.LoadStateFromString(profile, restoreControls, false, false);
        }

        /// <summary>
        /// Used to Load State option associated with CommandBars object from the String. State on object associated with this state should be exist before call this method.
        /// </summary>
        /// <param name='profile'>A string expression containing the name of state to be restored.</param>
        /// <param name='restoreControls'>If True, CommandBars and CommandBarControls are restored as well.</param>
        /// <param name='restoreOptions'>If True, CommandBars options are restored as well.</param>
        /// <param name='silent'>If True, CommandBars is changing profile without invalidating and recalculating layout.</param>
        public virtual void LoadStateFromString(string profile, bool restoreControls, bool restoreOptions, bool silent)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("LoadStateFromString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // All four flags are passed through unchanged.
            ocx.LoadStateFromString(profile, restoreControls, restoreOptions, silent);
        }

        /// <summary>
        /// Used to Save State option associated with CommandBars object to the String. CommandBars and all options are saved.
        /// </summary>
        /// <param name='saveControls'>If True, CommandBars and CommandBarControls are saved as well.</param>
        /// <param name='saveOnlyCustomized'>If True, CommandBars and/or CommandBarControls saved only if have some customized changes.</param>
        public virtual string SaveStateToString(bool saveControls, bool saveOnlyCustomized)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("SaveStateToString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Passes false for saveOptions, so options are left out of the string; the
            // three-argument overload with true includes them.
            string ret = ocx.SaveStateToString(saveControls, saveOnlyCustomized, false);
            return ret;
        }

        /// <summary>
        /// Used to Save State option associated with CommandBars object to the String. Set of options to be saved can be changed by call SaveOptions.
        /// </summary>
        /// <param name='saveControls'>If True, CommandBars and CommandBarControls are saved as well.</param>
        /// <param name='saveOnlyCustomized'>If True, CommandBars and/or CommandBarControls saved only if have some customized changes.</param>
        /// <param name='saveOptions'>If True, CommandBars options are saved as well.</param>
        public virtual string SaveStateToString(bool saveControls, bool saveOnlyCustomized, bool saveOptions)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("SaveStateToString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns whatever string the control produces; the wrapper does not check it for null
            // or empty.
            string ret = ocx.SaveStateToString(saveControls, saveOnlyCustomized, saveOptions);
            return ret;
        }

        /// <summary>
        /// Used to Enable CommandBars object to be customized. When CommandBars is customized end-user can change CommandBars and CommandBarControls in
        /// runtime by using it's standard User Interface (f.ex. moving CommandBarControl between different CommandBar). By default it's enabled. You can disable it by calling this method.
        /// </summary>
        /// <param name='enable'>If True, the end-user can customize your application in runtime.</param>
        public virtual void EnableCustomization(bool enable)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("EnableCustomization", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwards the flag; the wrapper keeps no record of whether customization is on.
            ocx.EnableCustomization(enable);
        }

        /// <summary>
        /// Retrieves a reference to the control's implementation of IDispatch.
        /// </summary>
        /// <returns>An object reference to the control's implementation of IDispatch. </returns>
        public virtual object GetDispatch()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("GetDispatch", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the control's dispatch object as a plain object reference.
            object ret = ocx.GetDispatch();
            return ret;
        }

        /// <summary>
        /// Adds an MDI client to the command bars docking area.
        /// </summary>
        /// <param name='hWnd'>A parameter of type int.</param>
        public virtual void SetMDIClient(int hWnd)
        {
            // The window handle travels as an int, so an IntPtr from Control.Handle must be
            // converted by the caller.
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("SetMDIClient", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMDIClient(hWnd);
        }

        public virtual void ClosePopups()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ClosePopups", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwarded with no arguments.
            ocx.ClosePopups();
        }

        public virtual void SetSpecialColor(XtremeCommandBars.XTPColorManagerColor index, uint color)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("SetSpecialColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Unlike GetSpecialColor, this takes the raw OLE value with no conversion. To set red,
            // pass (uint)ColorTranslator.ToOle(Color.Red), which is 0x000000FF.
            ocx.SetSpecialColor(index, color);
        }

        public virtual XtremeCommandBars.DialogBar AddDialogBar(string name, XtremeCommandBars.XTPBarPosition position)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AddDialogBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the dialog bar the control creates at the given position.
            XtremeCommandBars.DialogBar ret = ocx.AddDialogBar(name, position);
            return ret;
        }

        /// <summary>
        /// Used to Load State option associated with CommandBars object from the String. State on object associated with this state should be exist before call this method.
        /// </summary>
        /// <param name='profile'>A string expression containing the name of state to be restored.</param>
        /// <param name='state'>A parameter of type string.</param>
        public virtual void LoadStateFromXMLString(string profile, string state)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("LoadStateFromXMLString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Three slots match the interface method's profile, state and options. Only the first
            // two are assigned, so the options slot is sent as null rather than Missing.Value.
            object[] InvokeParams = new object[3];
            InvokeParams[0] = profile;
            InvokeParams[1] = state;
            System.Type dotNetClass;
            dotNetClass = typeof(XtremeCommandBars._DCommandBarsFrame);
            System.Reflection.MethodInfo dotNetMethod;
            dotNetMethod = dotNetClass.GetMethod("LoadStateFromXMLString");
            // Invoked by reflection, so errors from the control arrive as
            // TargetInvocationException.
            dotNetMethod.Invoke(ocx, InvokeParams);
        }

        public virtual void LoadStateFromXMLString(string profile, string state, XtremeCommandBars.StateOptions options)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("LoadStateFromXMLString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Direct call; options can come from CreateStateOptions.
            ocx.LoadStateFromXMLString(profile, state, options);
        }

        /// <summary>
        /// Used to Save State option associated with CommandBars object to the String.
        /// </summary>
        /// <param name='profile'>A string expression containing the name of state to be saved.</param>
        public virtual string SaveStateToXMLString(string profile)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("SaveStateToXMLString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Two slots for profile and options; only profile is assigned, so options is sent as
            // null.
            object[] InvokeParams = new object[2];
            InvokeParams[0] = profile;
            System.Type dotNetClass;
            dotNetClass = typeof(XtremeCommandBars._DCommandBarsFrame);
            System.Reflection.MethodInfo dotNetMethod;
            dotNetMethod = dotNetClass.GetMethod("SaveStateToXMLString");
            object returnValue = dotNetMethod.Invoke(ocx, InvokeParams);
            // The reflected result is cast to string; a null return stays null.
            return ((string)(returnValue));
        }

        public virtual string SaveStateToXMLString(string profile, XtremeCommandBars.StateOptions options)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("SaveStateToXMLString", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Direct call returning the control's string unchanged.
            string ret = ocx.SaveStateToXMLString(profile, options);
            return ret;
        }

        public virtual XtremeCommandBars.StateOptions CreateStateOptions()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("CreateStateOptions", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The returned StateOptions is the type taken by the options overloads of
            // LoadStateFromXMLString, SaveStateToXMLString and DoPropExchange.
            XtremeCommandBars.StateOptions ret = ocx.CreateStateOptions();
            return ret;
        }

        public virtual void DoPropExchange(XtremeCommandBars.PropExchange pPX)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("DoPropExchange", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Two slots for pPX and options; options is left null, and the call goes through
            // reflection.
            object[] InvokeParams = new object[2];
            InvokeParams[0] = pPX;
            System.Type dotNetClass;
            dotNetClass = typeof(XtremeCommandBars._DCommandBarsFrame);
            System.Reflection.MethodInfo dotNetMethod;
            dotNetMethod = dotNetClass.GetMethod("DoPropExchange");
            dotNetMethod.Invoke(ocx, InvokeParams);
        }

        public virtual void DoPropExchange(XtremeCommandBars.PropExchange pPX, XtremeCommandBars.StateOptions options)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("DoPropExchange", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Passes both the exchange object and the caller's options directly.
            ocx.DoPropExchange(pPX, options);
        }

        /// <summary>
        /// Used to delete all the CommandBars associated with CommandBars object. CommandBars object CannotBeDeleted property cannot be deleted.
        /// </summary>
        public virtual void DeleteAll()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("DeleteAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwarded with no arguments; the wrapper keeps no list of bars, so nothing on the
            // .NET side needs clearing.
            ocx.DeleteAll();
        }

        public virtual XtremeCommandBars.CommandBar AddMenuBar(string name)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AddMenuBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Typed as CommandBar here, while the other AddXxx methods return their specific bar
            // types.
            XtremeCommandBars.CommandBar ret = ocx.AddMenuBar(name);
            return ret;
        }

        /// <summary>
        /// Adds new TabToolbar to the CommandBars collection.
        /// specified type.
        /// </summary>
        /// <param name='name'>The name of the new CommandBar.</param>
        public virtual XtremeCommandBars.TabToolBar AddTabToolBar(string name)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AddTabToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the TabToolBar the control creates under the given name.
            XtremeCommandBars.TabToolBar ret = ocx.AddTabToolBar(name);
            return ret;
        }

        /// <summary>
        /// Adds new RibbonBar to the CommandBars collection.
        /// specified type.
        /// </summary>
        /// <param name='name'>The name of the new CommandBar.</param>
        public virtual XtremeCommandBars.RibbonBar AddRibbonBar(string name)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AddRibbonBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the RibbonBar the control creates under the given name.
            XtremeCommandBars.RibbonBar ret = ocx.AddRibbonBar(name);
            return ret;
        }

        public virtual void AttachToWindow(int hWnd)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AttachToWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The window handle is an int here too; convert IntPtr handles before calling.
            ocx.AttachToWindow(hWnd);
        }

        public virtual void ShowCustomizeDialog(int activeTab)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ShowCustomizeDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The tab number is forwarded without range checking.
            ocx.ShowCustomizeDialog(activeTab);
        }

        public virtual void EnableOffice2007Frame(bool enable)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("EnableOffice2007Frame", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwards the flag directly.
            ocx.EnableOffice2007Frame(enable);
        }

        public virtual void EnableActions()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("EnableActions", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwarded with no arguments; Actions exposes the resulting collection.
            ocx.EnableActions();
        }

        public virtual XtremeCommandBars.CommandBarGalleryItems CreateGalleryItems(int id)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("CreateGalleryItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The id is handed to the control unchanged.
            XtremeCommandBars.CommandBarGalleryItems ret = ocx.CreateGalleryItems(id);
            return ret;
        }

        public virtual void EnableOffice2007FrameHandle(int hWnd)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("EnableOffice2007FrameHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Takes the target window as an int handle, like AttachToWindow.
            ocx.EnableOffice2007FrameHandle(hWnd);
        }

        public virtual void DisableOffice2007FrameHandle(int hWnd)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("DisableOffice2007FrameHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Counterpart of EnableOffice2007FrameHandle; it takes the same int handle.
            ocx.DisableOffice2007FrameHandle(hWnd);
        }

        public virtual XtremeCommandBars.CommandBarControl CreateCommandBarControl(string className)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("CreateCommandBarControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The class name string is passed as is; the control decides what names it accepts.
            XtremeCommandBars.CommandBarControl ret = ocx.CreateCommandBarControl(className);
            return ret;
        }

        public virtual XtremeCommandBars.CommandBar CreateCommandBar(string className)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("CreateCommandBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Same as CreateCommandBarControl, but it returns a bar. The result can be passed to
            // AddCustomBar.
            XtremeCommandBars.CommandBar ret = ocx.CreateCommandBar(className);
            return ret;
        }

        public virtual int ContextHelp()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("ContextHelp", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the int the control reports, without interpretation.
            int ret = ocx.ContextHelp();
            return ret;
        }

        public virtual void OLEDrag()
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwarded with no arguments.
            ocx.OLEDrag();
        }

        /// <summary>
        /// Adds new MiniToolbar to the CommandBars collection.
        /// specified type.
        /// </summary>
        /// <param name='name'>The name of the new CommandBar.</param>
        public virtual XtremeCommandBars.MiniToolBar AddMiniToolBar(string name)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AddMiniToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the MiniToolBar the control creates.
            XtremeCommandBars.MiniToolBar ret = ocx.AddMiniToolBar(name);
            return ret;
        }

        public virtual void AddCustomBar(XtremeCommandBars.CommandBar commandBar, string name, XtremeCommandBars.XTPBarPosition position)
        {
            if ((ocx == null)) throw new AxHost.InvalidActiveXStateException("AddCustomBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Adds a caller-supplied bar, for example one from CreateCommandBar, under the given
            // name and position.
            ocx.AddCustomBar(commandBar, name, position);
        }

        /// <summary>
        /// Override called by AxHost to attach event handling. It depends on ocx having been set by
        /// AttachInterfaces.
        /// </summary>
        protected override void CreateSink()
        {
            // Create an instance of the event handler class.
            try
            {
                // The multicaster receives this wrapper, which gives it access to the internal
                // RaiseOn methods.
                eventMulticaster = new AxCommandBarsFrameEventMulticaster(this);
                // Advises the sink on ocx's _DCommandBarsFrameEvents connection point. If ocx is
                // null or advising fails, the catch discards the exception, cookie stays null, and
                // no control events reach the .NET events.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCommandBars._DCommandBarsFrameEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Override called by AxHost to undo CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Unadvises the connection. If CreateSink failed, cookie is null; the resulting
                // exception is swallowed too, so this method never throws.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Override called by AxHost once the COM object exists, to obtain typed interfaces.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, cast to the dispatch interface. If the
                // cast throws, the exception is discarded and ocx stays null, which makes every
                // member throw InvalidActiveXStateException.
                this.ocx = ((XtremeCommandBars._DCommandBarsFrame)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal so code in the assembly that holds this wrapper can fire Execute. Without
        /// subscribers the notification is dropped.
        /// </summary>
        internal void RaiseOnExecute(object sender, _DCommandBarsFrameEvents_ExecuteEvent e)
        {
            if ((this.Execute != null))
            {
                // Passes sender through as given rather than substituting this wrapper.
                this.Execute(sender, e);
            }
        }

        internal void RaiseOnUpdateEvent(object sender, _DCommandBarsFrameEvents_UpdateEvent e)
        {
            // Fires UpdateEvent only when a handler is attached; otherwise it does nothing.
            if ((this.UpdateEvent != null))
            {
                this.UpdateEvent(sender, e);
            }
        }

        internal void RaiseOnResizeEvent(object sender, System.EventArgs e)
        {
            // Raises ResizeEvent with the EventArgs supplied by the caller.
            if ((this.ResizeEvent != null))
            {
                this.ResizeEvent(sender, e);
            }
        }

        internal void RaiseOnGetClientBordersWidth(object sender, _DCommandBarsFrameEvents_GetClientBordersWidthEvent e)
        {
            // The argument object is handed to subscribers unchanged, so any values they set on it
            // stay on that object for the caller to read.
            if ((this.GetClientBordersWidth != null))
            {
                this.GetClientBordersWidth(sender, e);
            }
        }

        internal void RaiseOnControlSelected(object sender, _DCommandBarsFrameEvents_ControlSelectedEvent e)
        {
            // Forwards sender and argument object unchanged to ControlSelected handlers.
            if ((this.ControlSelected != null))
            {
                this.ControlSelected(sender, e);
            }
        }

        internal void RaiseOnInitCommandsPopup(object sender, _DCommandBarsFrameEvents_InitCommandsPopupEvent e)
        {
            // Same null-then-invoke pattern, for InitCommandsPopup.
            if ((this.InitCommandsPopup != null))
            {
                this.InitCommandsPopup(sender, e);
            }
        }

        internal void RaiseOnResizeClient(object sender, _DCommandBarsFrameEvents_ResizeClientEvent e)
        {
            // Forwards to ResizeClient subscribers with the caller's argument object.
            if ((this.ResizeClient != null))
            {
                this.ResizeClient(sender, e);
            }
        }

        internal void RaiseOnSpecialColorChanged(object sender, System.EventArgs e)
        {
            // Raises SpecialColorChanged; there is no payload beyond EventArgs.
            if ((this.SpecialColorChanged != null))
            {
                this.SpecialColorChanged(sender, e);
            }
        }

        internal void RaiseOnRepositionAlignedControls(object sender, _DCommandBarsFrameEvents_RepositionAlignedControlsEvent e)
        {
            // Handlers of RepositionAlignedControls receive the argument object as given.
            if ((this.RepositionAlignedControls != null))
            {
                this.RepositionAlignedControls(sender, e);
            }
        }

        internal void RaiseOnCustomization(object sender, _DCommandBarsFrameEvents_CustomizationEvent e)
        {
            // Fires Customization when at least one handler is attached.
            if ((this.Customization != null))
            {
                this.Customization(sender, e);
            }
        }

        internal void RaiseOnToolBarVisibleChanged(object sender, _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent e)
        {
            // Forwards the visibility notification to ToolBarVisibleChanged handlers.
            if ((this.ToolBarVisibleChanged != null))
            {
                this.ToolBarVisibleChanged(sender, e);
            }
        }

        internal void RaiseOnControlRButtonUp(object sender, _DCommandBarsFrameEvents_ControlRButtonUpEvent e)
        {
            // Raises ControlRButtonUp with the caller's sender and arguments.
            if ((this.ControlRButtonUp != null))
            {
                this.ControlRButtonUp(sender, e);
            }
        }

        internal void RaiseOnCustomizationDone(object sender, System.EventArgs e)
        {
            // Raises CustomizationDone; no data beyond EventArgs.
            if ((this.CustomizationDone != null))
            {
                this.CustomizationDone(sender, e);
            }
        }

        internal void RaiseOnCommandBarKeyDown(object sender, _DCommandBarsFrameEvents_CommandBarKeyDownEvent e)
        {
            // Handlers of CommandBarKeyDown share the single argument object passed in.
            if ((this.CommandBarKeyDown != null))
            {
                this.CommandBarKeyDown(sender, e);
            }
        }

        internal void RaiseOnToolBarContextMenu(object sender, _DCommandBarsFrameEvents_ToolBarContextMenuEvent e)
        {
            // Forwards to ToolBarContextMenu subscribers, or does nothing without any.
            if ((this.ToolBarContextMenu != null))
            {
                this.ToolBarContextMenu(sender, e);
            }
        }

        internal void RaiseOnTrackingModeChanged(object sender, _DCommandBarsFrameEvents_TrackingModeChangedEvent e)
        {
            // Raises TrackingModeChanged; the TrackingMode property reads the flag separately.
            if ((this.TrackingModeChanged != null))
            {
                this.TrackingModeChanged(sender, e);
            }
        }

        internal void RaiseOnCustomizationResetToolBar(object sender, _DCommandBarsFrameEvents_CustomizationResetToolBarEvent e)
        {
            // Forwards to CustomizationResetToolBar handlers unchanged.
            if ((this.CustomizationResetToolBar != null))
            {
                this.CustomizationResetToolBar(sender, e);
            }
        }

        internal void RaiseOnCustomizationAddToolBar(object sender, _DCommandBarsFrameEvents_CustomizationAddToolBarEvent e)
        {
            // Forwards to CustomizationAddToolBar handlers unchanged.
            if ((this.CustomizationAddToolBar != null))
            {
                this.CustomizationAddToolBar(sender, e);
            }
        }

        internal void RaiseOnCustomizationDeleteToolBar(object sender, _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent e)
        {
            // Forwards to CustomizationDeleteToolBar handlers unchanged.
            if ((this.CustomizationDeleteToolBar != null))
            {
                this.CustomizationDeleteToolBar(sender, e);
            }
        }

        internal void RaiseOnControlNotify(object sender, _DCommandBarsFrameEvents_ControlNotifyEvent e)
        {
            // Raises ControlNotify with the caller's argument object.
            if ((this.ControlNotify != null))
            {
                this.ControlNotify(sender, e);
            }
        }

        internal void RaiseOnGetActiveDocumentID(object sender, _DCommandBarsFrameEvents_GetActiveDocumentIDEvent e)
        {
            // Handlers receive the same argument object the caller holds, so values they assign to
            // it remain visible to the caller.
            if ((this.GetActiveDocumentID != null))
            {
                this.GetActiveDocumentID(sender, e);
            }
        }

        internal void RaiseOnCustomizationResetAll(object sender, System.EventArgs e)
        {
            // Raises CustomizationResetAll; EventArgs only.
            if ((this.CustomizationResetAll != null))
            {
                this.CustomizationResetAll(sender, e);
            }
        }

        internal void RaiseOnOLEStartDrag(object sender, _DCommandBarsFrameEvents_OLEStartDragEvent e)
        {
            // Forwards the drag-start notification to OLEStartDrag handlers.
            if ((this.OLEStartDrag != null))
            {
                this.OLEStartDrag(sender, e);
            }
        }

        internal void RaiseOnOLECompleteDrag(object sender, _DCommandBarsFrameEvents_OLECompleteDragEvent e)
        {
            // Forwards the drag-complete notification to OLECompleteDrag handlers.
            if ((this.OLECompleteDrag != null))
            {
                this.OLECompleteDrag(sender, e);
            }
        }
    }
}
