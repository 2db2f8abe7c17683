// Stand-in for the paint manager of the CommandBars stand-in; RefreshMetrics does nothing.
using System;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>The stand-in's paint manager: WinForms draws the bars, RefreshMetrics does nothing.</summary>
	public class PaintManagerObject : PaintManager
	{
		public void RefreshMetrics() { }

		void IPaintManager.FillWorkspace(int hDC, int x, int y, int cx, int cy) => throw new NotImplementedException();
		void IPaintManager.DrawRectangle(int hDC, int x, int y, int cx, int cy, bool Selected, bool Pressed, bool Enabled, bool Checked, bool Popuped, XTPBarType barType, XTPBarPosition barPosition) => throw new NotImplementedException();
		uint IPaintManager.GetRectangleTextColor(bool Selected, bool Pressed, bool Enabled, bool Checked, bool Popuped, XTPBarType barType, XTPBarPosition barPosition) => throw new NotImplementedException();
		void IPaintManager.LoadFrameIcon(int Module, string Path, int Width, int Height) => throw new NotImplementedException();
	}
}
