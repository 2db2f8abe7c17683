// Stand-in for the CommandBars ActiveX control object (Mono has no ActiveX): keeps the bars and raises Execute and ResizeClient.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>
	/// Managed CommandBars control object (the CommandBars CLSID). Each bar is a ToolStrip docked on the
	/// host's form; a click raises Execute, and ResizeClient gives the form's client rectangle left by the
	/// bars, on every form resize and on RecalcLayout.
	/// </summary>
	[Guid("E57834CE-E0EC-4DE4-90D8-881A8D53CCCD")]
	public class CommandBarsObject : _DCommandBars, IConnectionPointContainer
	{
		private readonly Control host;
		private readonly ConnectionPoint point = new ConnectionPoint();
		private readonly List<CommandBarObject> bars = new List<CommandBarObject>();
		private readonly TabWorkspaceObject workspace = new TabWorkspaceObject();
		private Form form;

		public CommandBarsObject(Control host) => this.host = host;

		/// <summary>
		/// These setters only store the value; unlike in the ActiveX control, a new theme, icon
		/// set, scale mode or right-to-left setting changes nothing on screen.
		/// </summary>
		public XTPVisualTheme VisualTheme { get; set; }
		public ImageManagerIcons Icons { get; set; }
		public XTPScaleMode ScaleMode { get; set; }
		public bool RightToLeft { get; set; }
		public bool IsAllCaps { get; set; }
		public bool IsAllowFrameTransparency { get; set; }
		public int Count => bars.Count;
		public CommandBar this[int Index] => bars[Index - 1];
		public MenuBar ActiveMenuBar { get; } = new MenuBarObject();
		public CommandBarsOptions Options { get; } = new OptionsObject();
		public ToolTipContext ToolTipContext { get; } = new ToolTipObject();
		public PaintManager PaintManager { get; } = new PaintManagerObject();
		public TabWorkspace TabWorkspace => workspace;

		public IEnumerator GetEnumerator() => bars.GetEnumerator();

		public CommandBar Add(string Name, XTPBarPosition Position)
		{
			if (form == null)
			{
				form = host.FindForm();
				form.Resize += (s, e) => RecalcLayout();
				host.Visible = false;
			}
			CommandBarObject bar = new CommandBarObject(this, Name, Position == XTPBarPosition.xtpBarBottom ? DockStyle.Bottom : DockStyle.Top);
			bars.Add(bar);
			form.Controls.Add(bar.Strip);
			bar.Strip.BringToFront();
			RecalcLayout();
			return bar;
		}

		public void GetClientRect(out int Left, out int Top, out int Right, out int Bottom)
		{
			Size size = form?.ClientSize ?? host.Parent?.ClientSize ?? host.Size;
			Left = 0;
			Top = bars.Where(b => b.Strip.Dock == DockStyle.Top).Sum(b => b.Strip.Height);
			Right = size.Width;
			Bottom = size.Height - bars.Where(b => b.Strip.Dock == DockStyle.Bottom).Sum(b => b.Strip.Height);
		}

		public void RecalcLayout()
		{
			GetClientRect(out int left, out int top, out int right, out int bottom);
			Fire(sink => sink.ResizeClient(left, top, right, bottom));
		}

		internal void Fire(Action<_DCommandBarsEvents> raise)
		{
			foreach (_DCommandBarsEvents sink in point.Sinks.OfType<_DCommandBarsEvents>().ToList()) raise(sink);
		}

		public CommandBarControl FindControl(object Type, object Id, object Visible, object Recursive) =>
			bars.Select(b => b.FindControl(Type, Id, Visible, Recursive)).FirstOrDefault(c => c != null);

		/// <summary>
		/// Show is ignored: the same workspace object comes back whether Show is true or false, and
		/// no tabs appear.
		/// </summary>
		public TabWorkspace ShowTabWorkspace(bool Show) => workspace;
		/// <summary>
		/// The frame and transparency calls are empty here, so none of them changes the form.
		/// </summary>
		public void EnableOffice2007Frame(bool Enable) { }
		public void EnableOffice2007FrameHandle(int hWnd) { }
		public void DisableOffice2007FrameHandle(int hWnd) { }
		public void AllowFrameTransparency(bool SetAllowTransparency) { }

		/// <summary>
		/// riid is ignored and the single point is always returned, whereas a standard
		/// IConnectionPointContainer fails with CONNECT_E_NOCONNECTION for an interface it does not
		/// source.
		/// </summary>
		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = point;
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

		/// <summary>
		/// These explicit interface members throw NotImplementedException instead of doing the
		/// ActiveX control's work.
		/// </summary>
		KeyBindings _DCommandBars.KeyBindings => throw new NotImplementedException();
		XtremeCommandBars.StatusBar _DCommandBars.StatusBar => throw new NotImplementedException();
		MessageBar _DCommandBars.MessageBar => throw new NotImplementedException();
		CommandBarControls _DCommandBars.DesignerControls => throw new NotImplementedException();
		CommandBarsGlobalSettings _DCommandBars.GlobalSettings => throw new NotImplementedException();
		CommandBarControl _DCommandBars.CustomizedControl => throw new NotImplementedException();
		bool _DCommandBars.TrackingMode => throw new NotImplementedException();
		CommandBar _DCommandBars.FocusedCommandBar => throw new NotImplementedException();
		CommandBarActions _DCommandBars.Actions => throw new NotImplementedException();
		CommandBarsContextMenus _DCommandBars.ContextMenus => throw new NotImplementedException();
		RecentFileList _DCommandBars.RecentFileList => throw new NotImplementedException();
		void _DCommandBars.AddImageList(object ImageList) => throw new NotImplementedException();
		void _DCommandBars.AddIconHandle(int Icon, int Command, int imageState, bool Alpha) => throw new NotImplementedException();
		void _DCommandBars.SaveCommandBars(object RegistryKey, object AppName, object Section) => throw new NotImplementedException();
		void _DCommandBars.LoadCommandBars(object RegistryKey, object AppName, object Section) => throw new NotImplementedException();
		void _DCommandBars.LoadDesignerBars(object FileNameOrResource, object Instance) => throw new NotImplementedException();
		void _DCommandBars.AboutBox() => throw new NotImplementedException();
		void _DCommandBars.DockToolBar(CommandBar ToolBar, int x, int y, XTPBarPosition Position) => throw new NotImplementedException();
		uint _DCommandBars.GetSpecialColor(XTPColorManagerColor Index) => throw new NotImplementedException();
		void _DCommandBars.MoveAlignedControl(object Control, out int Left, out int Top, out int Right, out int Bottom) => throw new NotImplementedException();
		void _DCommandBars.LoadStateFromString(string Profile, bool RestoreControls, bool RestoreOptions, bool Silent) => throw new NotImplementedException();
		string _DCommandBars.SaveStateToString(bool SaveControls, bool SaveOnlyCustomized, bool SaveOptions) => throw new NotImplementedException();
		void _DCommandBars.EnableCustomization(bool Enable) => throw new NotImplementedException();
		void _DCommandBars.EnableDefaultResetCustomizedToolbarChoice(bool Enable, bool DefaultYes) => throw new NotImplementedException();
		object _DCommandBars.GetDispatch() => throw new NotImplementedException();
		void _DCommandBars.SetMDIClient(int hWnd) => throw new NotImplementedException();
		void _DCommandBars.ClosePopups() => throw new NotImplementedException();
		void _DCommandBars.SetSpecialColor(XTPColorManagerColor Index, uint Color) => throw new NotImplementedException();
		DialogBar _DCommandBars.AddDialogBar(string Name, XTPBarPosition Position) => throw new NotImplementedException();
		void _DCommandBars.LoadStateFromXMLString(string Profile, string state, StateOptions Options) => throw new NotImplementedException();
		string _DCommandBars.SaveStateToXMLString(string Profile, StateOptions Options) => throw new NotImplementedException();
		StateOptions _DCommandBars.CreateStateOptions() => throw new NotImplementedException();
		void _DCommandBars.DoPropExchange(PropExchange pPX, StateOptions Options) => throw new NotImplementedException();
		void _DCommandBars.DeleteAll() => throw new NotImplementedException();
		CommandBar _DCommandBars.AddMenuBar(string Name) => throw new NotImplementedException();
		TabToolBar _DCommandBars.AddTabToolBar(string Name) => throw new NotImplementedException();
		RibbonBar _DCommandBars.AddRibbonBar(string Name) => throw new NotImplementedException();
		void _DCommandBars.AttachToWindow(int hWnd) => throw new NotImplementedException();
		void _DCommandBars.ShowCustomizeDialog(int ActiveTab) => throw new NotImplementedException();
		void _DCommandBars.EnableActions() => throw new NotImplementedException();
		CommandBarGalleryItems _DCommandBars.CreateGalleryItems(int Id) => throw new NotImplementedException();
		CommandBarControl _DCommandBars.CreateCommandBarControl(string ClassName) => throw new NotImplementedException();
		CommandBar _DCommandBars.CreateCommandBar(string ClassName) => throw new NotImplementedException();
		int _DCommandBars.ContextHelp() => throw new NotImplementedException();
		void _DCommandBars.OLEDrag() => throw new NotImplementedException();
		MiniToolBar _DCommandBars.AddMiniToolBar(string Name) => throw new NotImplementedException();
		void _DCommandBars.AddCustomBar(CommandBar CommandBar, string Name, XTPBarPosition Position) => throw new NotImplementedException();
		void _DCommandBars.EnableToolbarComposition(bool Enable) => throw new NotImplementedException();
		void _DCommandBars.SetAllCaps(bool SetAllCaps) => throw new NotImplementedException();
	}
}
