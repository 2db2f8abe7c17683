/*
 * Stand-in for System.Management.ManagementObjectSearcher, declared in the global namespace: Mono's
 * System.Management throws in Get(), and this machine has no WMI. A file whose `using System.Management;`
 * is at file level binds to this class instead. It answers the one query the program makes,
 * "SELECT * FROM Win32_Printer", with the printers installed here (the CUPS queues).
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

public class ManagementObjectSearcher : IDisposable
{
	private readonly string query;

	public ManagementObjectSearcher(string queryString)
	{
		query = queryString;
	}

	/// <summary>One ManagementObject a printer, in the order the system lists them.</summary>
	public ManagementObjectCollection Get()
	{
		if (!Regex.IsMatch(query, @"^\s*SELECT\s+\*\s+FROM\s+Win32_Printer\s*$", RegexOptions.IgnoreCase))
			throw new NotSupportedException(query);
		var impressoras = new List<ManagementObject>();
		foreach (string nome in PrinterSettings.InstalledPrinters)
			impressoras.Add(new ManagementObject(nome));
		return new ManagementObjectCollection(impressoras);
	}

	public void Dispose() { }
}
