// Stand-in for System.Management.ManagementObjectCollection (see ManagementObjectSearcher.cs): the objects a query found.
using System;
using System.Collections;
using System.Collections.Generic;

public class ManagementObjectCollection : IEnumerable, IDisposable
{
	private readonly List<ManagementObject> objetos;

	internal ManagementObjectCollection(List<ManagementObject> objetos)
	{
		this.objetos = objetos;
	}

	public IEnumerator GetEnumerator() => objetos.GetEnumerator();

	public void Dispose() { }
}
