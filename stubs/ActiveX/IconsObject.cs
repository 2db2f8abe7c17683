// Stand-in for the ImageManager's icon set, empty: the icon images are missing art.
using System;
using System.Collections;
using Suite = XtremeSuiteControls;
using XtremeCommandBars;

namespace ActiveXStandIn
{
	/// <summary>The shared icon set, one object for both libraries (they give ImageManagerIcons the same IID); it holds no images.</summary>
	public class IconsObject : ImageManagerIcons, Suite.ImageManagerIcons
	{
		/// <summary>
		/// Every member throws NotImplementedException, enumeration included, so adding, loading or
		/// listing icons fails when called, where the icon collection it imitates stores and
		/// returns images.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() => throw new NotImplementedException();
		IEnumerator IImageManagerIcons.GetEnumerator() => throw new NotImplementedException();
		void IImageManagerIcons.AddIcon(int Handle, int Command, XTPImageState imageState) => throw new NotImplementedException();
		void IImageManagerIcons.LoadIcon(string Path, int Command, XTPImageState imageState) => throw new NotImplementedException();
		void IImageManagerIcons.AddBitmap(int Handle, object Commands, XTPImageState imageState, bool Alpha) => throw new NotImplementedException();
		void IImageManagerIcons.LoadBitmap(string Path, object Commands, XTPImageState imageState) => throw new NotImplementedException();
		void IImageManagerIcons.LoadBitmapFromResource(int Module, int Resource, object Commands, XTPImageState imageState) => throw new NotImplementedException();
		void IImageManagerIcons.LoadIconFromResource(int Module, int Resource, int Command, XTPImageState imageState) => throw new NotImplementedException();
		void IImageManagerIcons.RemoveAll() => throw new NotImplementedException();
		void IImageManagerIcons.AddIcons(ImageManagerIcons Icons) => throw new NotImplementedException();
		void IImageManagerIcons.RemoveIcon(int Command) => throw new NotImplementedException();
		void IImageManagerIcons.RefreshAll() => throw new NotImplementedException();
		ImageManagerIcon IImageManagerIcons.GetImage(int Command, int Width) => throw new NotImplementedException();
		void IImageManagerIcons.DoPropExchange(PropExchange pPX) => throw new NotImplementedException();
		IEnumerator Suite.IImageManagerIcons.GetEnumerator() => throw new NotImplementedException();
		void Suite.IImageManagerIcons.AddIcon(int Handle, int Command, Suite.XTPImageState imageState) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.LoadIcon(string Path, int Command, Suite.XTPImageState imageState) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.AddBitmap(int Handle, object Commands, Suite.XTPImageState imageState, bool Alpha) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.LoadBitmap(string Path, object Commands, Suite.XTPImageState imageState) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.LoadBitmapFromResource(int Module, int Resource, object Commands, Suite.XTPImageState imageState) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.LoadIconFromResource(int Module, int Resource, int Command, Suite.XTPImageState imageState) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.RemoveAll() => throw new NotImplementedException();
		void Suite.IImageManagerIcons.AddIcons(Suite.ImageManagerIcons Icons) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.RemoveIcon(int Command) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.RefreshAll() => throw new NotImplementedException();
		Suite.ImageManagerIcon Suite.IImageManagerIcons.GetImage(int Command, int Width) => throw new NotImplementedException();
		void Suite.IImageManagerIcons.DoPropExchange(Suite.PropExchange pPX) => throw new NotImplementedException();
	}
}
