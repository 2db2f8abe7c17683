// Stand-in for the controls collection of a command bar in the CommandBars stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>The controls of a stand-in bar; each one adds its separator and button to the bar's ToolStrip.</summary>
	public class ControlsObject : CommandBarControls
	{
		private readonly CommandBarsObject bars;
		private readonly ToolStrip strip;
		private readonly List<ControlObject> list = new List<ControlObject>();

		public ControlsObject(CommandBarsObject bars, ToolStrip strip)
		{
			this.bars = bars;
			this.strip = strip;
		}

		public IEnumerator GetEnumerator() => list.GetEnumerator();

		public CommandBarControl Add(XTPControlType Type, int Id, string Caption, object Before, object Temporary)
		{
			ControlObject control = new ControlObject(bars, Id, Caption);
			list.Add(control);
			strip.Items.Add(control.Separator);
			strip.Items.Add(control.Button);
			return control;
		}

		public CommandBarControl Find(object Type, object Id, object Visible, object Recursive) =>
			Id is int id ? list.Find(c => c.Id == id) : null;

		void ICommandBarControls.DeleteAll() => throw new NotImplementedException();
		void ICommandBarControls.CreateOriginalControls() => throw new NotImplementedException();
		void ICommandBarControls.AddControl(CommandBarControl Control, object Before) => throw new NotImplementedException();
	}
}
