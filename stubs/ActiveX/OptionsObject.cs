// Stand-in for the options of the CommandBars stand-in; keep their values.
using System;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>The stand-in's options: they keep their values.</summary>
	public class OptionsObject : CommandBarsOptions
	{
		public bool ShowExpandButtonAlways { get; set; }

		void ICommandBarsOptions.SetIconSize(bool LargeIcons, int cx, int cy) => throw new NotImplementedException();
		void ICommandBarsOptions.AddHiddenCommand(int Command) => throw new NotImplementedException();
		void ICommandBarsOptions.SetPopupIconSize(int cx, int cy) => throw new NotImplementedException();
		void ICommandBarsOptions.RemoveHiddenCommands() => throw new NotImplementedException();
		void ICommandBarsOptions.SetDPIScallingOptions(bool bScaleGalleryItems, bool bScaleToolbarIcons) => throw new NotImplementedException();
	}
}
