// Stand-in for the generated ActiveX wrapper AxTabControl (Mono cannot host the Xtreme tab control): a Control drawing a
// raised frame, with the look properties the themes set.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using XtremeSuiteControls;

namespace AxXtremeSuiteControls
{
	public class AxTabControl : Control, ISupportInitialize
	{
		private readonly TabPaintManager paintManager = new Pintor();

		public AxTabControl()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public System.Windows.Forms.AxHost.State OcxState { get; set; }
		public XTPTabAppearanceStyle Appearance { get; set; }
		public XTPTabColorStyle Color { get; set; }
		public TabPaintManager PaintManager => paintManager;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.RaisedInner);
		}

		private class Pintor : TabPaintManager
		{
			public bool DisableLunaColors { get; set; }
			public bool IsColorSupported(XTPTabColorStyle Color) => throw new NotImplementedException();
			public void SetIconSize(int cx, int cy) => throw new NotImplementedException();
		}
	}
}
