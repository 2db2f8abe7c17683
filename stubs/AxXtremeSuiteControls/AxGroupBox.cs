// Stand-in for the generated ActiveX wrapper AxGroupBox (Mono cannot host the Xtreme group box): a Control drawing an
// etched frame. Not a WinForms GroupBox, so TemaUtil still styles it as an AxGroupBox.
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
			ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Etched);
		}
	}
}
