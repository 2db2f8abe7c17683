// Stand-in for the generated ActiveX wrapper AxPushButton (Mono cannot host the Xtreme button): a WinForms Button.
using System;
using System.ComponentModel;
using XtremeSuiteControls;

namespace AxXtremeSuiteControls
{
	public class AxPushButton : System.Windows.Forms.Button, ISupportInitialize
	{
		public System.Windows.Forms.AxHost.State OcxState { get; set; }
		public AppearanceStyle Appearance { get; set; }

		public event EventHandler ClickEvent;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			ClickEvent?.Invoke(this, EventArgs.Empty);
		}
	}
}
