// Stand-in for the generated ActiveX wrapper (Mono cannot host the Xtreme controls).
namespace AxXtremeSuiteControls
{
	public delegate void _DTreeViewEvents_KeyPressEventHandler(object sender, _DTreeViewEvents_KeyPressEvent e);
}
