// Stand-in for the generated ActiveX wrapper AxGroupBox (Mono cannot host the Xtreme group box): a Control drawing an
// etched frame with its caption. Not a WinForms GroupBox, so TemaUtil still styles it as an AxGroupBox.
using System.ComponentModel;
using System.Windows.Forms;
using XtremeSuiteControls;

namespace AxXtremeSuiteControls
{
	public class AxGroupBox : Control, ISupportInitialize
	{
		public AxGroupBox()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public System.Windows.Forms.AxHost.State OcxState { get; set; }
		public AppearanceStyle Appearance { get; set; }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int t = Font.Height / 2;
			ControlPaint.DrawBorder3D(e.Graphics, new System.Drawing.Rectangle(0, t, Width, Height - t), Border3DStyle.Etched);
			TextRenderer.DrawText(e.Graphics, " " + Text + " ", Font, new System.Drawing.Point(6, 0), Enabled ? ForeColor : System.Drawing.SystemColors.GrayText, BackColor);
		}
	}
}
