// Stand-in for the menu bar of the CommandBars stand-in; keeps its Visible flag.
using System;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>The stand-in's menu bar: it draws nothing, Visible keeps its value.</summary>
	public class MenuBarObject : MenuBar
	{
		public bool Visible { get; set; }

		/// <summary>
		/// In this stub these bar operations throw NotImplementedException, whereas the real menu
		/// bar carries them out.
		/// </summary>
		void IMenuBar.EnableDocking(XTPToolBarFlags dwFlags) => throw new NotImplementedException();
		void IMenuBar.Delete() => throw new NotImplementedException();
		void IMenuBar.GetWindowRect(out int Left, out int Top, out int Right, out int Bottom) => throw new NotImplementedException();
		void IMenuBar.SetIconSize(int cx, int cy) => throw new NotImplementedException();
		CommandBarControl IMenuBar.FindControl(object Type, object Id, object Visible, object Recursive) => throw new NotImplementedException();
		void IMenuBar.SetFlags(XTPMenuBarFlags Add, XTPMenuBarFlags Remove) => throw new NotImplementedException();
		void IMenuBar.ModifyStyle(XTPCommandBarStyle Remove, XTPCommandBarStyle Add) => throw new NotImplementedException();
		void IMenuBar.RedrawBar() => throw new NotImplementedException();
		void IMenuBar.RecalcLayout() => throw new NotImplementedException();
		void IMenuBar.Reset() => throw new NotImplementedException();
		void IMenuBar.SwitchMDIMenu(int Id) => throw new NotImplementedException();
	}
}
