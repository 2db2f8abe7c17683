/*
 * Stand-in for System.Windows.Forms.AxHost, declared in the global namespace: Mono has no ActiveX,
 * so a wrapper whose file has `using System.Windows.Forms;` at file level binds to this class
 * instead. At EndInit or handle creation it creates the managed control object for the wrapper's
 * CLSID (a non-ComImport class carrying that [Guid], taking the host control in its constructor)
 * and calls AttachInterfaces then CreateSink; ConnectionPointCookie advises the sink through the
 * object's IConnectionPointContainer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

public class AxHost : Control, ISupportInitialize
{
	private readonly Guid clsid;
	private object ocx;
	private bool initializing;

	protected AxHost(string clsid)
	{
		this.clsid = new Guid(clsid);
	}

	public System.Windows.Forms.AxHost.State OcxState { get; set; }

	public void BeginInit() => initializing = true;

	public void EndInit()
	{
		initializing = false;
		CreateOcx();
	}

	protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		if (!initializing) CreateOcx();
	}

	private void CreateOcx()
	{
		if (ocx != null) return;
		Type type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types).FirstOrDefault(t => t != null && t.IsClass && !t.IsImport && t.GUID == clsid);
		if (type == null) return;
		ocx = Activator.CreateInstance(type, this);
		AttachInterfaces();
		CreateSink();
	}

	private static IEnumerable<Type> Types(Assembly assembly)
	{
		try { return assembly.GetTypes(); }
		catch (ReflectionTypeLoadException ex) { return ex.Types; }
		catch (Exception) { return Type.EmptyTypes; }
	}

	public object GetOcx() => ocx;

	protected virtual void AttachInterfaces() { }

	protected virtual void CreateSink() { }

	protected virtual void DetachSink() { }

	protected bool PropsValid() => ocx != null;

	protected void SetAboutBoxDelegate(AboutBoxDelegate d) { }

	protected static Color GetColorFromOleColor(uint color) => ColorTranslator.FromOle((int)color);

	protected static uint GetOleColorFromColor(Color color) => (uint)ColorTranslator.ToOle(color);

	protected override void Dispose(bool disposing)
	{
		if (disposing && ocx != null) DetachSink();
		base.Dispose(disposing);
	}

	public delegate void AboutBoxDelegate();

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ClsidAttribute : Attribute
	{
		public ClsidAttribute(string clsid) => Value = clsid;

		public string Value { get; }
	}

	public class InvalidActiveXStateException : System.Windows.Forms.AxHost.InvalidActiveXStateException
	{
		public InvalidActiveXStateException(string name, System.Windows.Forms.AxHost.ActiveXInvokeKind kind) : base(name, kind) { }
	}

	public class ConnectionPointCookie
	{
		private IConnectionPoint point;
		private int cookie;

		public ConnectionPointCookie(object source, object sink, Type eventInterface)
		{
			Guid iid = eventInterface.GUID;
			((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out point);
			point.Advise(sink, out cookie);
		}

		public void Disconnect()
		{
			point?.Unadvise(cookie);
			point = null;
		}
	}
}
