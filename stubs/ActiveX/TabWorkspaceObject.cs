// Stand-in for the tab workspace of the CommandBars stand-in, empty.
using System;
using System.Collections;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>The stand-in's tab workspace: ShowTabWorkspace hands it out; it has no tabs.</summary>
	public class TabWorkspaceObject : TabWorkspace
	{
		/// <summary>
		/// Every member of this workspace throws NotImplementedException in this stub, whereas the
		/// real tab workspace enumerates, finds, groups and refreshes its tabs.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() => throw new NotImplementedException();
		IEnumerator ITabWorkspace.GetEnumerator() => throw new NotImplementedException();
		void ITabWorkspace.EnableGroups() => throw new NotImplementedException();
		void ITabWorkspace.Refresh() => throw new NotImplementedException();
		TabControlItem ITabWorkspace.Item(int Index) => throw new NotImplementedException();
		TabControlItem ITabWorkspace.HitTest(int x, int y) => throw new NotImplementedException();
		void ITabWorkspace.DoWorkspaceCommand(XTPWorkspaceCommand Id) => throw new NotImplementedException();
		bool ITabWorkspace.IsWorkspaceCommandEnabled(XTPWorkspaceCommand Id) => throw new NotImplementedException();
		TabControlItem ITabWorkspace.FindItem(int hWnd) => throw new NotImplementedException();
		int ITabWorkspace.FindGroup(TabControlItem pItem) => throw new NotImplementedException();
		void ITabWorkspace.CreateGroup(TabControlItem Item, bool Horiz) => throw new NotImplementedException();
		void ITabWorkspace.MoveToGroup(TabControlItem Item, int Group) => throw new NotImplementedException();
		void ITabWorkspace.ShowNewWindowTab(bool Show, int Command) => throw new NotImplementedException();
	}
}
