// Stand-in for the generated ActiveX wrapper AxRadioButton (Mono cannot host the Xtreme button): a WinForms RadioButton,
// its caption from Text.
using System;
using System.ComponentModel;
using XtremeSuiteControls;

namespace AxXtremeSuiteControls
{
	public class AxRadioButton : System.Windows.Forms.RadioButton, ISupportInitialize
	{
		public System.Windows.Forms.AxHost.State OcxState { get; set; }
		public new AppearanceStyle Appearance { get; set; }
		public bool Value { get => Checked; set => Checked = value; }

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
