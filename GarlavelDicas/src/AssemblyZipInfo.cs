/*
 * Turns a named byte buffer into a loaded assembly on demand: GetAssembly decompresses the buffer
 * through AssemblyZip.Decompress, loads it once and caches it, and records any failure in Error
 * instead of throwing.
 */
using System;
using System.Reflection;

namespace Garlavel
{
	internal class AssemblyZipInfo
	{
		#region Atributos...
		string fNome;
		byte[] fBuffer;
		Assembly fAssembly = null;
		bool fError = false;
		#endregion
		
		public AssemblyZipInfo(string nome, ref byte[] buffer)
		{
			fNome   = nome;
			fBuffer = buffer;
		}
		
		public string Nome	{
			get { return fNome; }
		}
		public byte[] Buffer	{
			get { return fBuffer;}
		}
		public Assembly GetAssembly()
		{
			if (fAssembly == null) {
				try{
					fAssembly = Assembly.Load( AssemblyZip.Decompress(Buffer) );
				}catch(System.Exception )
				{
					// Failure leaves the cache null, so each later call tries the load again, and
					// Error is never cleared once set.
					fError = true;
					fAssembly = null;
				}
			}
			return fAssembly;
		}
		public bool Error {
			get { return fError; }
		}
	}
}
