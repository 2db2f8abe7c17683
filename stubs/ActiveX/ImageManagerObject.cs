// Stand-in for the ImageManager ActiveX control object (Mono has no ActiveX), handing out its icon set.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>Managed ImageManager control object (the ImageManager CLSID): holds the shared icon set.</summary>
	[Guid("12CC034A-F0B0-4388-82AE-CAFBB5284C48")]
	public class ImageManagerObject : _DImageManager
	{
		public ImageManagerObject(Control host) { }

		public ImageManagerIcons Icons { get; set; } = new IconsObject();

		bool _DImageManager.IsAlphaIconsSupported() => throw new NotImplementedException();
		void _DImageManager.AboutBox() => throw new NotImplementedException();
	}
}
