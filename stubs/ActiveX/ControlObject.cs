// Stand-in for a command bar control of the CommandBars stand-in, shown as a ToolStrip button.
using System;
using System.Windows.Forms;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>A control of a stand-in bar: a ToolStripButton (and the separator shown by BeginGroup); a click raises Execute.</summary>
	public class ControlObject : CommandBarControl
	{
		internal readonly ToolStripButton Button = new ToolStripButton();
		internal readonly ToolStripSeparator Separator = new ToolStripSeparator { Available = false };
		private bool beginGroup;
		private XTPControlFlags flags;

		public ControlObject(CommandBarsObject bars, int id, string caption)
		{
			Id = id;
			IconId = id;
			Caption = caption;
			Button.Click += (s, e) => bars.Fire(sink => sink.Execute(this));
		}

		/// <summary>
		/// IconId, DescriptionText, Parameter and Style are only stored; the ToolStripButton shows
		/// no icon and keeps its default display style, and the explicit members at the end throw
		/// NotImplementedException.
		/// </summary>
		public int Id { get; set; }
		public int IconId { get; set; }
		public string DescriptionText { get; set; }
		public string Parameter { get; set; }
		public XTPButtonStyle Style { get; set; }
		public string Caption { get => Button.Text; set => Button.Text = value; }
		public string TooltipText { get => Button.ToolTipText; set => Button.ToolTipText = value; }
		public bool Checked { get => Button.Checked; set => Button.Checked = value; }
		public bool Enabled { get => Button.Enabled; set => Button.Enabled = value; }

		public bool Visible
		{
			get => Button.Available;
			set
			{
				Button.Available = value;
				Separator.Available = beginGroup && value;
			}
		}

		public bool BeginGroup
		{
			get => beginGroup;
			set => Separator.Available = (beginGroup = value) && Button.Available;
		}

		public XTPControlFlags Flags
		{
			get => flags;
			set => Separator.Alignment = Button.Alignment = ((flags = value) & XTPControlFlags.xtpFlagRightAlign) != 0 ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
		}

		CommandBar ICommandBarControl.CommandBar => throw new NotImplementedException();
		void ICommandBarControl.Delete() => throw new NotImplementedException();
		CommandBarControl ICommandBarControl.Copy(CommandBar Bar, object Before) => throw new NotImplementedException();
		void ICommandBarControl.SetFocus() => throw new NotImplementedException();
		void ICommandBarControl.Execute() => throw new NotImplementedException();
		void ICommandBarControl.GetRect(out int Left, out int Top, out int Right, out int Bottom) => throw new NotImplementedException();
		void ICommandBarControl.Reset() => throw new NotImplementedException();
		CommandBarControl ICommandBarControl.Clone(object Recursive) => throw new NotImplementedException();
		void ICommandBarControl.SetIconSize(int cx, int cy) => throw new NotImplementedException();
	}
}
