// Stand-in for a command bar of the CommandBars stand-in, drawn as a WinForms ToolStrip on the host's form.
using System;
using System.Windows.Forms;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>A bar of the stand-in CommandBars: a ToolStrip holding its controls' items.</summary>
	public class CommandBarObject : CommandBar
	{
		internal readonly ToolStrip Strip;
		private readonly ControlsObject controls;

		public CommandBarObject(CommandBarsObject bars, string name, DockStyle dock)
		{
			Strip = new ToolStrip { Name = name, Text = name, Dock = dock, GripStyle = ToolStripGripStyle.Hidden };
			controls = new ControlsObject(bars, Strip);
		}

		public CommandBarControls Controls => controls;
		public bool ShowTextBelowIcons { get; set; }
		public bool Closeable { get; set; }

		public CommandBarControl FindControl(object Type, object Id, object Visible, object Recursive) => controls.Find(Type, Id, Visible, Recursive);
		/// <summary>
		/// SetIconSize and EnableDocking ignore their arguments here, whereas the ActiveX toolbar
		/// resizes its icons and allows docking; the explicit ICommandBar members below throw
		/// NotImplementedException.
		/// </summary>
		public void SetIconSize(int cx, int cy) { }
		public void EnableDocking(XTPToolBarFlags dwFlags) { }

		CommandBars ICommandBar.CommandBars => throw new NotImplementedException();
		void ICommandBar.Delete() => throw new NotImplementedException();
		void ICommandBar.GetWindowRect(out int Left, out int Top, out int Right, out int Bottom) => throw new NotImplementedException();
		int ICommandBar.ShowPopup(object Flags, object x, object y) => throw new NotImplementedException();
		void ICommandBar.SetTearOffPopup(string Caption, int Id, int Width) => throw new NotImplementedException();
		void ICommandBar.SetPopupToolBar(bool ToolBarType) => throw new NotImplementedException();
		void ICommandBar.SetFlags(XTPMenuBarFlags Add, XTPMenuBarFlags Remove) => throw new NotImplementedException();
		void ICommandBar.ModifyStyle(XTPCommandBarStyle Remove, XTPCommandBarStyle Add) => throw new NotImplementedException();
		void ICommandBar.RedrawBar() => throw new NotImplementedException();
		void ICommandBar.RecalcLayout() => throw new NotImplementedException();
		void ICommandBar.Reset() => throw new NotImplementedException();
	}
}
