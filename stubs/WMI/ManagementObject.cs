/*
 * Stand-in for System.Management.ManagementObject (see ManagementObjectSearcher.cs): a Win32_Printer
 * that is a CUPS queue. Its "Name" is the queue's name; its method SetDefaultPrinter makes the queue
 * the CUPS default with `lpadmin -d`; as in WMI, a failure is no exception (lpadmin says why).
 */
using System;
using System.Diagnostics;

public class ManagementObject
{
	private readonly string nome;

	internal ManagementObject(string nome)
	{
		this.nome = nome;
	}

	public object this[string propertyName]
	{
		get
		{
			if (propertyName != "Name")
				throw new NotSupportedException(propertyName);
			return nome;
		}
	}

	public object InvokeMethod(string methodName, object inParameters, object options)
	{
		if (methodName != "SetDefaultPrinter")
			throw new NotSupportedException(methodName);
		using (var p = Process.Start("lpadmin", "-d \"" + nome + "\""))
			p.WaitForExit();
		return null;
	}
}
