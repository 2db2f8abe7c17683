// Stand-in for the tooltip settings of the CommandBars stand-in; keep their values.
using System;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>The stand-in's tooltip settings: they keep their values; the buttons show their own tooltips.</summary>
	public class ToolTipObject : ToolTipContext
	{
		public XTPToolTipStyle Style { get; set; }
		public int MaxTipWidth { get; set; }
		public bool ShowShadow { get; set; }

		public void ShowTitleAndDescription(bool ShowTitleAndDescription, XTPToolTipIcon IconTitle) { }
		public void SetMargin(int Left, int Top, int Right, int Bottom) { }

		bool IToolTipContext.IsBalloonStyleSupported() => throw new NotImplementedException();
		void IToolTipContext.ShowImage(bool ShowImage, int ImageBase) => throw new NotImplementedException();
	}
}
