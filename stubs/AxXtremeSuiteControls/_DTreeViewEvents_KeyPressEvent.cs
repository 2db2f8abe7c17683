// Stand-in for the generated ActiveX wrapper (Mono cannot host the Xtreme controls): the tree's KeyPress event data.
namespace AxXtremeSuiteControls
{
	public class _DTreeViewEvents_KeyPressEvent
	{
		public short keyAscii;

		public _DTreeViewEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
}
