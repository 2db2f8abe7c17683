// Stand-in for the connection point through which the stand-in control objects call their wrapper's event sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace ActiveXStandIn
{
	/// <summary>The one connection point of a stand-in control object: keeps the sinks advised on it.</summary>
	public class ConnectionPoint : IConnectionPoint
	{
		internal readonly List<object> Sinks = new List<object>();

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			Sinks.Add(pUnkSink);
			pdwCookie = Sinks.Count;
		}

		public void Unadvise(int dwCookie) => Sinks[dwCookie - 1] = null;

		public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
		public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
	}
}
