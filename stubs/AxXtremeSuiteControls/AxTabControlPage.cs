// Stand-in for the generated ActiveX wrapper AxTabControlPage (Mono cannot host the Xtreme tab page): a plain Control.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
	public class AxTabControlPage : Control, ISupportInitialize
	{
		public System.Windows.Forms.AxHost.State OcxState { get; set; }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
